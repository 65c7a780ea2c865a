/*
 * Pairs a page key and description with its list of GenericFieldValue entries; Fields is null
 * until assigned.
 */
using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents an account detail page
    /// </summary>
    public class AccountDetailPage
    {
        #region data members
        public int Key { get; set; }

        public string PageDesc { get; set; }

        public List<GenericFieldValue> Fields { get; set; }
        #endregion data members
    }
}
