using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// represents a list item object
    /// </summary>
    public class GraphItem : NotifyPropertyChangedBase
    {
        #region data members
        private List<GraphItem> childItems;

        public int Key { get; set; }

        /// <summary>
        /// used where selection of a key is based on two keys (and one is of more importance)
        /// </summary>
        public int SubKey { get; set; }

        public string Desc { get; set; }

        public string LevelDesc { get; set; }

        public List<GraphItem> ChildItems
        {
            get { return this.childItems; }
            set 
            { 
                this.childItems = value;
                base.RaisePropertyChanged("ChildItems");
            }
        }
        #endregion data members
    }
}
