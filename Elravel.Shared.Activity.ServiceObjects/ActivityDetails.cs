/*
 * Gathers the lists an activity carries into one object with no behaviour: to-do items, orders,
 * store checks, product check results, call objectives, content views, reports, signups,
 * favourites and email choices, plus order sort and ranging filter options. Every member is an
 * auto-property with no initialiser, so each list stays null until a caller assigns it.
 */
using Elravel.Shared.OrderEntry.ServiceObjects;
using Elravel.Shared.ServiceObjects;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class ActivityDetails
    {
        public List<ToDoItem> ToDo { get; set; }
        public List<OrderHeader> Orders { get; set; }
        public List<StoreCheckHeader> StoreChecks { get; set; }
        public List<ProdChk> ProductCheckResults { get; set; }
        public List<CallObjectiveListItem> CallObjectives { get; set; }
        /// <summary>
        /// Holds only integer keys, unlike CallObjectives, which holds full items. Nothing in this
        /// class links the two lists.
        /// </summary>
        public List<int> DeletedCallObjectives { get; set; }
        public List<ContentViewHeader> ContentViews { get; set; }
        public List<ReportHeader> Reports { get; set; }
        public List<ChoiceInt> CallTypes { get; set; }
        public List<SignupHeader> Signups { get; set; }
        /// <summary>
        /// Integer keys only, with no product details attached.
        /// </summary>
        public List<int> FavoriteProducts { get; set; }
        public List<UserAcctOrdFav> UserAcctOrdFavs { get; set; }
        public List<ContentViewListItem> Content { get; set; }
        public List<ContentAlbumItem> Albums { get; set; }
        public OrderSortOptions OrderSortOptions { get; set; }
        public OrderRangingFilterOptions OrderRangingFilterOptions { get; set; }
        public List<ChoiceIntNote> EmailAddresses { get; set; }
    }
}
