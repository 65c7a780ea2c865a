/*
 * Menu entry with key and description; Count is nullable, so null differs from zero.
 */
using System;

namespace Elravel.Shared.ServiceObjects
{
    public class DashboardMenuItem
    {
        #region data members 
        public int Key { get; set; }

        public string Desc { get; set; }

        public Nullable<int> Count { get; set; }
        #endregion data members
    }
}
