/*
 * Output shape of one saw picture browse row. AuditedEntityDto<Guid> adds the Id and the creation
 * and modification audit fields, and the rest mirrors the create and update DTOs without
 * validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionSolutionSawPictureBrowses
{
    public class ProductionSolutionSawPictureBrowseDto : AuditedEntityDto<Guid>
    {
        public string SolutionNo { get; set; }
        public ushort BatchIndex { get; set; }
        public ushort MaterialIndex { get; set; }
        public int Pictures { get; set; }
        public string MaterialCode { get; set; }
        public double? Length { get; set; }
        public double? Width { get; set; }
        public double? Scrap { get; set; }
        public int? BoardsQty { get; set; }
        public int? Cycle { get; set; }
        public int? Slanting { get; set; }
        public int? DieCutting { get; set; }
        public double? CycleMiniute { get; set; }
        public float? TotalHours { get; set; }
        public int? OpenWorkPiece { get; set; }
        public string SawInformation { get; set; }
        public double? Hours { get; set; }
        public double? CncHours { get; set; }
        public double? BoardsUtilization { get; set; }
        /// <summary>
        /// JSON serializers such as System.Text.Json write a byte array as a base64 string, so each
        /// serialized row carries the whole picture inline.
        /// </summary>
        public byte[] SawPhoto { get; set; }
        public string OptParameter { get; set; }
        public string SawParameter { get; set; }
        public Guid? ProductionSolutionId { get; set; }
    }
}
