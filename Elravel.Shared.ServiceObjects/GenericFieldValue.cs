/*
 * Carries one configurable field along with whichever value slots its type needs: text, number,
 * date, selected choices, account relation IDs, name parts, child contacts, addresses, branch IDs
 * and availability. FieldType is an integer, and nothing here ties it to a slot, so callers decide
 * which slots to fill. Four members call RaisePropertyChanged on each set: StringValue, NameParts,
 * IsValueSameAsPrimary and PossibleValues. No list is created here, so every list stays null until
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents a generic field value
    /// </summary>
    public class GenericFieldValue : NotifyPropertyChangedBase
    {
        #region data members
        private bool isValueSameAsPrimary;

        private string stringValue;

        private List<ChoiceInt> possibleValues;

        private List<GenericNamePartValue> nameParts;

        public int FieldKey { get; set; }

        public int FieldType { get; set; }

        public string Desc { get; set; }

        public string Mask { get; set; }

        public bool OptionFlag { get; set; }

        public bool IsMandatory { get; set; }

        public bool IsEditable { get; set; }

        public string StringValue
        {
            get { return stringValue; }
            set 
            {
                stringValue = value;
                RaisePropertyChanged("StringValue");
            }
        }

        public double? NumericValue { get; set; }

        public DateTime? DateValue { get; set; }

        public List<ChoiceIntNote> SelectedValues { get; set; }

        public List<AcctRelIdItem> SelectedAcctRelIDs { get; set; }

        public int SelectedSingleValue { get; set; }

        /// <summary>
        /// Notification fires only when the list itself is replaced. Adding or removing parts in
        /// place changes a List&lt;T&gt; silently, so assign a new list to update bindings.
        /// </summary>
        public List<GenericNamePartValue> NameParts 
        {
            get { return nameParts; }
            set
            {
                nameParts = value;
                RaisePropertyChanged("NameParts");
            }
        }

        public List<ChildContactValue> ChildContacts { get; set; }

        public List<Address> Addresses { get; set; }

        public bool IsValueSameAsPrimary 
        {
            get { return this.isValueSameAsPrimary; }
            set
            {
                this.isValueSameAsPrimary = value;
                base.RaisePropertyChanged("IsValueSameAsPrimary");
            }
        }

        public bool IsOrderingEmail { get; set; }

        public List<AcctBranchID> BranchIDs { get; set; }

        public AcctBranchID DefaultBranchID { get; set; }

        public List<AcctAvailItem> Availability { get; set; }

        public bool IsInQuickInfo { get; set; }

        /// <summary>
        /// Starts at -1 through the property initialiser, so no selection reads as -1 instead of 0,
        /// which is the first index.
        /// </summary>
        public int SelectedIndex { get; set; } = -1;

        public int DisplaynamePopulationRule { get; set; }

        public bool AllowDisplaynameToBeDifferentFromRule { get; set; }

        /// <summary>
        /// As with NameParts, changing items inside the list raises nothing; only assigning a new
        /// list notifies.
        /// </summary>
        public List<ChoiceInt> PossibleValues 
        { 
            get { return this.possibleValues; }
            set 
            {
                this.possibleValues = value;
                base.RaisePropertyChanged("PossibleValues");
            }
        }

        public string[] SelectedStringOptions { get; set; }

        public string UniqueKey { get; set; }

        public string ParentIdentifier { get; set; }

        public int PositionX { get; set; }

        public int PositionY { get; set; }

        /// <summary>
        /// Save allows dynamic group memberships to be updated
        /// </summary>
        public bool UpdDynamicGrpMembership { get; set; }

        /// <summary>
        /// Terms associated with a Card Field
        /// </summary>
        public List<ChoiceInt> Terms { get; set; }
        #endregion
    }
}
