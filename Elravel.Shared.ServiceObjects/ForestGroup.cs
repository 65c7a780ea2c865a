/*
 * Builds a group tree: each node holds a key, description, display order and member count. Its
 * children sit in ChildGrps, and Formula holds a list of RuleSet entries.
 */
using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// represents a list item object
    /// </summary>
    public class ForestGroup
    {
        #region data members
        public int Key { get; set; }

        public string Desc { get; set; }

        public int DspOrder { get; set; }

        //Child Groups
        public List<ForestGroup> ChildGrps { get; set; }

        public int Members { get; set; }

        public List<RuleSet> Formula { get; set; }
        #endregion data members
    }
}
