/*
 * Records one answer to a to-do, keyed by line, to-do and product group. There are separate
 * nullable slots for option, text, number, currency and date answers, and nothing enforces that
 * only the slot matching AnswerType is filled.
 */
using System;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class SurveyResult
    {
        public int LineKey { get; set; }
        public int ToDoKey { get; set; }
        public int ProdGrpKey { get; set; }
        public int? OptionAns { get; set; }
        public string TextAns { get; set; }
        /// <summary>
        /// This is a double, while StoreCheckToDo's range bounds are decimals, so comparing them
        /// needs an explicit conversion.
        /// </summary>
        public double? NumberAns { get; set; }
        public decimal? CurrencyAns { get; set; }
        public DateTime? DateAns { get; set; }
        public int OptionPoints { get; set; }
        public int AnswerType { get; set; }
        public int? CascadeToDoKey { get; set; }
    }
}
