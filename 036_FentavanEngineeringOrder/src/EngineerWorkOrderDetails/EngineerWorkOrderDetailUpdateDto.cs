/*
 * Carries the editable values of a work order detail for an update. It has the same members as
 * EngineerWorkOrderDetailDto except the Id, the audit fields and TotalArea. String limits apply
 * when the object is validated, and only OrderId, PlanNo and Wono are required strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
namespace Fentavan.EngineeringOrder.EngineerWorkOrderDetails
{
    public class EngineerWorkOrderDetailUpdateDto
    {
        [StringLength(32)]
        public string Barcode { get; set; }
        public float? Cleng { get; set; }
        /// <summary>
        /// Each CNC barcode is optional, but if set it must be at most 32 characters, the same
        /// limit as Barcode, Upi and the Prf fields.
        /// </summary>
        [StringLength(32)]
        public string CncBarcode1 { get; set; }
        [StringLength(32)]
        public string CncBarcode2 { get; set; }
        public float? Cthk { get; set; }
        [StringLength(20)]
        public string CurrentOPCode { get; set; }
        public float? Cwidth { get; set; }
        [StringLength(255)]
        public string DetailName { get; set; }
        /// <summary>
        /// Required cannot fail on these non-nullable floats, so an omitted size binds as 0 instead
        /// of being rejected. No range attribute stops negative values.
        /// </summary>
        [Required]
        public float Fleng { get; set; }
        [Required]
        public float Fthk { get; set; }
        [Required]
        public float Fwidth { get; set; }
        [StringLength(30)]
        public string Handler { get; set; }
        public Guid? ItemDetailId { get; set; }
        [StringLength(20)]
        public string LastOPCode { get; set; }
        public bool? LastOPStatus { get; set; }
        public DateTime? LastOPTime { get; set; }
        public Guid? MachineId { get; set; }
        [StringLength(50)]
        public string Matgrid { get; set; }
        [StringLength(50)]
        public string Matid { get; set; }
        [StringLength(100)]
        public string Matname { get; set; }
        [StringLength(20)]
        public string NextOPCode { get; set; }
        [StringLength(100)]
        public string OperatePeople { get; set; }
        /// <summary>
        /// Required strings reject null, empty and whitespace-only values, and StringLength(30)
        /// rejects anything longer. For example, a 31-character order id fails validation.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [Required]
        [StringLength(40)]
        public string PlanNo { get; set; }
        [StringLength(32)]
        public string Prf1 { get; set; }
        [StringLength(32)]
        public string Prf2 { get; set; }
        [StringLength(32)]
        public string Prf3 { get; set; }
        [StringLength(32)]
        public string Prf4 { get; set; }
        public int? ProductionTime { get; set; }
        public DateTime? RetractDate { get; set; }
        [StringLength(100)]
        public string RetractHandler { get; set; }
        [StringLength(500)]
        public string Routing { get; set; }
        public int? ScanCnt { get; set; }
        public DateTime? ScanningDate { get; set; }
        [StringLength(50)]
        public string ScanType { get; set; }
        /// <summary>
        /// Status is required but, as an int, always has a value, so an omitted status becomes 0.
        /// </summary>
        [Required]
        public int Status { get; set; }
        public int? TotalCnt { get; set; }
        [StringLength(32)]
        public string Upi { get; set; }
        [Required]
        [StringLength(30)]
        public string Wono { get; set; }
        public Guid? EngineerWorkOrderId { get; set; }
        /// <summary>
        /// Single, ProductName and IsRework have no annotations, so null and any length are
        /// accepted.
        /// </summary>
        public string Single { get; set; }

        public string ProductName { get; set; }

        public bool? IsRework { get; set; }

        /// <summary>
        /// 改版后是否上传过图片
        /// </summary>
        public bool IsUploadPictures { get; set; }
    }
}
