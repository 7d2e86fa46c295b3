/*
 * Read model for a work order detail, keyed by Guid and carrying creation and modification audit
 * fields from AuditedEntityDto<Guid>. It repeats the create and update fields and adds TotalArea,
 * PartsArea and OpForCode, which neither input payload has. OrderPickingDto and both navigation
 * DTOs nest it.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.ProductionScheduling.ProductionSolutions;

namespace Fentavan.ProductionScheduling.WorkOrderDetails
{
    public class WorkOrderDetailDto : AuditedEntityDto<Guid>
    {
        public string Wono { get; set; }
        public string OrderId { get; set; }
        /// <summary>
        /// Non-nullable here, so every detail reports some status member.
        /// </summary>
        public WorkOrderDetailStatus Status { get; set; }
        public DateTime? ScanningDate { get; set; }
        public string LastOPCode { get; set; }
        public bool? LastOPStatus { get; set; }
        public string NextOPCode { get; set; }
        public string Handler { get; set; }
        public string OperatePeople { get; set; }
        public DateTime? LastOPTime { get; set; }
        public int? TotalCnt { get; set; }
        public int? ScanCnt { get; set; }
        public int? ProductionTime { get; set; }
        public string RetractHandler { get; set; }
        public DateTime? RetractDate { get; set; }
        public string ScanType { get; set; }
        public string Upi { get; set; }
        public string DetailName { get; set; }
        /// <summary>
        /// These C-prefixed dimensions are nullable while the F-prefixed ones below are not, so
        /// only this set needs null handling.
        /// </summary>
        public float? Cleng { get; set; }
        public float? Cwidth { get; set; }
        public float? Cthk { get; set; }
        public string Matname { get; set; }
        public string PlanNo { get; set; }
        public Guid? ItemDetailId { get; set; }
        public string Matgrid { get; set; }
        public float Fleng { get; set; }
        public float Fwidth { get; set; }
        public float Fthk { get; set; }
        public string CncBarcode1 { get; set; }
        public string CncBarcode2 { get; set; }
        public string Barcode { get; set; }
        public string Routing { get; set; }
        public string Prf1 { get; set; }
        public string Prf2 { get; set; }
        public string Prf3 { get; set; }
        public string Prf4 { get; set; }
        public string Matid { get; set; }
        public Guid? WorkOrderId { get; set; }
        public Guid? MachineId { get; set; }
        public Guid? WorkGroupId { get; set; }
        public string CurrentOPCode { get; set; }
        /// <summary>
        /// Nullable floats with no counterpart in the create or update payloads.
        /// </summary>
        public float? TotalArea { get; set; }
        public float? PartsArea { get; set; }
        public int TakeUpTime { get; set; }
        public string Single { get; set; }
        /// <summary>
        /// SyncStatus is a plain bool, so false covers both unset and explicitly false.
        /// </summary>
        public bool SyncStatus { get; set; }
        public string RowId { get; set; }
        public string MDCode { get; set; }
        public string MDName { get; set; }
        public string WGCode { get; set; }
        public string WGName { get; set; }
        public string EdgeInfo { get; set; }
        public bool? IsRework { get; set; }
        public string ProductName { get; set; }
        public bool IsUploadPictures { get; set; }
        public string SpecialProcess { get; set; }

        public string Customer { get; set; }

        public string SalesOrderNo { get; set; }

        public string OrderExtendInfo1 { get; set; }

        public string OrderExtendInfo2 { get; set; }

        public string OrderExtendInfo3 { get; set; }

        public string OrderExtendInfo4 { get; set; }

        public string OrderExtendInfo5 { get; set; }
        /// <summary>
        /// OpForCode is absent from both input payloads as well.
        /// </summary>
        public string OpForCode { get; set; }
    }
}
