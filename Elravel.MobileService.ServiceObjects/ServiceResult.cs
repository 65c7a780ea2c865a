/*
 * Response shapes the mobile service returns. Each class derives from WebServiceResultPacket and
 * adds the lists and values one call needs, such as priced order lines with discounts, account
 * search rows, diary lists with entry types and work days, account side bar and summary content,
 * activity data and content albums. Several results reuse the same element types, such as
 * DiaryListItem in the diary and delete results and DiaryItemType for entry types. No list
 * property has an initialiser, so each is null until the producer assigns it.
 */
using System;
using System.Collections.Generic;
using Elravel.Shared.Activity.ServiceObjects;
using Elravel.Shared.ServiceObjects;
using Elravel.Shared.OrderEntry.ServiceObjects;

namespace Elravel.MobileService.ServiceObjects
{
    /// <summary>
    /// Returns Products and Discounts in the same types CalculateOrderParameter sends.
    /// ChangeableDiscounts is a separate list of the same Discount type.
    /// </summary>
    public class CalculateOrderResult : WebServiceResultPacket
    {
        public List<OrderableProduct> Products { get; set; }

        public List<Discount> Discounts { get; set; }

        public List<Discount> ChangeableDiscounts { get; set; }
    }

    /// <summary>
    /// Holds the same DiaryListItem type as LoadDiaryPageResult and pairs with the
    /// IncludeDiaryInResult flag on DeleteDiaryItemParameter.
    /// </summary>
    public class DeleteDiaryItemResult : WebServiceResultPacket
    {
        public List<DiaryListItem> DiaryListItems { get; set; }
    }

    /// <summary>
    /// Each row is an AccountListItem, whose Selected property notifies bound views when toggled.
    /// </summary>
    public class DoAccountSearchForFieldSalesAppResult : WebServiceResultPacket
    {
        public List<AccountListItem> Accounts { get; set; }
    }

    public class GetAccountFutureCallsResult : WebServiceResultPacket
    {
        public List<DiaryItemHeader> Calls { get; set; }
    }

    public class GetDealDiscountInfoResult : WebServiceResultPacket
    {
        public List<GraphItem> DiscountInfo { get; set; }
    }

    public class GetEmailForAccountResult : WebServiceResultPacket
    {
        public List<GenericFieldValue> Emails { get; set; }
    }

    /// <summary>
    /// Each element is a whole LoadAccountDetailsPageResult, and the list pairs with
    /// GetMultipleAccountDetailsParameter.AccountKeys.
    /// </summary>
    public class GetMultipleAccountDetailsResult : WebServiceResultPacket
    {
        public List<LoadAccountDetailsPageResult> Accounts { get; set; }
    }

    /// <summary>
    /// A list of ChoiceInt pairs, one list for the diary item colours.
    /// </summary>
    public class GetTripZoneColourForDiaryItemResult : WebServiceResultPacket
    {
        public List<ChoiceInt> DiaryItemColour { get; set; }
    }

    /// <summary>
    /// Four plain strings, none of which is checked or defaulted here.
    /// </summary>
    public class GetUserDetailResult : WebServiceResultPacket
    {
        public string UserId { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Type { get; set; }
    }

    /// <summary>
    /// History and Notes share the ActivityHistoryListItem element type. Coverage is a list of
    /// field columns, while CoverageType is a single ChoiceInt.
    /// </summary>
    public class LoadAccountSideBarResult : WebServiceResultPacket
    {
        public List<int> VisibileTiles { get; set; }

        public List<DiaryItemType> DiaryItemTypes { get; set; }

        public List<FieldColumn> Details { get; set; }

        public List<CallObjectiveListItem> CallObjectives { get; set; }

        public List<ActivityHistoryListItem> History { get; set; }

        public List<FieldColumn> Coverage { get; set; }

        public List<ActivityHistoryListItem> Notes { get; set; }

        public ChoiceInt CoverageType { get; set; }

        public string Address { get; set; }

        public bool AllowEditCompletedCallObjective { get; set; }
    }

    public class LoadAccountsByTripZoneResult : WebServiceResultPacket
    {
        public List<TripZoneAccountItem> TripZoneAccounts { get; set; }
    }

    /// <summary>
    /// Extra1Hdr to Extra3Hdr are headers that pair with the Extra1 to Extra3 fields on each
    /// AccountListItem.
    /// </summary>
    public class LoadAccountSearchForFieldSalesAppPageResult : WebServiceResultPacket
    {
        public List<ListItemWithType> PossibleFilters { get; set; }

        public List<AcctTypeItem> PossibleAccountTypes { get; set; }

        public List<DiaryItemType> AccountDiaryEntryTypes { get; set; }

        public DiaryItemType DefaultDiaryEntryType { get; set; }

        public ChoiceInt Extra1Hdr { get; set; }

        public ChoiceInt Extra2Hdr { get; set; }

        public ChoiceInt Extra3Hdr { get; set; }

        public List<ChoiceInt> SearchTypes { get; set; }
    }

    /// <summary>
    /// Unlike the side bar result, this carries account details, history and custom details as
    /// plain string lists, and uses its own types for call objectives and notes.
    /// </summary>
    public class LoadAccountSummaryPageResult : WebServiceResultPacket
    {
        public List<int> VisibleTiles { get; set; }

        public Address Address { get; set; }

        public List<string> AccountDetails { get; set; }

        public List<string> History { get; set; }

        public List<string> CustomDetails { get; set; }

        public List<CallObjectiveItem> CallObjectives { get; set; }

        public List<FieldColumn> Coverage { get; set; }

        public List<AcctAvailItem> Availability { get; set; }

        public List<NoteListItem> Notes { get; set; }
    }

    /// <summary>
    /// AllowEditCompletedCallObjective also appears on LoadAccountSideBarResult. The changed parts
    /// of these lists go back through SaveActivityCommonDataParameter.
    /// </summary>
    public class LoadActivityCommonDataResult : WebServiceResultPacket
    {
        public List<ProdChk> ProductCheckResults { get; set; }

        public List<CallObjectiveListItem> CallObjectives { get; set; }

        public List<int> FavoriteProducts { get; set; }

        public List<ContentViewListItem> Content { get; set; }

        public List<ContentAlbumItem> Albums { get; set; }

        public List<UserAcctOrdFav> UserAcctOrdFavs { get; set; }

        public List<ChoiceInt> Labels { get; set; }

        public List<ToDoItem> ThingsToDo { get; set; }

        public DiaryItemHeader Header { get; set; }

        public List<ChoiceInt> CallTypes { get; set; }

        public List<DistributionRuleListItem> DistributionRules { get; set; }

        public List<ChoiceIntNote> EmailAddresses { get; set; }

        public bool AllowEditCompletedCallObjective { get; set; }
    }

    public class LoadActivityHistoryPageResult : WebServiceResultPacket
    {
        public List<ActivityHistoryListItem> Activities { get; set; }

        public string Summary { get; set; }
    }

    public class LoadContentViewPageResult : WebServiceResultPacket
    {
        public List<int> ContentViewed { get; set; }

        public List<ContentViewListItem> Content { get; set; }

        public List<ContentAlbumItem> Albums { get; set; }

        public List<ChoiceInt> Labels { get; set; }
    }

    /// <summary>
    /// The range form of LoadDiaryPageResult: it holds a list of WorkDay values and the applied
    /// trip zones, where the single-page result holds one WorkDay.
    /// </summary>
    public class LoadDiaryDateRangePageResult : WebServiceResultPacket
    {
        public List<DiaryListItem> DiaryListItems { get; set; }

        public List<DiaryItemType> NonAccountDiaryEntryTypes { get; set; }

        public List<DiaryItemType> AccountDiaryEntryTypes { get; set; }

        public List<WorkDay> WorkDays { get; set; }

        public List<TripZoneItem> AppliedTripZones { get; set; }

        public string ExtraFieldDesc { get; set; }

        public bool EnableRouting { get; set; }
    }

    /// <summary>
    /// Splits diary item types into three lists, all of the same DiaryItemType element type.
    /// </summary>
    public class LoadDiaryItemTypesPageResult : WebServiceResultPacket
    {
        public List<DiaryItemType> ActivityTypes { get; set; }

        public List<DiaryItemType> MeetingTypes { get; set; }

        public List<DiaryItemType> LeaveTypes { get; set; }
    }

    /// <summary>
    /// The single-page form: one WorkDay, with the same entry-type lists and routing flag as the
    /// range result.
    /// </summary>
    public class LoadDiaryPageResult : WebServiceResultPacket
    {
        public List<DiaryListItem> DiaryListItems { get; set; }

        public List<DiaryItemType> NonAccountDiaryEntryTypes { get; set; }

        public List<DiaryItemType> AccountDiaryEntryTypes { get; set; }

        public WorkDay WorkDay { get; set; }

        public string ExtraFieldDesc { get; set; }

        public bool EnableRouting { get; set; }
    }
}
