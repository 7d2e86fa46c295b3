/*
 * Input for updating a material requisition type, with the same required fields and length limits
 * as the create input.
 */
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.MaterialRequisitionTypes
{
    public class MaterialRequisitionTypeUpdateDto
    {
        [Required]
        [StringLength(50)]
        public string GenerationSteps { get; set; }
        [Required]
        public int IsMakeMaterialRequisition { get; set; }
        [Required]
        [StringLength(100)]
        public string Name { get; set; }
        /// <summary>
        /// PicKingTypeCode allows 20 characters, fewer than the 30 allowed for PicKingTypeName.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string PicKingTypeCode { get; set; }
        [Required]
        [StringLength(30)]
        public string PicKingTypeName { get; set; }
    }
}
