/*
 * Carries one remaining-material record out to callers, with the same fields as the create and
 * update DTOs plus the Guid Id and the creation and last-modification audit values inherited from
 * ABP's AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.FillCPartAndStripRemainingMaterials
{
    /// <summary>
    /// It has no validation attributes, so nothing on this type checks lengths or required values.
    /// </summary>
    public class FillCPartAndStripRemainingMaterialDto : AuditedEntityDto<Guid>
    {
        public string FileName { get; set; }
        public string MaterialCode { get; set; }
        public string MaterialName { get; set; }
        /// <summary>
        /// Length, Width and Thk stay decimal, matching the input DTOs, so values pass through
        /// without any double rounding.
        /// </summary>
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Thk { get; set; }
        public string PlanNo { get; set; }
        public string PictureNumber { get; set; }
        public string Upi { get; set; }
        /// <summary>
        /// The names of Info01 to Info50 match the input DTOs' slots one for one.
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
