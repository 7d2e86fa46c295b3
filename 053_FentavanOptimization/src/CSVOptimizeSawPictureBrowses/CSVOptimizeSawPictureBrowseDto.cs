/*
 * Returns a saw-picture record with the Id and audit fields from AuditedEntityDto<Guid>. Its field
 * types match the create and update inputs, so nullable measurements that were never set come back
 * as null.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;


namespace Fentavan.Optimization.CSVOptimizeSawPictureBrowses
{
    /// <summary>
    /// CSVOptimizeSawPictureBrowises的相应Dto
    /// </summary>
    public class CSVOptimizeSawPictureBrowseDto : AuditedEntityDto<Guid>
    {
        public short BatchIndex { get; set; }

        public int? BoardsQty { get; set; }

        public double? BoardsUtilization { get; set; }

        public double? CncHours { get; set; }

        public int? Cycle { get; set; }

        public double? CycleMiniute { get; set; }

        public int? DieCutting { get; set; }

        public double? Hours { get; set; }

        public bool IsCancel { get; set; }

        public double? Length { get; set; }

        public string MaterialCode { get; set; }

        public short MaterialIndex { get; set; }

        public int? OpenWorkPiece { get; set; }

        public string OptimizeParameter { get; set; }

        public int Pictures { get; set; }

        public string PlanNo { get; set; }

        public string Remark { get; set; }

        public string SawInformation { get; set; }

        /// <summary>
        /// The full photo travels with every record, Base64-encoded in JSON, so a list of these
        /// DTOs grows with the image sizes.
        /// </summary>
        public byte[] SawPhoto { get; set; }

        public double? Scrap { get; set; }

        public int? Slanting { get; set; }

        public double? TotalHours { get; set; }

        public double? Width { get; set; }
    }
}
