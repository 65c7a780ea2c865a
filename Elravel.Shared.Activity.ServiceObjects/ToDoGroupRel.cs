/*
 * Holds the per-to-do data within a store check group: changes, survey answers, content,
 * over-and-aboves, products and a head-office state. It inherits from NotifyPropertyChangedBase,
 * but only HOState raises a change notification. Changes to the other properties, or to the
 * contents of any list, are not announced.
 */
using Elravel.Shared.OrderEntry.ServiceObjects;
using Elravel.Shared.ServiceObjects;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class ToDoGroupRel : NotifyPropertyChangedBase
    {
        public int ToDoKey { get; set; }
        public List<CompetitorInfo> CompInfo { get; set; }
        public List<SurveyResult> Surveys { get; set; }
        /// <summary>
        /// Singular here, whereas StoreCheckHeader holds a list of these.
        /// </summary>
        public HeadOfficeRequirementChange HOReq { get; set; }
        public List<OverAndAboveChange> OAChanges { get; set; }
        public List<NewOverAndAbove> AddedOAs { get; set; }
        public List<NewOverAndAbove> InactiveOAChanges { get; set; }
        public int QuestionPointsTotal { get; set; }
        public int SelectedQuestionPoints { get; set; }
        public List<GenericFieldValue> AcctFields { get; set; }
        public List<ContentListItem> Content { get; set; }
        public List<OverAndAbove> OverAboves { get; set; }
        public List<NewOverAndAbove> InactiveOAs { get; set; }
        public List<StoreCheckProduct> Prods { get; set; }
        private int? hoState;
        /// <summary>
        /// Notifies on every set, even when the value is the same. The literal "HOState" must match
        /// the property name, so renaming the property means updating the string too.
        /// </summary>
        public int? HOState { get { return hoState; } set { hoState = value; RaisePropertyChanged("HOState"); } }
        public string LastCall { get; set; }
    }
}
