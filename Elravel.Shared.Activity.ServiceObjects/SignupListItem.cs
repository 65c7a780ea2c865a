/*
 * Lists one signup along with its content items and field definitions. Unlike SignupHeader, its
 * date is nullable, so it may be unset.
 */
using System;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class SignupListItem
    {
        public int SignupKey { get; set; }
        public string Desc { get; set; }
        public DateTime? SignupDate { get; set; }
        public int SignOption { get; set; }
        /// <summary>
        /// Both lists start as null until a caller assigns them.
        /// </summary>
        public List<SignupContent> Content { get; set; }
        public List<SignupField> Fields { get; set; }
    }
}
