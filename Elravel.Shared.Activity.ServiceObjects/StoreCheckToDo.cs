/*
 * Defines one to-do question: its answer type, choices, optional forced numeric range, head-office
 * states, fail reasons, scoring points and expiry. CascadeQuestions holds further StoreCheckToDo
 * instances, so to-dos form a tree of any depth. NextCascadeToDoKey and CascadeAnswerOnMode are
 * nullable links into that structure. Answers to these questions come back as SurveyResult
 * entries.
 */
using Elravel.Shared.OrderEntry.ServiceObjects;
using Elravel.Shared.ServiceObjects;
using System;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class StoreCheckToDo
    {
        
        public int Key { get; set; }
        public string Desc { get; set; }
        public int Type { get; set; }
        public List<ChoiceInt> ProdChkCols { get; set; }
        public string Field1Label { get; set; }
        public string Field2Label { get; set; }
        public int? AnswerType { get; set; }
        public bool? OtherFlag { get; set; }
        /// <summary>
        /// All three range fields are nullable, and nothing here checks that From is at most To.
        /// </summary>
        public bool? ForcedRng { get; set; }
        public decimal? ForcedRngFrom { get; set; }
        public decimal? ForcedRngTo { get; set; }
        public List<FieldColumn> Choices { get; set; }
        public List<SurveyOption> SurveyChoices { get; set; }
        public List<Rel> ChoiceContentRel { get; set; }
        public List<ContentListItem> ContentForChoices { get; set; }
        public bool ActionRequired { get; set; }
        public bool CheckRequired { get; set; }
        public List<ToDoHeadOfficeStateRequirement> HOStates { get; set; }
        public List<ChoiceInt> FailReasons { get; set; }
        public string ExtraChoicesLabel { get; set; }
        public List<ChoiceInt> ExtraChoices { get; set; }
        /// <summary>
        /// Not nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Expires { get; set; }
        public int SurveyPointType { get; set; }
        public int QuestionPoints { get; set; }
        public bool SurveyRequired { get; set; }
        public bool RefreshSurveyMembership { get; set; }
        /// <summary>
        /// Code that walks this recursion needs to handle deep or repeated nesting itself.
        /// </summary>
        public List<StoreCheckToDo> CascadeQuestions { get; set; }
        public int DisplayOrder { get; set; }
        public int? CascadeAnswerOnMode { get; set; }
        public int? NextCascadeToDoKey { get; set; }
    }
}
