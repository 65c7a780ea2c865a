/*
 * Changes to an entry identified by key. BatchCount is nullable here, so a change may leave it
 * unset.
 */
using Elravel.Shared.ServiceObjects;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class OverAndAboveChange
    {
        public int Key { get; set; }
        public int? BatchCount { get; set; }
        public string Notes { get; set; }
        public BlobReference Photo { get; set; }
        public BlobReference Sign { get; set; }
    }
}
