/*
 * Holds one part of a name, identified by an integer PartType and PartDesc, with either a string
 * or a ChoiceInt value. Both value setters call RaisePropertyChanged on each assignment, while
 * PartType and PartDesc raise nothing.
 */
namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents a generic name part value
    /// </summary>
    public class GenericNamePartValue : NotifyPropertyChangedBase
    {
        #region data members
        private string stringValue;

        private ChoiceInt choiceValue;

        public int PartType { get; set; }

        public string PartDesc { get; set; }

        public string StringValue 
        {
            get { return stringValue; } 
            set
            {
                stringValue = value;
                RaisePropertyChanged("StringValue");
            }
        }

        public ChoiceInt ChoiceValue 
        {
            get { return choiceValue; } 
            set
            {
                choiceValue = value;
                RaisePropertyChanged("ChoiceValue");
            } 
        }
        #endregion data members
    }
}
