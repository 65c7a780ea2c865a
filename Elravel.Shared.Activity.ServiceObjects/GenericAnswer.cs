/*
 * One answered question within a group, with flags for signature, notes and photo. The photo is
 * given both as blob and type keys and as a URL.
 */
namespace Elravel.Shared.Activity.ServiceObjects
{
    public class GenericAnswer
    {
        public string Grp { get; set; }
        public string Quest { get; set; }
        public string Ans { get; set; }
        public bool HasSignature { get; set; }
        public bool HasNotes { get; set; }
        public bool HasPhoto { get; set; }
        public string Notes { get; set; }
        public int PhotoBlobKey { get; set; }
        public int PhotoTypeKey { get; set; }
        public string PhotoUrl { get; set; }
    }
}
