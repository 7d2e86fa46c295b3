/*
 * Holds the input for creating a saw-loading row. BoardsCode is the only validated field: it is
 * required and at most 50 characters. The numeric fields take 0 when omitted, and PlanNo may be
 * null or any length.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Application.Dtos;


namespace Fentavan.Optimization.CSVOptimizeSawloadings
{
    /// <summary>
    /// CSVOptimizeSawloadings的创建Dto
    /// </summary>
    public class CSVOptimizeSawloadingCreateDto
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

        public string PlanNo { get; set; }
    }
}
