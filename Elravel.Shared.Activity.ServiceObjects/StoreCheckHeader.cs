using Elravel.Shared.ServiceObjects;
using System;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class StoreCheckHeader
    {
        public int? WorkItemKey { get; set; }
        public int? DiaryItemKey { get; set; }
        public int StoreCheckKey { get; set; }
        public ChoiceInt Account { get; set; }
        public DateTime StoreCheckDate { get; set; }
        public List<CompetitorInfo> CompInfo { get; set; }
        public List<SurveyResult> Surveys { get; set; }
        public List<HeadOfficeRequirementChange> HOReqs { get; set; }
        public List<OverAndAboveChange> OAChanges { get; set; }
        /// <summary>
        /// AddedOAs and InactiveOAChanges have the same element type and differ only by the list
        /// that holds them.
        /// </summary>
        public List<NewOverAndAbove> AddedOAs { get; set; }
        public List<NewOverAndAbove> InactiveOAChanges { get; set; }
        public List<GenericFieldValue> AcctFields { get; set; }
        /// <summary>
        /// Plain integers whose meanings are not defined here.
        /// </summary>
        public int SignatureBehaviour { get; set; }
        public bool RequireMandatory { get; set; }
        public BlobReference Signature { get; set; }
        public string SignatureText { get; set; }
        /// <summary>
        /// This is a single string, not a list, although it holds survey-related data.
        /// </summary>
        public string CascadeSurveys { get; set; }
    }
}
