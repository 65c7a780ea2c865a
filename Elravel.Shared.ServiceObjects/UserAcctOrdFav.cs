/*
 * A set with FavKey and FavDesc that lists its products with their unit quantities.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class UserAcctOrdFav
    {
        public int FavKey { get; set; }
        public string FavDesc { get; set; }
        public List<UserAcctOrdFavProdRel> Products { get; set; }
    }
}
