/*
 * Result packet carrying UserAcctOrdFav entries, each holding FavKey, FavDesc and products with
 * unit quantities.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class GetFavOrdTemplateResult : WebServiceResultPacket
    {
        public List<UserAcctOrdFav> UserAcctOrdFavs { get; set; }
    }
}
