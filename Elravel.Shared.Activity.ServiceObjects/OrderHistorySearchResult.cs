/*
 * One order found by a history search, with account, date, status, amounts and creating user. It
 * also carries batch data: a signature reference, extra info and batch statuses.
 */
using Elravel.Shared.ServiceObjects;
using System;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class OrderHistorySearchResult
    {
        public int Key { get; set; }
        public int AcctKey { get; set; }
        /// <summary>
        /// DIKey and WIKey are nullable, so an order may carry neither, one or both.
        /// </summary>
        public int? DIKey { get; set; }
        public int? WIKey { get; set; }
        public string AcctName { get; set; }
        public DateTime Date { get; set; }
        public string Suburb { get; set; }
        public bool CanEdit { get; set; }
        public ChoiceIntNote Status { get; set; }
        public decimal List { get; set; }
        public decimal NIS { get; set; }
        public string SignatureText { get; set; }
        public string CreateUser { get; set; }
        public bool HasMulitDelDates { get; set; }

        // Batch Payload
        public BlobReference Signature { get; set; }
        public List<ChoiceIntNote> ExtraInfo { get; set; }
        public List<ChoiceInt> BatchStatus { get; set; }
    }
}
