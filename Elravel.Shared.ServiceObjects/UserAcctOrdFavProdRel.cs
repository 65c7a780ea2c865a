/*
 * One product in that set: an integer key, a string id, Desc text and an integer unit quantity.
 */
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class UserAcctOrdFavProdRel
    {
        public int ProdKey { get; set; }
        public string ProdId { get; set; }
        public string ProdDesc { get; set; }
        public int UnitQty { get; set; }
    }
}
