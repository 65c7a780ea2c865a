/*
 * Holds an album key and description, plus the blob and file type keys of its icon.
 */
namespace Elravel.Shared.Activity.ServiceObjects
{
    public class ContentAlbumItem
    {
        public int Key { get; set; }
        public string Desc { get; set; }
        public int IconBlobKey { get; set; }
        public int IconFileTypeKey { get; set; }
    }
}
