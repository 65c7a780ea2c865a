/*
 * Holds a child contact's key, primary flag and field list. Desc is the only member that calls
 * RaisePropertyChanged; the other members raise nothing when set.
 */
using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents a child contact value
    /// </summary>
    public class ChildContactValue : NotifyPropertyChangedBase
    {
        #region data members
        private string desc;
        
        public int Key { get; set; }

        public string Desc 
        {
            get { return desc; }
            set
            {
                desc = value;
                RaisePropertyChanged("Desc");
            } 
        }

        public bool IsPrimary { get; set; }

        public List<GenericFieldValue> Fields { get; set; }
        #endregion data members
    }
}
