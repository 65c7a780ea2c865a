/*
 * Carries a DistAcct list, the selected DistAcct and its description, and flags for updating
 * existing order lines, saving the list and marking an update.
 */
using Elravel.Shared.OrderEntry.ServiceObjects;
using Elravel.Shared.ServiceObjects;
using System.Collections.Generic;


namespace Elravel.Shared.Activity.ServiceObjects
{
    public class SaveDistAcctSelectForOrderPageParameter : WebServiceParameterPacket
    {
        public List<DistAcct> DistAccts { get; set; }
        public DistAcct SelectedDistAcct { get; set; }
        public string SelectedDistAcctDesc { get; set; }
        public bool UpdateExistingOrderLines { get; set; }
        public bool SaveDistAccts { get; set; }
        public bool IsUpdateDistAcct { get; set; }
    }
}
