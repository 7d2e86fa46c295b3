using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Warehouse.MaterialRequisitionTypes.ViewModels
{
    /// <summary>
    /// A material requisition type (picking type, generation steps, whether a requisition is made); the limits are those of the create input.
    /// </summary>
    public class MaterialRequisitionTypeViewModel
    {
        public Guid Id { get; set; }
        [Required]
        [StringLength(50)]
        public string GenerationSteps { get; set; }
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
