namespace Elravel.Shared.OrderEntry.ServiceObjects
{
    using System;
    using System.Collections.Generic;
    using Elravel.Shared.ServiceObjects;

    /// <summary>
    /// Order header sent between client and server, holding the account, options, products,
    /// discounts and what the user may change.
    /// </summary>
    public class OrderHeader
    {
        /// <summary>
        /// The originating WorkItem key (if there is one) 
        /// </summary>
        public int? WorkItemKey { get; set; }
        /// <summary>
        /// The originating Diary Item key if there is one 
        /// </summary>
        public int? DiaryItemKey { get; set; }
        /// <summary>
        /// Zero for new
        /// </summary>
        public int OrderKey { get; set; }
        /// <summary>
        /// Choose Account by ID
        /// </summary>
        public ChoiceInt Account { get; set; }
        /// <summary>
        /// Order (1), Return (3)
        /// </summary>
        public int OrderType { get; set; }
        /// <summary>
        /// Order date
        /// </summary>
        public DateTime OrderDate { get; set; }
        /// <summary>
        /// Is confirmation order
        /// </summary>
        public bool IsConfirmation { get; set; }
        /// <summary>
        /// Set only when AllowUrgent permits it.
        /// </summary>
        public bool IsUrgent { get; set; }
        /// <summary>
        /// Follows the account setting unless AllowChargeChange is true.
        /// </summary>
        public bool IsCharge { get; set; }
        /// <summary>
        /// Set only when AllowHold permits it.
        /// </summary>
        public bool IsOnHold { get; set; }
        /// <summary>
        /// Referred orders carry ReferNotes; these are ignored on a new order.
        /// </summary>
        public bool IsReferredOrder { get; set; }
        /// <summary>
        /// Distinguishes referral caused by a discount from a manual referral.
        /// </summary>
        public bool IsReferredDueToDiscount { get; set; }
        /// <summary>
        /// Set only when AllowSendCopyToAccount permits it.
        /// </summary>
        public bool SendCopyToAccount { get; set; }
        /// <summary>
        /// Payment Term Key if this is editable
        /// </summary>
        public int? PaymentTermKey { get; set; }
        /// <summary>
        /// The value that should be chosen by default, if there is no one already chosen (only valid for account)
        /// </summary>
        public DistAcct DefaultDistAcct { get; set; }
        /// <summary>
        /// The default distributor/account label must respond in the same way as product DistAcct
        /// </summary>
        public string DefaultDistAcctDesc { get; set; }
        /// <summary>
        /// The default delivery date to be used when lines are added. The Lines themselves have delivery date, with GUI/reports having the alt options
        /// </summary>
        public DateTime DefaultDeliveryDate { get; set; }
        /// <summary>
        /// Products offered in this order; each product's own OrderLines hold the order contents.
        /// </summary>
        public List<OrderableProduct> Products { get; set; }
        /// <summary>
        /// The deals that might be applicable to the products
        /// </summary>
        public List<Discount> Discounts { get; set; }
        /// <summary>
        /// Account's Order Number
        /// </summary>
        public string AccountOrderNumber { get; set; }
        /// <summary>
        /// Delivery Instruction
        /// </summary>
        public string DeliveryInstructions { get; set; }
        /// <summary>
        /// Signature Image, null if not signed
        /// </summary>
        public BlobReference Signature { get; set; }
        /// <summary>
        /// Typed Name of Signee, null or enpty string if not signed
        /// </summary>
        public string SignatureText { get; set; }
        /// <summary>
        /// Refer notes, only if refererd, ignored when submitting new order
        /// </summary>
        public string ReferNotes { get; set; }


        /// <summary>
        /// If false then the users default DCBranch (otherwise always asked)
        /// </summary>
        public bool AlwaysAskForDC { get; set; }
        /// <summary>
        /// Whether this OrderHeader is editable by current user or read-only.
        /// </summary>
        public bool AllowEdit { get; set; }
        /// <summary>
        /// Whether multiple deliveries are enabled for this OrderHeader
        /// </summary>
        public bool AllowMultipleDeliveries { get; set; }
        /// <summary>
        /// Whether users can change the Charge value, False means it will always follow the account setting
        /// </summary>
        public bool AllowChargeChange { get; set; }
        /// <summary>
        /// Whether to send a copy of the Order to the selected account
        /// </summary>
        public bool AllowSendCopyToAccount { get; set; }
        /// <summary>
        /// Whether the base quantity of the OrderUnit should be displayed
        /// </summary>
        public bool DisplayBaseOrderUnit { get; set; }
        /// <summary>
        /// The default report that would be shown should be Y/N in bullet list
        /// </summary>
        public int? OrderPrintReportKey { get; set; }
        /// <summary>
        /// The default report Category
        /// </summary>
        public string ReportCategory { get; set; }
        /// <summary>
        /// The default report Subcategory
        /// </summary>
        public string ReportSubcategory { get; set; }
        /// <summary>
        /// The default report description
        /// </summary>
        public string ReportDesc { get; set; }

        /// <summary>
        /// 0-disabled, 1-optional, 2-mandatory, If signature is enabled and its mode is mandatory, must have a valid image or text before completing order
        /// (with haschanged)
        /// </summary>
        public int SignatureBehaviour { get; set; }
        /// <summary>
        /// Whether users can set their own Account Order Number
        /// </summary>
        public bool AllowAccountOrderNumber { get; set; }
        /// <summary>
        /// Whether users can refer the Order for manager's approval
        /// </summary>
        public bool AllowReferOrder { get; set; }
        /// <summary>
        /// Whether the Order can be placed on hold for later completion
        /// </summary>
        public bool AllowHold { get; set; }
        /// <summary>
        /// Whether the Order can be confirmed (Optional Confirmation mode)
        /// </summary>
        public bool AllowConfirm { get; set; }
        /// <summary>
        /// Whether the Order can be marked As "Urgent" if there isn't already a Production date set
        /// </summary>
        public bool AllowUrgent { get; set; }
        /// <summary>
        /// Whether users can enter Delivery Instructions
        /// </summary>
        public bool AllowDeliveryInstructions { get; set; }
        /// <summary>
        /// Whether to prompt the Rep for Suggested Order if applicable
        /// </summary>
        public bool PromptSuggestedOrders { get; set; }
        /// <summary>
        /// Whether Products without a Price should be displayed or skipped
        /// </summary>
        public bool ShowProductsWithoutPrice { get; set; }
        /// <summary>
        /// Columns to display, in what order including the corresponding label
        /// </summary>
        public List<Col> ColumnSettings { get; set; }
        /// <summary>
        /// When selecting a Delivery Location, whether to restrict to a single
        /// Distributor, disabling all other Distributors from the dropdown (only 1 single label in the product header)
        /// </summary>
        public bool RestrictToSingleDistributor { get; set; }
        /// <summary>
        /// Label for Product.Field1 which does not have any default filter labels.
        /// Returns string.Empty if no filter assigned
        /// </summary>
        public string Field1Label { get; set; }
        /// <summary>
        /// Label for Product.Field2 which does not have any default filter labels.
        /// Returns string.Empty if no filter assigned
        /// </summary>
        public string Field2Label { get; set; }
        /// <summary>
        /// 0-Not Applicable, 1-Text, 2-NumberList
        /// </summary>
        public int Field1Type { get; set; }
        /// <summary>
        /// 0-Not Applicable, 1-Text, 2-NumberList
        /// </summary>
        public int Field2Type { get; set; }
        /// <summary>
        /// Change Discount options - which discounts can be manually changed by the user, selected (for removal) or to be unselected for re-adding, if AllowChangeDiscount is False this will always be empty
        /// </summary>
        public List<Discount> ChangeableDiscounts { get; set; }
        /// <summary>
        /// System default for the Order Header Account
        /// </summary>
        public DistAcct SystemDefaultDistAcct { get; set; }
        /// <summary>
        /// The Possible Payment Terms whcih are editable - if this is Empty then the Payment Term Key has nothing possible
        /// </summary>
        public List<ChoiceIntNote> PossiblePaymentTerms { get; set; }
    }
}
