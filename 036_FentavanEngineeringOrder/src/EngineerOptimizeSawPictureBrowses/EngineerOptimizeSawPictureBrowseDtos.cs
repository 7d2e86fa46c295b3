/*
 * Defines the data shapes for saw picture browse records. These are a create input, an output that
 * adds the entity Id and audit fields, and an update input. There is also an output paired with
 * its work order, and a query input of one work order number with a list of parameters. The create
 * and update inputs share the same members and length limits. They differ only in that the update
 * input marks SawPhoto as required. All validation here is expressed through DataAnnotations
 * attributes on the members.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;

namespace Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses
{
    /// <summary>
    /// Input for a new record; it carries no Id of its own.
    /// </summary>
    public class EngineerOptimizeSawPictureBrowseCreateDto
    {
        /// <summary>
        /// A short can't be null, so [Required] here is met by any value including the default 0;
        /// the same holds for MaterialIndex and Pictures.
        /// </summary>
        [Required]
        public short BatchIndex { get; set; }
        public int? BoardsQty { get; set; }
        public double? BoardsUtilization { get; set; }
        public double? CncHours { get; set; }
        public int? Cycle { get; set; }
        public double? CycleMiniute { get; set; }
        public int? DieCutting { get; set; }
        public double? Hours { get; set; }
        public double? Length { get; set; }
        /// <summary>
        /// StringLength sets only a maximum: a 201-character MaterialCode fails, while null and
        /// empty strings pass.
        /// </summary>
        [StringLength(200)]
        public string MaterialCode { get; set; }
        [Required]
        public short MaterialIndex { get; set; }
        public int? OpenWorkPiece { get; set; }
        [StringLength(30)]
        public string OptimizeParameter { get; set; }
        [Required]
        public int Pictures { get; set; }
        [StringLength(40)]
        public string PlanNo { get; set; }
        [StringLength(200)]
        public string SawInformation { get; set; }
        /// <summary>
        /// Unlike the update input, the photo is optional here, so null is accepted.
        /// </summary>
        public byte[] SawPhoto { get; set; }
        public double? Scrap { get; set; }
        public int? Slanting { get; set; }
        public double? TotalHours { get; set; }
        public double? Width { get; set; }
        [StringLength(30)]
        public string Wono { get; set; }
        public Guid? EngineerWorkOrderId { get; set; }
        public virtual bool IsCancel { get; set; }
        public string Remark { get; set; }
        public virtual ProcessingType ProcessingType { get; set; }
        public string MatID { get; set; }
        /// <summary>
        /// THK is a non-nullable decimal, so leaving it unset gives 0 rather than no value.
        /// </summary>
        public decimal THK { get; set; }
        public string BinCode { get; set; }
        public bool IsSplitSawCuttingPicture { get; set; }
    }

    /// <summary>
    /// Output shape; AuditedEntityDto&lt;Guid&gt; adds Id plus creation and last-modification time
    /// and user fields, and no member here carries validation attributes.
    /// </summary>
    public class EngineerOptimizeSawPictureBrowseDto : AuditedEntityDto<Guid>
    {
        public short BatchIndex { get; set; }
        public int? BoardsQty { get; set; }
        public double? BoardsUtilization { get; set; }
        public double? CncHours { get; set; }
        public int? Cycle { get; set; }
        public double? CycleMiniute { get; set; }
        public int? DieCutting { get; set; }
        public double? Hours { get; set; }
        public double? Length { get; set; }
        public string MaterialCode { get; set; }
        public short MaterialIndex { get; set; }
        public int? OpenWorkPiece { get; set; }
        public string OptimizeParameter { get; set; }
        public int Pictures { get; set; }
        public string PlanNo { get; set; }
        public string SawInformation { get; set; }
        public byte[] SawPhoto { get; set; }
        public double? Scrap { get; set; }
        public int? Slanting { get; set; }
        public double? TotalHours { get; set; }
        public double? Width { get; set; }
        public string Wono { get; set; }
        public Guid? EngineerWorkOrderId { get; set; }
        public virtual bool IsCancel { get; set; }
        public string Remark { get; set; }
        public virtual ProcessingType ProcessingType { get; set; }
        public string MatID { get; set; }
        public decimal THK { get; set; }
        public string BinCode { get; set; }
        public bool IsSplitSawCuttingPicture { get; set; }
    }

    /// <summary>
    /// Update input with the same members as the create input and no Id, so the record being
    /// changed is named outside this object, such as by the Guid key that maps to it in
    /// EngineerDealSplitSawCuttingPictureDto.UpdateOptimizeSawPictureBrowses.
    /// </summary>
    public class EngineerOptimizeSawPictureBrowseUpdateDto
    {
        [Required]
        public short BatchIndex { get; set; }
        public int? BoardsQty { get; set; }
        public double? BoardsUtilization { get; set; }
        public double? CncHours { get; set; }
        public int? Cycle { get; set; }
        public double? CycleMiniute { get; set; }
        public int? DieCutting { get; set; }
        public double? Hours { get; set; }
        public double? Length { get; set; }
        [StringLength(200)]
        public string MaterialCode { get; set; }
        [Required]
        public short MaterialIndex { get; set; }
        public int? OpenWorkPiece { get; set; }
        [StringLength(30)]
        public string OptimizeParameter { get; set; }
        [Required]
        public int Pictures { get; set; }
        [StringLength(40)]
        public string PlanNo { get; set; }
        [StringLength(200)]
        public string SawInformation { get; set; }
        /// <summary>
        /// [Required] on an array rejects only null; an empty byte array still passes.
        /// </summary>
        [Required]
        public byte[] SawPhoto { get; set; }
        public double? Scrap { get; set; }
        public int? Slanting { get; set; }
        public double? TotalHours { get; set; }
        public double? Width { get; set; }
        [StringLength(30)]
        public string Wono { get; set; }
        public Guid? EngineerWorkOrderId { get; set; }
        public virtual bool IsCancel { get; set; }
        public string Remark { get; set; }
        public virtual ProcessingType ProcessingType { get; set; }
        public string MatID { get; set; }
        public decimal THK { get; set; }
        public string BinCode { get; set; }
        public bool IsSplitSawCuttingPicture { get; set; }
    }

    /// <summary>
    /// Pairs a record's output with a work order's output in one result object.
    /// </summary>
    public class EngineerOptimizeSawPictureBrowseWithNavigationPropertiesDto
    {
        public EngineerOptimizeSawPictureBrowseDto EngineerOptimizeSawPictureBrowse { get; set; }

        public Fentavan.EngineeringOrder.EngineerWorkOrders.EngineerWorkOrderDto EngineerWorkOrder { get; set; }

    }

    /// <summary>
    /// Query input naming one work order number and a list of optimize parameter strings; neither
    /// member has validation attributes, so null and an empty list are both accepted.
    /// </summary>
    public class GetEngineerOptimizeSawPictureBrowseForWonoParametersInput
    {
        /// <summary>
        /// 工单号
        /// </summary>
        public string Wono { get; set; }

        /// <summary>
        /// 各工单的各优化参数
        /// </summary>
        public List<string> OptimizeParameters { get; set; }
    }

}
