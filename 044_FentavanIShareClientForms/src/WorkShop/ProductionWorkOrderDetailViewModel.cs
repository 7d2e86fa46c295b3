/*
 * Holds one detail row of a production batch: part identity, its length, width and thickness as
 * floats, a routing, and scan progress with status, date and operator. Display(AutoGenerateField =
 * false) asks frameworks that auto-generate fields to skip the batch number, counts, status, scan
 * date and operator.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Fentavan.ProductionScheduling.ProductionSolutions;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    /// <summary>
    /// 生产批次明细
    /// </summary>
    public class ProductionWorkOrderDetailViewModel
    {
        [Display(AutoGenerateField = false)]
        public string Wono { get; set; }
        public string OrderId { get; set; }
        public string Upi { get; set; }
        public string DetailName { get; set; }

        public float Fleng { get; set; }
        public float Fwidth { get; set; }
        public float Fthk { get; set; }
        public string Routing { get; set; }

        /// <summary>
        /// Both counts are nullable, so a row can carry no count at all.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int? TotalCnt { get; set; }

        [Display(AutoGenerateField = false)]
        public int? ScanCnt { get; set; }

        [Display(AutoGenerateField = false)]
        public WorkOrderDetailStatus Status { get; set; }

        [Display(AutoGenerateField = false)]
        public DateTime? ScanningDate { get; set; }
        [Display(AutoGenerateField = false)]
        public string OperatePeople { get; set; }
    }
}
