/*
 * Records a key, an integer quantity and the list of deal keys involved.
 */
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class BonusItemChanged
    {
        public int Key { get; set; }
        public int Qty { get; set; }
        public List<int> DealKeys { get; set; }
    }
}
