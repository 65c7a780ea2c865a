/*
 * Mirrors one constant record: a key, name and description, then a nullable type, default flag and
 * display order, two strings, two nullable integers and a Value string. The nullable members tell
 * a missing value apart from zero or false.
 */
using System;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents a programs constants
    /// </summary>
    public class Constants
    {
        #region data members    
        public int Constkey { get; set; }

        public string Constname { get; set; }

        public string Constdesc { get; set; }

        public Nullable<int> Consttype { get; set; }

        public Nullable<System.Boolean> Defflag { get; set; }

        public Nullable<int> Dsporder { get; set; }

        public string Conststr1 { get; set; }

        public string Conststr2 { get; set; }

        public Nullable<int> Constint1 { get; set; }

        public Nullable<int> Constint2 { get; set; }

        public string Value { get; set; }
        #endregion data members
    }
}
