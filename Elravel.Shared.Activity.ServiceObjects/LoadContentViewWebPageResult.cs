/*
 * Returns content items, albums, labels and the keys of content already viewed. Built on
 * WebServiceTermResultPacket.
 */
using Elravel.Shared.ServiceObjects;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class LoadContentViewWebPageResult : WebServiceTermResultPacket
    {
        public List<int> ContentViewed { get; set; }
        public List<ContentViewListItem> Content { get; set; }
        public List<ContentAlbumItem> Albums { get; set; }
        public List<ChoiceInt> Labels { get; set; }
    }
}
