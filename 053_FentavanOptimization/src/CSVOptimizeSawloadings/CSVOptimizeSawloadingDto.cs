/*
 * Returns a saw-loading row with the Id and audit fields from AuditedEntityDto<Guid> and the same
 * fields as the create and update inputs.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;


namespace Fentavan.Optimization.CSVOptimizeSawloadings
{
    /// <summary>
    /// CSVOptimizeSawloadings的相应Dto
    /// </summary>
    public class CSVOptimizeSawloadingDto : AuditedEntityDto<Guid>
    {
        public short BatchIndex { get; set; }

        public short MaterialIndex { get; set; }

        public int Picture { get; set; }

        public string BoardsCode { get; set; }

        public double Length { get; set; }

        public double Width { get; set; }

        public string Info { get; set; }

        public int InventoryQty { get; set; }

        public int UseQty { get; set; }

        /// <summary>
        /// Area is its own stored property, and nothing in this type derives it from Length and
        /// Width.
        /// </summary>
        public double Area { get; set; }

        public string PlanNo { get; set; }
    }
}
