/*
 * Describes one product shown in a store check: two free-text fields, content relations, and the
 * group keys it belongs to.
 */
using Elravel.Shared.ServiceObjects;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class StoreCheckProduct
    {
        public int Key { get; set; }
        public string Desc { get; set; }
        public string Field1 { get; set; }
        public string Field2 { get; set; }
        /// <summary>
        /// Nullable, so it has three states, and null is not the same as false.
        /// </summary>
        public bool? IsCor { get; set; }
        public List<Rel> ContentRel { get; set; }
        /// <summary>
        /// A product can belong to several groups through these keys.
        /// </summary>
        public List<int> GrpKeys { get; set; }
        public string ProdId { get; set; }
        /// <summary>
        /// Stored as a string, so it sorts as text rather than numerically.
        /// </summary>
        public string RangeRank { get; set; }
    }
}
