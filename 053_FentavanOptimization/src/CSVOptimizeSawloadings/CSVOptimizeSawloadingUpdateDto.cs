/*
 * Holds the editable fields of a saw-loading row, mirroring the create input. As there, BoardsCode
 * is the only validated field.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Application.Dtos;


namespace Fentavan.Optimization.CSVOptimizeSawloadings
{
    /// <summary>
    /// CSVOptimizeSawloadings的Update Dto 
    /// </summary>
    public class CSVOptimizeSawloadingUpdateDto
    {
        public short BatchIndex { get; set; }

        public short MaterialIndex { get; set; }

        public int Picture { get; set; }

        [Required]
        [StringLength(50)]
        public string BoardsCode { get; set; }

        public double Length { get; set; }

        public double Width { get; set; }

        [StringLength(100)]
        public string Info { get; set; }

        public int InventoryQty { get; set; }

        public int UseQty { get; set; }

        public double Area { get; set; }

        /// <summary>
        /// PlanNo has no attributes, so unlike the required PlanNo on the other update inputs it
        /// may be null or any length.
        /// </summary>
        public string PlanNo { get; set; }
    }
}
