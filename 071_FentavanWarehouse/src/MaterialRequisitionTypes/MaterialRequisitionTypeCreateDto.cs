/*
 * Input for creating a material requisition type; every field is marked required and each string
 * is length-capped.
 */
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.MaterialRequisitionTypes
{
    public class MaterialRequisitionTypeCreateDto
    {
        [Required]
        [StringLength(50)]
        public string GenerationSteps { get; set; }
        /// <summary>
        /// IsMakeMaterialRequisition is an int, so Required cannot reject it; an omitted value
        /// arrives as 0.
        /// </summary>
        [Required]
        public int IsMakeMaterialRequisition { get; set; }
        [Required]
        [StringLength(100)]
        public string Name { get; set; }
        [Required]
        [StringLength(20)]
        public string PicKingTypeCode { get; set; }
        [Required]
        [StringLength(30)]
        public string PicKingTypeName { get; set; }
    }
}
