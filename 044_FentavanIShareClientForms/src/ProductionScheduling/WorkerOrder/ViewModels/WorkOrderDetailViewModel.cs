/*
 * Carries one detail row of a work order between the scheduling services and the forms: material
 * and size, CNC and part barcodes, routing and edge profiles, current, last and next operation
 * with scan counts, retraction data and customer order fields. It holds no logic, since every
 * member is an auto-property.
 */
using Fentavan.ProductionScheduling.ProductionSolutions;
using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.WorkerOrder.ViewModels
{
    public class WorkOrderDetailViewModel
    {
        public Guid Id { get; set; }

        public string Matname { get; set; }
        public string PlanNo { get; set; }
        public Guid? ItemDetailId { get; set; }

        public string Matgrid { get; set; }       
        /// <summary>
        /// Fleng, Fwidth and Fthk are plain floats, so a row built without them reads 0, while
        /// Cthk, Cwidth and Cleng are nullable and stay null when absent.
        /// </summary>
        public float Fleng { get; set; }

        public float Fwidth { get; set; }

        public float Fthk { get; set; }
        public float? Cthk { get; set; }

        public string CncBarcode1 { get; set; }

        public string Barcode { get; set; }

        public string Routing { get; set; }

        public string Prf1 { get; set; }

        public string Prf2 { get; set; }

        public string Prf3 { get; set; }

        public string Prf4 { get; set; }

        public string Matid { get; set; }

        public string CncBarcode2 { get; set; }

        public float? Cwidth { get; set; }

        public float? Cleng { get; set; }
        public string DetailName { get; set; }

        public string Wono { get; set; }
        public string OrderId { get; set; }

        /// <summary>
        /// Status is a non-nullable enum, so a row whose status was never set holds the enum's zero
        /// value rather than null.
        /// </summary>
        public WorkOrderDetailStatus Status { get; set; }

        public DateTime? ScanningDate { get; set; }

        public string LastOPCode { get; set; }

        /// <summary>
        /// Nullable bool gives three states: true, false, or null when never set.
        /// </summary>
        public bool? LastOPStatus { get; set; }

        public string NextOPCode { get; set; }

        public string Handler { get; set; }

        public string OperatePeople { get; set; }

        public DateTime? LastOPTime { get; set; }

        /// <summary>
        /// TotalCnt and ScanCnt are both nullable, so code comparing them must handle a missing
        /// value on either side.
        /// </summary>
        public int? TotalCnt { get; set; }

        public int? ScanCnt { get; set; }

        public int? ProductionTime { get; set; }

        public string RetractHandler { get; set; }

        public DateTime? RetractDate { get; set; }

        public string ScanType { get; set; }
        public string Upi { get; set; }
        public Guid? WorkOrderId { get; set; }

        public Guid? MachineId { get; set; }

        public string CurrentOPCode { get; set; }

        public bool? IsRework { get; set; }
        public string Customer { get; set; }
        public string SalesOrderNo { get; set; }
        public string OrderExtendInfo1 { get; set; }
        public string OrderExtendInfo2 { get; set; }
        public string OrderExtendInfo3 { get; set; }
        public string OrderExtendInfo4 { get; set; }
        public string OrderExtendInfo5 { get; set; }
    }
}
