/*
 * Defines the data shapes for abnormal part records. These are create and update inputs with the
 * same limits, an output with Id and audit fields, a plain search object and a paged filter input.
 * Only the create input starts EAbnormalPartStatus at a chosen member; the update input leaves it
 * at the enum's zero value.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.EngineeringOrder.EngineerOrderAbnormalParts
{
    public class EngineerOrderAbnormalPartCreateDto
    {
        [Required]
        public EAbnormalPartStatus EAbnormalPartStatus { get; set; } = ((EAbnormalPartStatus[])Enum.GetValues(typeof(EAbnormalPartStatus)))[0];
        [StringLength(500)]
        public string Description { get; set; }
        [StringLength(20)]
        public string FCode { get; set; }
        /// <summary>
        /// Handler must hold 1 to 256 characters, not all whitespace; IsGenerate and IsMatchSilo
        /// below are bools, so [Required] accepts false.
        /// </summary>
        [Required]
        [StringLength(256)]
        public string Handler { get; set; }
        public bool? IsCutting { get; set; }
        [Required]
        public bool IsGenerate { get; set; }
        [Required]
        public bool IsMatchSilo { get; set; }
        [StringLength(256)]
        public string OperatePeople { get; set; }
        public Guid? ProductionBatchsId { get; set; }
        /// <summary>
        /// SupplementNo allows up to 50 characters and may be null.
        /// </summary>
        [StringLength(50)]
        public string SupplementNo { get; set; }
    }

    public class EngineerOrderAbnormalPartDto : AuditedEntityDto<Guid>
    {
        public EAbnormalPartStatus EAbnormalPartStatus { get; set; }
        public string Description { get; set; }
        public string FCode { get; set; }
        public string Handler { get; set; }
        public bool? IsCutting { get; set; }
        public bool IsGenerate { get; set; }
        public bool IsMatchSilo { get; set; }
        public string OperatePeople { get; set; }
        public Guid? ProductionBatchsId { get; set; }
        public string SupplementNo { get; set; }
    }

    public class EngineerOrderAbnormalPartUpdateDto
    {
        [Required]
        public EAbnormalPartStatus EAbnormalPartStatus { get; set; }
        [StringLength(500)]
        public string Description { get; set; }
        [StringLength(20)]
        public string FCode { get; set; }
        [Required]
        [StringLength(256)]
        public string Handler { get; set; }
        public bool? IsCutting { get; set; }
        [Required]
        public bool IsGenerate { get; set; }
        [Required]
        public bool IsMatchSilo { get; set; }
        [StringLength(256)]
        public string OperatePeople { get; set; }
        public Guid? ProductionBatchsId { get; set; }
        [StringLength(50)]
        public string SupplementNo { get; set; }
    }
    /// <summary>
    /// Search object without paging or sorting; Id is a non-nullable Guid while the other filters
    /// are nullable or strings, and ExceptBatchStatus uses the batch status enum rather than
    /// EAbnormalPartStatus.
    /// </summary>
    public class GetEAbnormalPartsSearch
    {
        public Guid Id { get; set; }
        public string Handler { get; set; }
        public string SupplementNo { get; set; }
        public string PlanNo { get; set; }
        public bool? IsRework { get; set; }
        public bool? IsCutting { get; set; }
        public bool? IsRelease { get; set; }
        public EAbnormalPartStatus? AbnormalPartStatus { get; set; }
        public Fentavan.EngineeringOrder.EngineerProductionBatches.EngineerBatchStatus? ExceptBatchStatus { get; set; }
    }
    /// <summary>
    /// Paged, sorted filter input mirroring the record's members, with each filter nullable so it
    /// can be omitted.
    /// </summary>
    public class GetEngineerOrderAbnormalPartsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public EAbnormalPartStatus? EAbnormalPartStatus { get; set; }
        public string Description { get; set; }
        public string FCode { get; set; }
        public string Handler { get; set; }
        public bool? IsCutting { get; set; }
        public bool? IsGenerate { get; set; }
        public bool? IsMatchSilo { get; set; }
        public string OperatePeople { get; set; }
        public Guid? ProductionBatchsId { get; set; }
        public string SupplementNo { get; set; }
    }
}
