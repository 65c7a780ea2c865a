/*
 * Holds one content row, such as a webpage link, which Deal and OrderableProduct each carry in
 * their Content lists.
 */
namespace Elravel.Shared.OrderEntry.ServiceObjects
{
    /// <summary>
    /// This is the lookup table contents
    /// </summary>
    public class ContentListItem
    {
        public int ContentKey { get; set; }
        public string Desc { get; set; }
        public int PrevKey { get; set; }
        public int PrevType { get; set; }
        public int ContKey { get; set; }
        public int ContType { get; set; }
        public string WebpageUrl { get; set; }
    }
}
