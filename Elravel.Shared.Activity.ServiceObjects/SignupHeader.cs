/*
 * Top of a nesting: each header holds SignupResult entries, and each of those holds
 * SignupFieldResult entries. The header can be tied to a work item, a diary item, both or neither.
 */
using Elravel.Shared.ServiceObjects;
using System;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class SignupHeader
    {
        /// <summary>
        /// These two keys are nullable, so either link may be absent.
        /// </summary>
        public int? WorkItemKey { get; set; }
        public int? DiaryItemKey { get; set; }
        public int SignupHdrKey { get; set; }
        public ChoiceInt Account { get; set; }
        public DateTime SignupDate { get; set; }
        public List<SignupResult> Signups { get; set; }
    }
}
