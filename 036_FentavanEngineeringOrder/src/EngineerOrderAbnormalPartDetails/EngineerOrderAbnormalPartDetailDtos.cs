/*
 * Defines the data shapes for abnormal part detail records. These are create and update inputs
 * with DataAnnotations limits, an output carrying Id and audit fields, an output paired with an
 * abnormal part, and a paged filter input. Create and update inputs hold the same members and
 * limits. The one difference is that only the create input starts EAbnormalPartType at a chosen
 * enum member.
 */
using Fentavan.EngineeringOrder.EngineerOrderAbnormalParts;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
namespace Fentavan.EngineeringOrder.EngineerOrderAbnormalPartDetails
{
    public class EngineerOrderAbnormalPartDetailCreateDto
    {
        [Required]
        public EAbnormalPartType EAbnormalPartType { get; set; } = ((EAbnormalPartType[])Enum.GetValues(typeof(EAbnormalPartType)))[0];
        public string AbnormalRemark { get; set; }
        /// <summary>
        /// Length limits cap only the upper end: a 33-character Barcode fails, and null passes
        /// because StringLength skips null.
        /// </summary>
        [StringLength(32)]
        public string Barcode { get; set; }
        public float? Cleng { get; set; }
        public decimal? Cost { get; set; }
        public float? CThk { get; set; }
        public float? CWidth { get; set; }
        public string Description { get; set; }
        [StringLength(255)]
        public string DetailName { get; set; }
        [StringLength(20)]
        public string FCode { get; set; }
        public bool? IsCutting { get; set; }
        /// <summary>
        /// A bool is never null, so [Required] is met by false as well as true; the same holds on
        /// the update input.
        /// </summary>
        [Required]
        public bool IsMatchSilo { get; set; }
        public string MatBestellung { get; set; }
        public string MatComment { get; set; }
        public string Matgrid { get; set; }
        [StringLength(100)]
        public string Matid { get; set; }
        [StringLength(100)]
        public string Matname { get; set; }
        public string MatOrderId { get; set; }
        /// <summary>
        /// For strings, [Required] rejects null, empty and whitespace-only text, and
        /// StringLength(30) then caps it, so an OrderId must have 1 to 30 characters with at least
        /// one non-space.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        [Required]
        [StringLength(30)]
        public string PlanNo { get; set; }
        public string Process { get; set; }
        /// <summary>
        /// Processed, Routing and Solution share a 500-character cap; Description, AbnormalRemark,
        /// MatBestellung, MatComment, Matgrid and MatOrderId have no cap at all.
        /// </summary>
        [StringLength(500)]
        public string Processed { get; set; }
        public Guid? ProductionBatchDetailPartId { get; set; }
        public string Responsible { get; set; }
        [StringLength(500)]
        public string Routing { get; set; }
        [StringLength(500)]
        public string Solution { get; set; }
        public string Station { get; set; }
        public string WorkGroup { get; set; }
        public Guid? EngineerOrderAbnormalPartId { get; set; }
        [StringLength(255)]
        public string AbnormalPartTypeComment { get; set; }
    }

    /// <summary>
    /// Output shape with the Id and audit fields from AuditedEntityDto&lt;Guid&gt;; the batch
    /// update wrapper carries a list of this type, so it serves as input too.
    /// </summary>
    public class EngineerOrderAbnormalPartDetailDto : AuditedEntityDto<Guid>
    {
        public EAbnormalPartType EAbnormalPartType { get; set; }
        public string AbnormalRemark { get; set; }
        public string Barcode { get; set; }
        public float? Cleng { get; set; }
        public decimal? Cost { get; set; }
        public float? CThk { get; set; }
        public float? CWidth { get; set; }
        public string Description { get; set; }
        public string DetailName { get; set; }
        public string FCode { get; set; }
        public bool? IsCutting { get; set; }
        public bool IsMatchSilo { get; set; }
        public string MatBestellung { get; set; }
        public string MatComment { get; set; }
        public string Matgrid { get; set; }
        public string Matid { get; set; }
        public string Matname { get; set; }
        public string MatOrderId { get; set; }
        public string OrderId { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        public string PlanNo { get; set; }
        public string Process { get; set; }
        public string Processed { get; set; }
        public Guid? ProductionBatchDetailPartId { get; set; }
        public string Responsible { get; set; }
        public string Routing { get; set; }
        public string Solution { get; set; }
        public string Station { get; set; }
        public string WorkGroup { get; set; }
        public Guid? EngineerOrderAbnormalPartId { get; set; }
        /// <summary>
        /// AbnormalPartTypeComment is the only member of this output type with a length attribute,
        /// matching the 255 cap on both inputs.
        /// </summary>
        [StringLength(255)]
        public string AbnormalPartTypeComment { get; set; }
    }

    public class EngineerOrderAbnormalPartDetailUpdateDto
    {
        /// <summary>
        /// There is no initializer, so a new update object holds the enum's zero value. With
        /// members 1 and 2, that value is 0, which is no member. [Required] still passes because an
        /// enum can't be null.
        /// </summary>
        [Required]
        public EAbnormalPartType EAbnormalPartType { get; set; }
        public string AbnormalRemark { get; set; }
        [StringLength(32)]
        public string Barcode { get; set; }
        public float? Cleng { get; set; }
        public decimal? Cost { get; set; }
        public float? CThk { get; set; }
        public float? CWidth { get; set; }
        public string Description { get; set; }
        [StringLength(255)]
        public string DetailName { get; set; }
        [StringLength(20)]
        public string FCode { get; set; }
        public bool? IsCutting { get; set; }
        [Required]
        public bool IsMatchSilo { get; set; }
        public string MatBestellung { get; set; }
        public string MatComment { get; set; }
        public string Matgrid { get; set; }
        [StringLength(100)]
        public string Matid { get; set; }
        [StringLength(100)]
        public string Matname { get; set; }
        public string MatOrderId { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        [Required]
        [StringLength(30)]
        public string PlanNo { get; set; }
        public string Process { get; set; }
        [StringLength(500)]
        public string Processed { get; set; }
        public Guid? ProductionBatchDetailPartId { get; set; }
        public string Responsible { get; set; }
        [StringLength(500)]
        public string Routing { get; set; }
        [StringLength(500)]
        public string Solution { get; set; }
        public string Station { get; set; }
        public string WorkGroup { get; set; }
        public Guid? EngineerOrderAbnormalPartId { get; set; }
        [StringLength(255)]
        public string AbnormalPartTypeComment { get; set; }
    }
    /// <summary>
    /// Pairs a detail's output with an abnormal part's output in one result object.
    /// </summary>
    public class EngineerOrderAbnormalPartDetailWithNavigationPropertiesDto
    {
        public EngineerOrderAbnormalPartDetailDto EngineerOrderAbnormalPartDetail { get; set; }

        public EngineerOrderAbnormalPartDto EngineerOrderAbnormalPart { get; set; }
    }
    /// <summary>
    /// Paged, sorted filter input; PagedAndSortedResultRequestDto adds Sorting, SkipCount and
    /// MaxResultCount, and every filter member is nullable or a reference type, so each can be left
    /// unset.
    /// </summary>
    public class GetEngineerOrderAbnormalPartDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public EAbnormalPartType? EAbnormalPartType { get; set; }
        public string AbnormalRemark { get; set; }
        public string Barcode { get; set; }
        /// <summary>
        /// SupplementNo is a member of EngineerOrderAbnormalPartDto, not of the detail types, so
        /// this filter refers to abnormal part data.
        /// </summary>
        public string SupplementNo { get; set; }
        /// <summary>
        /// Min and Max come in pairs for Cleng, Cost, CThk and CWidth, and each bound is nullable,
        /// so one side can be given without the other.
        /// </summary>
        public float? ClengMin { get; set; }
        public float? ClengMax { get; set; }

        public decimal? CostMin { get; set; }
        public decimal? CostMax { get; set; }

        public float? CThkMin { get; set; }
        public float? CThkMax { get; set; }

        public float? CWidthMin { get; set; }
        public float? CWidthMax { get; set; }

        public string Description { get; set; }
        public string DetailName { get; set; }
        public string FCode { get; set; }
        public bool? IsCutting { get; set; }
        public bool? IsMatchSilo { get; set; }
        public string MatBestellung { get; set; }
        public string MatComment { get; set; }
        public string Matgrid { get; set; }
        public string Matid { get; set; }
        public string Matname { get; set; }
        public string MatOrderId { get; set; }
        public string OrderId { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        public string PlanNo { get; set; }
        public string Process { get; set; }
        public string Processed { get; set; }
        public Guid? ProductionBatchDetailPartId { get; set; }
        public string Responsible { get; set; }
        public string Routing { get; set; }
        public string Solution { get; set; }
        public string Station { get; set; }
        public string WorkGroup { get; set; }
        public Guid? EngineerOrderAbnormalPartId { get; set; }
    }
}
