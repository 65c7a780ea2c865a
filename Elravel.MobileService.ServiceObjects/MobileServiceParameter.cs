/*
 * Request shapes the mobile service accepts. Every class here except AnalyserQueryParameter
 * derives from WebServiceParameterPacket and adds the fields one operation needs, such as order
 * lines and discounts, diary keys and dates, search filters with paging, import stage settings, or
 * records to save. No class holds behaviour. Only DoAccountUserAdvFilterSearchParameter and
 * SaveDiaryItemHeaderPageParameter set values in a constructor. List and object properties
 * elsewhere start as null, and value types start at their defaults, until a sender assigns them.
 */
using System;
using System.Collections.Generic;
using Elravel.Shared.Activity.ServiceObjects;
using Elravel.Shared.ServiceObjects;
using Elravel.Shared.OrderEntry.ServiceObjects;


namespace Elravel.MobileService.ServiceObjects
{
    public class CalculateOrderParameter : WebServiceParameterPacket
    {
        public List<OrderableProduct> Products { get; set; }

        public List<Discount> Discounts { get; set; }
    }

    /// <summary>
    /// One flag, a list of source diary item keys and a list of target dates. Both lists are null
    /// until assigned.
    /// </summary>
    public class CopyDiaryItemsParameter : WebServiceParameterPacket
    {
        public bool MoveDiaryItems { get; set; }

        public List<int> SourceDiaryItemKeys { get; set; }

        public List<DateTime> TargetDates { get; set; }
    }

    public class DeleteDiaryItemParameter : WebServiceParameterPacket
    {
        public bool IncludeDiaryInResult { get; set; }
    }

    /// <summary>
    /// PageIndex, PageSize, SearchMode and CallTypeKey are plain ints with no defaults, so an unset
    /// request sends zero for each. CallDate likewise sends DateTime.MinValue.
    /// </summary>
    public class DoAccountSearchForFieldSalesAppParameter : WebServiceParameterPacket
    {
        public int SearchMode { get; set; }

        public string SearchString { get; set; }

        public List<SearchFilter> ActiveFilters { get; set; }

        public int PageIndex { get; set; }

        public int PageSize { get; set; }

        public bool ShowNameOnly { get; set; }

        public DateTime CallDate { get; set; }

        public int CallTypeKey { get; set; }

        public List<int> SearchByTypes { get; set; }
    }

    public class DoOrderHistorySearchParameter : WebServiceParameterPacket
    {
        public SearchFilter AccountFilter { get; set; }

        public List<SearchFilter> ActiveFilters { get; set; }

        public int PeriodFilter { get; set; }

        /// <summary>
        /// This filter, AcctKey and OrderTypeKey are nullable, so a request can leave them out as
        /// null. PeriodFilter, AssignedTo and SearchType always carry a number, which is zero when
        /// unset.
        /// </summary>
        public int? OrderStatusCategoryFilter { get; set; }

        public string LikeString { get; set; }

        public int? AcctKey { get; set; }

        public int? OrderTypeKey { get; set; }

        public List<int> WorkItemFilters { get; set; }

        public int AssignedTo { get; set; }

        public int PageIndex { get; set; }

        public int PageSize { get; set; }

        public int SearchType { get; set; }

        public bool IncludeFutureCalls { get; set; }

        /// <summary>
        /// FromDate and ToDate are nullable, so either end of the date range can be left open.
        /// </summary>
        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }
    }

    public class DoAccountUserAdvFilterSearchParameter : WebServiceParameterPacket
    {
        /// <summary>
        /// Min to Max Lat and Longtitude that should returned
        /// </summary>
        public VisibleMapRegion MapRegion { get; set; }

        /// <summary>
        /// Z Co-Ordinate around which you want to perform the search     
        /// </summary>
        public Location CenterLocation { get; set; }

        /// <summary>
        /// Max Distance that will return Accounts for in Kilometres
        /// </summary>
        public int DistanceInKms { get; set; }


        /// <summary>
        /// The constructor initialises this to an empty list, so it is never null on a freshly
        /// built instance.
        /// </summary>
        public List<int> FilterKeys { get; set; }



        /// <summary>
        /// The constructor does not set this, so it stays DateTime.MinValue unless assigned.
        /// </summary>
        public DateTime RouteDate { get; set; }

        /// <summary>
        /// Gives MapRegion a new VisibleMapRegion and FilterKeys an empty list, so callers can fill
        /// them without null checks. Sets DistanceInKms to 5, leaves CenterLocation null and leaves
        /// RouteDate at its default.
        /// </summary>
        public DoAccountUserAdvFilterSearchParameter()
        {
            this.MapRegion = new VisibleMapRegion();

            this.FilterKeys = new List<int>();

            this.DistanceInKms = 5;
        }

    }

    public class GetMultipleAccountDetailsParameter : WebServiceParameterPacket
    {
        public List<int> AccountKeys { get; set; }
    }

    /// <summary>
    /// Three script strings and a list of named parameters for one table request. MaxRows has no
    /// default, so it is zero unless set.
    /// </summary>
    public class AnalyserGetTableParameter : WebServiceParameterPacket
    {
        public string PreProcessScript { get; set; }

        public string ReportScript { get; set; }

        public string PostProcessScript { get; set; }

        public List<AnalyserQueryParameter> Parameters { get; set; }

        public int MaxRows { get; set; }
    }

    /// <summary>
    /// Used as the element type of AnalyserGetTableParameter.Parameters and does not derive from
    /// WebServiceParameterPacket. It holds a numeric, a date and a string slot side by side with an
    /// integer Type, and nothing here decides which slot is read.
    /// </summary>
    public class AnalyserQueryParameter
    {
        public string Name { get; set; }

        public int Type { get; set; }

        public double NumericValue { get; set; }

        public DateTime DateValue { get; set; }

        public string StringValue { get; set; }
    }

    public class GetToDoHistoryParameter : WebServiceParameterPacket
    {
        public DateTime StartDate { get; set; }

        public int ToDoKey { get; set; }

        public int AcctKey { get; set; }

        public int ProdGrpKey { get; set; }

        public int OptionKey { get; set; }
    }

    /// <summary>
    /// An XML payload carried as a string, plus a flag that marks the first upload.
    /// </summary>
    public class VELLENOImportUploadTableParameter : WebServiceParameterPacket
    {
        public string XMLData { get; set; }

        public bool FirstUpload { get; set; }
    }

    /// <summary>
    /// Stage picks a step by number, and FromIdx and ToIdx give an index range, all zero when
    /// unset. The bool options default to false, so any create or update step must be turned on
    /// explicitly.
    /// </summary>
    public class VELLENOImportRunStageParameter : WebServiceParameterPacket
    {
        public int Stage { get; set; }

        public int OrderTypeKey { get; set; }

        public int AcctFieldKey { get; set; }

        public int ProdFieldKey { get; set; }

        public int BranchKey { get; set; }

        public bool CreateAccount { get; set; }

        public bool UpdateAcctName { get; set; }

        public bool UpdateAdddress { get; set; }

        public bool CreateProduct { get; set; }

        public int AcctTypeKey { get; set; }

        public string AcctPrefix { get; set; }

        public bool Master { get; set; }

        public int FromIdx { get; set; }

        public int ToIdx { get; set; }

        public bool NewFormat { get; set; }

        public int Months { get; set; }
    }

    /// <summary>
    /// Five free-text strings with no checks at this level, so any of them can arrive null or
    /// empty.
    /// </summary>
    public class RequestTrialParameter : WebServiceParameterPacket
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Email { get; set; }

        public string Phone { get; set; }

        public string Message { get; set; }
    }

    /// <summary>
    /// Carries only changed product checks and changed call objectives, plus the keys of deleted
    /// call objectives. These use the same element types that LoadActivityCommonDataResult returns
    /// in full.
    /// </summary>
    public class SaveActivityCommonDataParameter : WebServiceParameterPacket
    {
        public List<ProdChk> ChangedProductCheckResults { get; set; }

        public List<CallObjectiveListItem> ChangedCallObjectives { get; set; }

        public List<int> DeletedCallObjectves { get; set; }

        public List<int> FavoriteProducts { get; set; }

        public List<UserAcctOrdFav> UserAcctOrdFavs { get; set; }
    }

    public class SaveAppliedTripZoneParameter : WebServiceParameterPacket
    {
        /// <summary>
        /// Applied Date
        /// </summary>
        public DateTime AppliedDate { get; set; }

        /// <summary>
        /// Applied Trip Zone Keys
        /// </summary>
        public List<int> TripZoneKeys { get; set; }
    }

    public class SaveCallNoteParameter : WebServiceParameterPacket
    {
        public string Notes { get; set; }
    }

    public class SaveContentViewPageParameter : WebServiceParameterPacket
    {
        public List<int> ContentViewed { get; set; }
    }

    /// <summary>
    /// Latitude and Longitude are decimals rather than the Location type used elsewhere, and both
    /// are zero when unset.
    /// </summary>
    public class SaveDiaryItemHeaderPageParameter : WebServiceParameterPacket
    {
        public DiaryItemHeader Header { get; set; }

        public bool IncludeDiaryInResult { get; set; }

        public int TimePriority { get; set; }

        public decimal Latitude { get; set; }

        public decimal Longitude { get; set; }

        public bool UpdDynamicGrpMembership { get; set; }

        /// <summary>
        /// Sets UpdDynamicGrpMembership to false, the same value a bool gets by default, so the
        /// flag stays off unless a caller turns it on.
        /// </summary>
        public SaveDiaryItemHeaderPageParameter()
        {
            this.UpdDynamicGrpMembership = false;
        }
    }

    /// <summary>
    /// Products and Discounts share their list types with CalculateOrderParameter and
    /// CalculateOrderResult, so priced lists can be assigned here directly. PaymentTermKey is
    /// nullable so it can be omitted, while DefaultDeliveryDate falls back to DateTime.MinValue
    /// when unset.
    /// </summary>
    public class SaveOrderPageParameter : WebServiceParameterPacket
    {
        public bool IsConfirmation { get; set; }

        public bool IsUrgent { get; set; }

        public bool IsCharge { get; set; }

        public bool IsOnHold { get; set; }

        public bool IsReferredOrder { get; set; }

        public bool SendOrderCopyToAccount { get; set; }

        public DistAcct DefaultDistAcct { get; set; }

        public DateTime DefaultDeliveryDate { get; set; }

        public List<OrderableProduct> Products { get; set; }

        public List<Discount> Discounts { get; set; }

        public string AccountOrderNumber { get; set; }

        public string DeliveryInstructions { get; set; }

        /// <summary>
        /// The same BlobReference and SignatureText pair appears on SaveStoreCheckPageParameter.
        /// </summary>
        public BlobReference Signature { get; set; }

        public string SignatureText { get; set; }

        public string ReferNotes { get; set; }

        public int? PaymentTermKey { get; set; }
    }

    public class SavePresetLocationParameter : WebServiceParameterPacket
    {
        public PresetLocation PresetLocation { get; set; }
    }

    public class SaveSignupPageParameter : WebServiceParameterPacket
    {
        public List<SignupResult> Signups { get; set; }

        public List<int> SignupsToDelete { get; set; }
    }

    /// <summary>
    /// Groups several store-check lists into one request. AddedOAs and InactiveOAChanges share the
    /// NewOverAndAbove element type and are told apart only by which property holds them.
    /// </summary>
    public class SaveStoreCheckPageParameter : WebServiceParameterPacket
    {
        public List<CompetitorInfo> CompInfo { get; set; }

        public List<SurveyResult> Surveys { get; set; }

        public List<HeadOfficeRequirementChange> HOReqs { get; set; }

        public List<OverAndAboveChange> OAChanges { get; set; }

        public List<NewOverAndAbove> AddedOAs { get; set; }

        public List<NewOverAndAbove> InactiveOAChanges { get; set; }

        public List<GenericFieldValue> AcctFields { get; set; }

        public BlobReference Signature { get; set; }

        public string SignatureText { get; set; }
    }

    /// <summary>
    /// Names a trip zone by key and description, with its member account keys and a colour held as
    /// a string.
    /// </summary>
    public class SaveTripZoneParameter : WebServiceParameterPacket
    {
        public int TripZoneKey { get; set; }

        public string TripZoneDesc { get; set; }

        public List<int> AccountKeys { get; set; }

        public string Colour { get; set; }
    }

    public class SaveUserAdvFilterParameter : WebServiceParameterPacket
    {
        public UserAdvFilterHdr UserAdvFilter { get; set; }
    }

    public class SaveViewReportPageParameter : WebServiceParameterPacket
    {
        public List<ReportWIListItem> Reports { get; set; }
    }

    public class GetWrsDataParameter : WebServiceParameterPacket
    {
        public int DistKey { get; set; }

        public string ProdFields { get; set; }
    }

    /// <summary>
    /// A generic setting record: an integer ID with a type name and a value, both held as strings.
    /// </summary>
    public class SaveWrsSettingParameter : WebServiceParameterPacket
    {
        public int ID { get; set; }

        public string Type { get; set; }

        public string Value { get; set; }
    }

    public class SaveWrsClaimsParameter : WebServiceParameterPacket
    {
        /// <summary>
        /// List Of Claims Saved
        /// </summary>
        public List<WrsClaim> ClaimList { get; set; }
    }

    public class SaveWrsAuditParameter : WebServiceParameterPacket
    {
        public List<WrsAudit> AuditList { get; set; }
    }

    public class SaveWrsParameter : WebServiceParameterPacket
    {
        public List<WrsData> DataList { get; set; }
    }

    /// <summary>
    /// Carries a category with both an integer Key and a string StrKey.
    /// </summary>
    public class WrsDataParamater : WebServiceParameterPacket
    {
        public string Category { get; set; }

        public int Key { get; set; }

        public string StrKey { get; set; }
    }

    /// <summary>
    /// Sends whole OrderHeader objects rather than the product and discount lists
    /// CalculateOrderParameter uses.
    /// </summary>
    public class CalculateWRSOrderParameter : WebServiceParameterPacket
    {
        public List<OrderHeader> Orders { get; set; }
    }
}
