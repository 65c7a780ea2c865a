namespace Elravel.Shared.OrderEntry.ServiceObjects
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// This describes the most recent order (or orders) with that combineable batch details (DC/Acc/Delivery)
    /// </summary>
    public class OrderBatch
    {
        /// <summary>
        /// Delivery, DC and Acct together form the batch identity; orders combine only when all
        /// three match.
        /// </summary>
        public DateTime Delivery { get; set; }
        public int DC { get; set; }
        public string Acct { get; set; }
        /// <summary>
        /// Keys of existing batches that share this delivery, DC and account.
        /// </summary>
        public List<int> MatchingBatchKeys { get; set; }
    }
}
