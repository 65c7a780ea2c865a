/*
 * Pairs a key and an ID with an IsPrimary flag. Only IsPrimary calls RaisePropertyChanged, and it
 * does so on every set without comparing the old and new values.
 */
namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents an account relationship ID
    /// </summary>
    public class AcctRelIdItem : NotifyPropertyChangedBase
    {
        #region data members
        private bool isPrimary;

        public int Key { get; set; }

        public string ID { get; set; }

        public bool IsPrimary 
        {
            get { return isPrimary; }
            set
            {
                isPrimary = value;
                RaisePropertyChanged("IsPrimary");
            }
        }
        #endregion
    }
}
