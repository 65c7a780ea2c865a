/*
 * Holds one signup entry: a name, an email, a signature stored as a blob reference, and the
 * answers given per field.
 */
using Elravel.Shared.ServiceObjects;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class SignupResult
    {
        public int SignupKey { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// This is a reference to a blob, not the image bytes.
        /// </summary>
        public BlobReference Sign { get; set; }
        public List<SignupFieldResult> Fields { get; set; }
    }
}
