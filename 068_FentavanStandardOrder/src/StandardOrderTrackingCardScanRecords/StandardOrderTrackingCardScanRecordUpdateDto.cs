/*
 * Edit input for a tracking card scan record. It holds plan, order and item identifiers, the
 * operation, machine and workshop as code and Guid pairs, the card number, the user, a
 * quantitative code, the scanned quantity and an optional time span.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderTrackingCardScanRecords
{
    public class StandardOrderTrackingCardScanRecordUpdateDto
    {
        [StringLength(40)]
        public string PlanNo { get; set; }

        [StringLength(30)]
        public string OrderId { get; set; }

        [StringLength(30)]
        public string Wono { get; set; }

        [StringLength(20)]
        public string OperationCode { get; set; }

        /// <summary>
        /// Plain Guids bind as Guid.Empty when omitted, while the paired codes may be null.
        /// </summary>
        public Guid OperationId { get; set; }

        [StringLength(20)]
        public string MachineCode { get; set; }

        public Guid MachineId { get; set; }

        [StringLength(30)]
        public string CardNumber { get; set; }

        public Guid OrderItemDetailId { get; set; }

        [StringLength(256)]
        public string UserName { get; set; }

        /// <summary>
        /// A decimal, so a fractional quantity such as 2.5 is accepted.
        /// </summary>
        public decimal ScanQty { get; set; }

        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }

        public Guid WorShopId { get; set; }

        [StringLength(20)]
        public string WSCode { get; set; }

        [StringLength(20)]
        public string QuantitativeCode { get; set; }
    }
}
