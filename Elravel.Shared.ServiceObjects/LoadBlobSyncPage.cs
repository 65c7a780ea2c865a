/*
 * Result packet for blob syncing: new blobs as list items, the integer keys of blobs to delete,
 * and a flag for the storage mode.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class LoadBlobSyncPage : WebServiceResultPacket
    {
        public List<BlobSyncListItem> TheNewBlobs { get; set; }
        public List<int> BlobsToDelete { get; set; }
        public bool IsAzureStorageMode { get; set; }
    }
}
