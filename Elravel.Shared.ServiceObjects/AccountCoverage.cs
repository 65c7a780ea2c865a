/*
 * Describes one coverage entry: key, description, call type, grade, call frequency, an optional
 * date range, a ChoiceInt status, an Index and a list of groups.
 */
using System;
using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// represents a coverage
    /// </summary>
    public class AccountCoverage
    {
        #region data members
        /// <summary>
        /// index for drag-drop
        /// </summary>
        public int Index { get; set; }

        public int CoverageKey { get; set; }

        public string CoverageDesc { get; set; }

        public string CallType { get; set; }

        public string Grade { get; set; }

        public string CallFreq { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public ChoiceInt Status { get; set; }

        public List<ChoiceIntNote> Groups { get; set; }
        #endregion data members

        #region ctor
        /// <summary>
        /// Only Groups is created here, as an empty list, so callers can add to it without a null
        /// check; Status and the other references stay null.
        /// </summary>
        public AccountCoverage()
        {
            Groups = new List<ChoiceIntNote>();
        }
        #endregion
    }
}
