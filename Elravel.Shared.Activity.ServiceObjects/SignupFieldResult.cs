/*
 * Holds the integer selections made for one field, keyed by FieldKey.
 */
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class SignupFieldResult
    {
        public int FieldKey { get; set; }
        /// <summary>
        /// This is a list even for single-choice fields, and nothing here limits its length.
        /// </summary>
        public List<int> Selections { get; set; }
    }
}
