/*
 * Output shape of one work-order detail row. It carries the same fields as the create and update
 * DTOs, without their validation attributes. Only nullability carries over: optional measures,
 * flags, dates and counts stay nullable, while Fleng, Fthk, Fwidth, IsUploadPictures and Status
 * always hold a value.
 */
using Fentavan.StandardOrder.StandardWorkOrders;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardWorkOrderDetails
{
    /// <summary>
    /// The base class adds Id and the audit fields CreationTime, CreatorId, LastModificationTime
    /// and LastModifierId.
    /// </summary>
    public class StandardWorkOrderDetailDto : AuditedEntityDto<Guid>
    {
        public string Barcode { get; set; }

        public float? Cleng { get; set; }

        public string CncBarcode1 { get; set; }

        public string CncBarcode2 { get; set; }

        public float? Cthk { get; set; }

        public string CurrentOPCode { get; set; }

        public float? Cwidth { get; set; }

        public string DetailName { get; set; }

        public float Fleng { get; set; }

        public float Fthk { get; set; }

        public float Fwidth { get; set; }

        public string Handler { get; set; }

        public bool? IsRework { get; set; }

        public bool IsUploadPictures { get; set; }

        public Guid? ItemDetailId { get; set; }

        public string LastOPCode { get; set; }

        public bool? LastOPStatus { get; set; }

        /// <summary>
        /// LastOPTime, RetractDate and ScanningDate are nullable DateTime values, so a row can lack
        /// any of them.
        /// </summary>
        public DateTime? LastOPTime { get; set; }

        public Guid? MachineId { get; set; }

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

        public int? ProductionTime { get; set; }

        public string ProductName { get; set; }

        public DateTime? RetractDate { get; set; }

        public string RetractHandler { get; set; }

        public string Routing { get; set; }

        public int? ScanCnt { get; set; }

        public DateTime? ScanningDate { get; set; }

        public string ScanType { get; set; }

        public string Single { get; set; }

        /// <summary>
        /// Non-nullable, so a row always reports a status: the enum's zero value if none was set.
        /// </summary>
        public StandardWorkOrderStatus Status { get; set; }

        public int? TotalCnt { get; set; }

        public string Upi { get; set; }

        public string Wono { get; set; }

        /// <summary>
        /// Nullable, so a detail row need not reference a StandardWorkOrder.
        /// </summary>
        public Guid? StandardWorkOrderId { get; set; }
    }
}
