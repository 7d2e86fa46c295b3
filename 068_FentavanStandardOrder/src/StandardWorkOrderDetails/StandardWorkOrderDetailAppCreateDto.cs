/*
 * Work-order detail input with a plan number, a batch number and an item-detail id. Quantity and
 * sequence are plain ints with no validation attributes.
 */
using System;

namespace Fentavan.StandardOrder.StandardWorkOrderDetails
{
    public class StandardWorkOrderDetailAppCreateDto
    {
        public string PlanNo { get; set; }

        public string SourceBatchNo { get; set; }

        public Guid ItemDetailId { get; set; }

        public int Quantity { get; set; }

        public int SequenceNo { get; set; }
    }
}
