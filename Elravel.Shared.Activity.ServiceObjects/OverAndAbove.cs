/*
 * A stored entry whose photo and signature are held as separate nullable blob key and type pairs,
 * not as BlobReference objects.
 */
using System;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class OverAndAbove
    {
        public int Key { get; set; }
        public int Type { get; set; }
        public string Notes { get; set; }
        public int BatchCount { get; set; }
        public int? PhotoBlobKey { get; set; }
        public int? PhotoBlobType { get; set; }
        public int? SignBlobKey { get; set; }
        public int? SignBlobType { get; set; }
        public int? ExtraOption { get; set; }
    }
}
