/*
 * A new entry linked to a to-do and a product group. It has a type, notes, a booking date, a batch
 * count, an optional extra option, and photo and signature references.
 */
using Elravel.Shared.ServiceObjects;
using System;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class NewOverAndAbove
    {
        public int Key { get; set; }
        public int ToDoKey { get; set; }
        public int ProdGrpKey { get; set; }
        public int Type { get; set; }
        public string Notes { get; set; }
        public DateTime BookFor { get; set; }
        public int BatchCount { get; set; }
        public BlobReference Photo { get; set; }
        public BlobReference Sign { get; set; }
        public int? ExtraOption { get; set; }
    }
}
