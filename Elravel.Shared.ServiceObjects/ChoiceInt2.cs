namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents a choice int with 2 keys
    /// </summary>
    public class ChoiceInt2
    {
        #region data members
        public int Key { get; set; }

        /// <summary>
        /// Together with Key, forms the identity of the choice.
        /// </summary>
        public int SubKey { get; set; }

        public string Desc { get; set; }
        #endregion data members
    }
}
