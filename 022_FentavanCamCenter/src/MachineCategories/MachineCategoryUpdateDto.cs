/*
 * Input for updating a machine category; its fields and limits match MachineCategoryCreateDto, so
 * changing one usually means changing both.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectExtending;

namespace Fentavan.CamCenter.MachineCategories
{
    public class MachineCategoryUpdateDto
    {
        /// <summary>
        /// MachineName must be present and at most 200 characters, the path at most 255 and the
        /// suffix at most 20. The id to update is passed separately to UpdateAsync.
        /// </summary>
        [Required]
        [StringLength(200)]
        public string MachineName { get; set; }

        [StringLength(255)]
        public string OutputFilePath { get; set; }

        [StringLength(20)]
        public string OutputFileSuffix { get; set; }

        public bool IsDefault { get; set; }

        public bool IsEnable { get; set; }

        public string RuleExpression { get; set; }

        public Guid? MachiningTypeId { get; set; }
    }
}
