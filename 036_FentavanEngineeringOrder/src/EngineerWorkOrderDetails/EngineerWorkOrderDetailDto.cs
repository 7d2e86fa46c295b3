/*
 * Returns one work order detail with its Id and the audit fields of AuditedEntityDto<Guid>. It
 * carries barcodes, sizes, material, routing, operation codes, scan data, and rework and picture
 * flags. EngineerWorkOrderId is a nullable key to the parent work order, and
 * EngineerWorkOrderDetailWithNavigationPropertiesDto can carry that parent alongside.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.EngineeringOrder.EngineerWorkOrderDetails
{
    public class EngineerWorkOrderDetailDto : AuditedEntityDto<Guid>
    {
        public string Barcode { get; set; }
        public float? Cleng { get; set; }
        public string CncBarcode1 { get; set; }
        public string CncBarcode2 { get; set; }
        public float? Cthk { get; set; }
        public string CurrentOPCode { get; set; }
        public float? Cwidth { get; set; }
        public string DetailName { get; set; }
        /// <summary>
        /// Fleng, Fthk and Fwidth are non-nullable floats, while Cleng, Cthk and Cwidth are
        /// nullable, so only the C sizes can be absent.
        /// </summary>
        public float Fleng { get; set; }
        public float Fthk { get; set; }
        public float Fwidth { get; set; }
        public string Handler { get; set; }
        public Guid? ItemDetailId { get; set; }
        public string LastOPCode { get; set; }
        public bool? LastOPStatus { get; set; }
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
        public DateTime? RetractDate { get; set; }
        public string RetractHandler { get; set; }
        public string Routing { get; set; }
        public int? ScanCnt { get; set; }
        public DateTime? ScanningDate { get; set; }
        public string ScanType { get; set; }
        /// <summary>
        /// Status is a plain int; this DTO gives no enum type for its values.
        /// </summary>
        public int Status { get; set; }
        public int? TotalCnt { get; set; }
        public string Upi { get; set; }
        public string Wono { get; set; }
        public Guid? EngineerWorkOrderId { get; set; }
        public string Single { get; set; }
        /// <summary>
        /// TotalArea has no counterpart in EngineerWorkOrderDetailUpdateDto or in the list filter.
        /// </summary>
        public float? TotalArea { get; set; }

        public string ProductName { get; set; }

        /// <summary>
        /// IsRework is nullable while IsUploadPictures is not, so only rework can be reported as
        /// unknown.
        /// </summary>
        public bool? IsRework { get; set; }

        /// <summary>
        /// 改版后是否上传过图片
        /// </summary>
        public bool IsUploadPictures { get; set; }
    }
}
