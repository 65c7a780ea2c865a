namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// Defines a payment term if a workitemsatus chose 2,3 or 4
	/// </summary>
	public class PaymentTermItem : ChoiceInt
	{
		/// <summary>
		/// Every payment term has a code (Z005, 30Days, etc)
		/// </summary>
		public string Code {get;set;}
        /// <summary>
        /// True when an order uses this term.
        /// </summary>
        public bool IsUsedInOrder { get; set; }
    }
}
