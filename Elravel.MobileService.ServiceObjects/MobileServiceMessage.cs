/*
 * Defines the result packets the mobile service sends back, each derived from
 * WebServiceResultPacket and adding its own payload properties. Every member is an auto-property
 * with no logic, so lists stay null and value types keep their defaults (0, false,
 * DateTime.MinValue) unless the service fills them. Most item types in these lists, such as
 * TodayItem, TripZoneItem, UserAdvFilterHdr and the Wrs classes, are defined alongside in
 * MobileServiceObject.cs.
 */
using System;
using System.Collections.Generic;
using Elravel.Shared.ServiceObjects;
using Elravel.Shared.Activity.ServiceObjects;
using Elravel.Shared.OrderEntry.ServiceObjects;

namespace Elravel.MobileService.ServiceObjects
{
    /// <summary>
    /// Result of loading the choice lists used to set up an VELLENO import; each list is sent to the
    /// caller as the service filled it.
    /// </summary>
    public class LoadVELLENOImportResult : WebServiceResultPacket
    {
        /// <summary>
        /// OrderTypes, Branches, AccountIDs and ProductIDs share the ChoiceInt shape, so a client
        /// can read them with the same list handling; each is null unless the service assigns it.
        /// </summary>
        public List<ChoiceInt> OrderTypes { get; set; }
        public List<ChoiceInt> Branches { get; set; }
        public List<ChoiceInt> AccountIDs { get; set; }
        public List<ChoiceInt> ProductIDs { get; set; }
        /// <summary>
        /// AcctTypes alone uses FieldColumn, the type LoadSearchBoxSuggestionsResult also returns,
        /// so it cannot be read with the ChoiceInt handling used for the lists above.
        /// </summary>
        public List<FieldColumn> AcctTypes { get; set; }
    }

    /// <summary>
    /// Outcome of running an VELLENO import, reported through ReturnVal and ErrorDesc on top of the
    /// shared service response fields.
    /// </summary>
    public class RunVELLENOImportResult : WebServiceResultPacket
    {
        /// <summary>
        /// ReturnVal is a plain int that reads 0 when unassigned, so an explicit 0 and a value
        /// never set look the same to the caller; ErrorDesc stays null in that case.
        /// </summary>
        public int ReturnVal { get; set; }
        public string ErrorDesc { get; set; }
    }

    public class LoadMainMenuPageResult : WebServiceResultPacket
    {
        public List<DashboardMenuItem> Menu { get; set; }
        /// <summary>
        /// ReportViewerURL is carried once for the whole packet rather than on each
        /// DashboardMenuItem.
        /// </summary>
        public string ReportViewerURL { get; set; }
    }

    public class LoadSingleCallDetailsPageResult : WebServiceResultPacket
    {
        public List<TodayItem> TodayItems { get; set; }
        public bool AllowEditCompletedObjective { get; set; }
    }

    public class LoadMapForCalendarPageResult : WebServiceResultPacket
    {
        public List<UserAdvFilterHdr> UserAdvFilters { get; set; }
        /// <summary>
        /// UserAdvFilterShades uses the same UserAdvFilterHdr type as UserAdvFilters; each header's
        /// constructor starts it with an empty detail list, so the details can be walked without a
        /// null check unless the service replaces that list with null.
        /// </summary>
        public List<UserAdvFilterHdr> UserAdvFilterShades { get; set; }
        public List<PresetLocation> PresetLocations { get; set; }
        public PresetLocation StartLocation { get; set; }
        public PresetLocation EndLocation { get; set; }
        /// <summary>
        /// RouteDepartTime is not nullable, so an unset value arrives as DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime RouteDepartTime { get; set; }
    }

    public class LoadNotificationsResult : WebServiceResultPacket
    {
        public List<NotifyItem> Notifications { get; set; }
    }

    public class LoadOrderPageResult : WebServiceResultPacket
    {
        public DateTime OrderDate { get; set; }
        public bool IsConfirmation { get; set; }
        public bool IsUrgent { get; set; }
        public bool IsCharge { get; set; }
        public bool IsOnHold { get; set; }
        public bool IsReferredOrder { get; set; }
        public bool IsReferredDueToDiscount { get; set; }
        public bool SendCopyToAccount { get; set; }
        /// <summary>
        /// PaymentTermKey is nullable, so a packet without a term carries null instead of a value
        /// that would look like key 0.
        /// </summary>
        public int? PaymentTermKey { get; set; }
        public DistAcct DefaultDistAcct { get; set; }
        public DateTime DefaultDeliveryDate { get; set; }
        public List<OrderableProduct> Products { get; set; }
        public List<Discount> Discounts { get; set; }
        public string AccountOrderNumber { get; set; }
        public string DeliveryInstructions { get; set; }
        /// <summary>
        /// The signature travels as a BlobReference plus SignatureText, with SignatureBehaviour as
        /// an int code; LoadStoreCheckPageResult carries the same three fields.
        /// </summary>
        public BlobReference Signature { get; set; }
        public string SignatureText { get; set; }
        public bool AlwaysAskForDC { get; set; }
        /// <summary>
        /// Each Allow flag below is a bool that reads false when the service leaves it unset.
        /// </summary>
        public bool AllowEdit { get; set; }
        public bool AllowMultipleDeliveries { get; set; }
        public bool AllowChargeChange { get; set; }
        public bool DisplayBaseOrderUnit { get; set; }
        public int SignatureBehaviour { get; set; }
        public bool AllowAccountOrderNumber { get; set; }
        public bool AllowReferOrder { get; set; }
        public bool AllowHold { get; set; }
        public bool AllowConfirm { get; set; }
        public bool AllowUrgent { get; set; }
        public bool AllowDeliveryInstructions { get; set; }
        public List<Col> ColumnSettings { get; set; }
        public bool AllowSendCopyToAccount { get; set; }
        public bool PromptSuggestedOrders { get; set; }
        public bool RestrictToSingleDistributor { get; set; }
        public List<GraphItem> Groups { get; set; }
        public List<ProductTagColour> TagColours { get; set; }
        public List<Deal> Deals { get; set; }
        /// <summary>
        /// ChangeableDiscounts uses the same Discount type as Discounts; WrsCalcOrder carries the
        /// same Products, Discounts and ChangeableDiscounts trio.
        /// </summary>
        public List<Discount> ChangeableDiscounts { get; set; }
        public List<OrderTypeListItem> OrderTypes { get; set; }
        /// <summary>
        /// Field1Label with Field1Type and Field2Label with Field2Type pair up by number; the types
        /// are int codes whose values this class does not define.
        /// </summary>
        public string Field1Label { get; set; }
        public string Field2Label { get; set; }
        public int Field1Type { get; set; }
        public int Field2Type { get; set; }
        public List<ChoiceIntNote> PossiblePaymentTerms { get; set; }
        public List<DistributorForDistAcct> Distributors { get; set; }
        public List<DistAcct> ExistingDistAccts { get; set; }
        public List<ProdGrpFilter> ProductFilters { get; set; }
    }

    public class LoadReportWorkItemPageResult : WebServiceResultPacket
    {
        public List<ReportHeader> Reports { get; set; }
    }

    public class LoadSearchBoxSuggestionsResult : WebServiceResultPacket
    {
        public List<FieldColumn> Suggestions { get; set; }
    }

    public class LoadSignupPageResult : WebServiceResultPacket
    {
        public List<SignupResult> Results { get; set; }
        public List<SignupListItem> Signups { get; set; }
    }

    public class LoadStoreCheckPageResult : WebServiceResultPacket
    {
        public List<StoreCheckGroup> Groups { get; set; }
        public List<StoreCheckToDo> ThingsToDo { get; set; }
        public List<OrderTypeListItem> OrderTypes { get; set; }
        /// <summary>
        /// Distributors here is a ChoiceInt list, unlike the DistributorForDistAcct list on
        /// LoadOrderPageResult.
        /// </summary>
        public List<ChoiceInt> Distributors { get; set; }
        /// <summary>
        /// GrandTotal and SelectedGrandTotal are only carried here; nothing in this class computes
        /// them or checks them against Groups.
        /// </summary>
        public int GrandTotal { get; set; }
        public int SelectedGrandTotal { get; set; }
        public BlobReference Signature { get; set; }
        public string SignatureText { get; set; }
        public int SignatureBehaviour { get; set; }
        public bool RequireMandtory { get; set; }
        public List<ProductTagColour> TagColours { get; set; }
    }

    public class LoadToDoHistoryResult : WebServiceResultPacket
    {
        public List<ToDoHistoryItem> History { get; set; }
    }

    public class LoadTripZoneDetailPageResult : WebServiceResultPacket
    {
        public string TripZoneDesc { get; set; }
        public List<TripZoneAccountItem> Accounts { get; set; }
        public string Colour { get; set; }
    }

    public class LoadTripZoneHistoryResult : WebServiceResultPacket
    {
        public List<DateTime> TripZoneHistoryList { get; set; }
    }

    public class LoadTripZonePageResult : WebServiceResultPacket
    {
        public List<TripZoneItem> TripZones { get; set; }
    }

    public class LoadTripZoneSideMenuResult : WebServiceResultPacket
    {
        public List<TripZoneItem> TripZones { get; set; }
    }

    public class PrepareReportFileResult : WebServiceResultPacket
    {
        public string XMLResult { get; set; }
        /// <summary>
        /// XMLResult, IsFromAzureStorage and Files are independent properties, so a client must
        /// check each one rather than assume one implies another.
        /// </summary>
        public bool IsFromAzureStorage { get; set; }
        public List<string> Files { get; set; }
    }

    public class SaveDiaryItemHeaderPageResult : WebServiceResultPacket
    {
        /// <summary>
        /// ItemKey reads 0 if unset; a DiaryListItems list travels with it, as it also does in
        /// SaveRouteResult beside CallRoute.
        /// </summary>
        public int ItemKey { get; set; }
        public List<DiaryListItem> DiaryListItems { get; set; }
    }

    public class SaveRouteResult : WebServiceResultPacket
    {
        public List<DiaryListItem> DiaryListItems { get; set; }

        public Route CallRoute { get; set; }
    }

    public class LoadWRSPageResult : WebServiceResultPacket
    {
        public List<ChoiceInt> Distributors { get; set; }
        public List<ChoiceInt> ClaimFields { get; set; }
        public List<ChoiceIntNote> States { get; set; }
        public List<WrsSetting> Settings { get; set; }
        public List<ChoiceInt> ProdRels { get; set; }
        public List<ListItemWithType> DistBranches { get; set; }
    }

    public class CalculateWRSOrderResult : WebServiceResultPacket
    {
        public List<WrsCalcOrder> CalcOrders { get; set; }
    }

    public class GetWrsDataResult : WebServiceResultPacket
    {
        /// <summary>
        /// AcctNums uses ChoiceIntNote, the same shape as States in LoadWRSPageResult, while Deals,
        /// Prices and Products use the Wrs item types.
        /// </summary>
        public List<ChoiceIntNote> AcctNums { get; set; }
        public List<WrsDeal> Deals { get; set; }
        public List<WrsPrice> Prices { get; set; }
        public List<WrsProd> Products { get; set; }
    }

    public class GetWrsAuditResult : WebServiceResultPacket
    {
        public List<WrsAudit> AuditList { get; set; }
    }

    public class GetWrsClaimsResult : WebServiceResultPacket
    {
        public List<WrsClaim> ClaimList { get; set; }
    }

}
