/*
 * Carries the option lists used by history searches. Account filters and order statuses are
 * ListItemWithType lists. Periods, order status categories, work items, order types, users, search
 * types, account types, and separate assignment options for activities and orders are ChoiceInt
 * lists.
 */
using Elravel.Shared.ServiceObjects;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class LoadHistoryPageResult : WebServiceResultPacket
    {
        public List<ListItemWithType> AccountFilters { get; set; }
        public List<ChoiceInt> PeriodFilters { get; set; }
        public List<ChoiceInt> OrderStatusCategories { get; set; }
        public List<ChoiceInt> WorkItems { get; set; }
        public List<ChoiceInt> OrderWorkItems { get; set; }
        public List<ChoiceInt> OrderTypes { get; set; }
        public List<ListItemWithType> OrderStatuses { get; set; }
        public List<ChoiceInt> FilterUsers { get; set; }
        public List<ChoiceInt> SearchTypes { get; set; }
        public List<ChoiceInt> AcctTypes { get; set; }
        public List<ChoiceInt> ActivityAssignedToOptions { get; set; }
        public List<ChoiceInt> OrderAssignedToOptions { get; set; }
    }
}
