namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// represens a relationship between two tables
    /// </summary>
    public class ASRelationship
    {
        #region data members
        /// <summary>
        /// Parent and child are linked through a table key and a column key on each side.
        /// </summary>
        public int ParentTableKey { get; set; }

        public int ChildTableKey { get; set; }

        public int ParentColumnKey { get; set; }

        public int ChildColumnKey { get; set; }
        #endregion data members
    }
}
