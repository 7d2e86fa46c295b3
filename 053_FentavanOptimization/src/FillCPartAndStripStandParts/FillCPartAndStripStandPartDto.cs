/*
 * Returns a stored part record to callers. It has the same business fields as the create and
 * update DTOs, plus the key and audit data inherited from ABP's AuditedEntityDto<Guid>: Id,
 * CreationTime, CreatorId, LastModificationTime and LastModifierId. It carries no validation
 * attributes, so the length caps of the input DTOs are not re-checked on this shape.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.FillCPartAndStripStandParts
{
    /// <summary>
    /// The base class already declares Id and the audit fields, so adding properties with those
    /// names here would hide them.
    /// </summary>
    public class FillCPartAndStripStandPartDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }
        public string MaterialCode { get; set; }
        public string MaterialName { get; set; }
        /// <summary>
        /// Length, Width and Thk use float, matching the input DTOs, so a value passes through
        /// create and read without a type conversion.
        /// </summary>
        public float Length { get; set; }
        public float Width { get; set; }
        public float Thk { get; set; }
        public int Qty { get; set; }
        public string OrginalUPI { get; set; }
        public string UPI { get; set; }
        /// <summary>
        /// PartType is returned as a plain enum value; the Typical_C default exists only on the
        /// create DTO.
        /// </summary>
        public PartType PartType { get; set; }
        public string OrderId { get; set; }
        public string Pictures { get; set; }
        public string PlanFetchNo { get; set; }
        public string OrderSelfId { get; set; }
        public string Remark3 { get; set; }
        /// <summary>
        /// Info01 to Info50 mirror the fifty Info slots of the input DTOs, but they are plain
        /// strings with no length cap on this type.
        /// </summary>
        public string Info01 { get; set; }
        public string Info02 { get; set; }
        public string Info03 { get; set; }
        public string Info04 { get; set; }
        public string Info05 { get; set; }
        public string Info06 { get; set; }
        public string Info07 { get; set; }
        public string Info08 { get; set; }
        public string Info09 { get; set; }
        public string Info10 { get; set; }
        public string Info11 { get; set; }
        public string Info12 { get; set; }
        public string Info13 { get; set; }
        public string Info14 { get; set; }
        public string Info15 { get; set; }
        public string Info16 { get; set; }
        public string Info17 { get; set; }
        public string Info18 { get; set; }
        public string Info19 { get; set; }
        public string Info20 { get; set; }
        public string Info21 { get; set; }
        public string Info22 { get; set; }
        public string Info23 { get; set; }
        public string Info24 { get; set; }
        public string Info25 { get; set; }
        public string Info26 { get; set; }
        public string Info27 { get; set; }
        public string Info28 { get; set; }
        public string Info29 { get; set; }
        public string Info30 { get; set; }
        public string Info31 { get; set; }
        public string Info32 { get; set; }
        public string Info33 { get; set; }
        public string Info34 { get; set; }
        public string Info35 { get; set; }
        public string Info36 { get; set; }
        public string Info37 { get; set; }
        public string Info38 { get; set; }
        public string Info39 { get; set; }
        public string Info40 { get; set; }
        public string Info41 { get; set; }
        public string Info42 { get; set; }
        public string Info43 { get; set; }
        public string Info44 { get; set; }
        public string Info45 { get; set; }
        public string Info46 { get; set; }
        public string Info47 { get; set; }
        public string Info48 { get; set; }
        public string Info49 { get; set; }
        public string Info50 { get; set; }
    }
}
