/*
 * Holds one work-order detail record as plain settable properties with no logic. Nullable members
 * such as the Cleng, Cthk and Cwidth floats, the dates and the machine and item detail ids can
 * hold null. Fleng, Fthk and Fwidth are non-nullable floats that read as 0 when unset.
 */
using Fentavan.ProductionScheduling.ProductionSolutions;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerWorkOrder.ViewModels
{
    public class EngineerWorkOrderDetailViewModel
    {
        public Guid Id { get; set; }

        public string Barcode { get; set; }

        public Nullable<float> Cleng { get; set; }

        public string CncBarcode1 { get; set; }

        public string CncBarcode2 { get; set; }

        public Nullable<float> Cthk { get; set; }

        public string CurrentOPCode { get; set; }

        public Nullable<float> Cwidth { get; set; }

        public string DetailName { get; set; }

        /// <summary>
        /// Fleng, Fthk and Fwidth are float, which keeps about seven significant digits; 1234.5678
        /// is stored as 1234.56775 to five places.
        /// </summary>
        public float Fleng { get; set; }

        public float Fthk { get; set; }

        public float Fwidth { get; set; }

        public string Handler { get; set; }

        public Nullable<Guid> ItemDetailId { get; set; }

        public string LastOPCode { get; set; }

        public Nullable<bool> LastOPStatus { get; set; }

        public Nullable<DateTime> LastOPTime { get; set; }

        public Nullable<Guid> MachineId { get; set; }

        public string Matgrid { get; set; }

        public string Matid { get; set; }

        public string Matname { get; set; }

        public string NextOPCode { get; set; }

        public string OperatePeople { get; set; }

        public string OrderId { get; set; }

        public string PlanNo { get; set; }

        public string Prf1 { get; set; }

        public string Prf2 { get; set; }

        public string Prf3 { get; set; }

        public string Prf4 { get; set; }

        public Nullable<int> ProductionTime { get; set; }

        public Nullable<DateTime> RetractDate { get; set; }

        public string RetractHandler { get; set; }

        public string Routing { get; set; }

        public Nullable<int> ScanCnt { get; set; }

        public Nullable<DateTime> ScanningDate { get; set; }

        public string ScanType { get; set; }

        /// <summary>
        /// Status is non-nullable, so an instance that never had it set holds
        /// default(WorkOrderDetailStatus).
        /// </summary>
        public WorkOrderDetailStatus Status { get; set; }

        public Nullable<int> TotalCnt { get; set; }

        public string Upi { get; set; }

        public string Wono { get; set; }

        public Nullable<Guid> EngineerWorkOrderId { get; set; }
    }
}
