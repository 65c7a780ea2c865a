/*
 * Holds one content entry. It has separate key and type pairs for its preview and its content, key
 * lists for its albums and labels, a date range and a web page URL.
 */
using System;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class ContentViewListItem
    {
        public int Key { get; set; }
        public string Desc { get; set; }        
        public int PrevKey { get; set; }
        public int PrevType { get; set; }
        public int ContKey { get; set; }
        public int ContType { get; set; }
        public List<int> Albums { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string WebpageUrl { get; set; }
        public List<int> Labels { get; set; }
    }
}
