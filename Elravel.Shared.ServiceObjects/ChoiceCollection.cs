using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// represents a list of choice items
    /// </summary>
    public class ChoiceCollection
    {
        #region data members
        /// <summary>
        /// An ordered list of key and description choices.
        /// </summary>
        public List<ChoiceInt> Choices { get; set; }
        #endregion data members
    }
}
