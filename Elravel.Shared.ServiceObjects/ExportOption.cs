/*
 * Export option with a key, a description and a current integer Value; it offers its choices as a
 * ChoiceInt list that stays null until assigned.
 */
using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents an export option
    /// </summary>
    public class ExportOption
    {
        #region data members
        public int Key { get; set; }

        public string Description { get; set; }

        public int Value { get; set; }

        public List<ChoiceInt> Options { get; set; }
        #endregion data members
    }
}
