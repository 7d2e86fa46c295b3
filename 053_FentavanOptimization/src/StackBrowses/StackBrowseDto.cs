/*
 * Read model for one stack-browse row, with Id from EntityDto<Guid>. It carries every member of
 * the create DTO.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.StackBrowses
{
    public class StackBrowseDto : EntityDto<Guid>
    {
        public string MatID { get; set; }

        public decimal Length { get; set; }

        public decimal Width { get; set; }

        public decimal Thickness { get; set; }

        public string OptimizationRun { get; set; }

        public int TotalNum { get; set; }

        public int StackCount { get; set; }

        /// <summary>
        /// CreationDate stays nullable, so a row may come back with no date.
        /// </summary>
        public DateTime? CreationDate { get; set; }

        public string Height { get; set; }

        public string TotalHeight { get; set; }

        public string StackSequence { get; set; }

        public int MaterialSeq { get; set; }

        public string MatCode { get; set; }

        public float MaterialSecond { get; set; }

        public float TotalCycleSecond { get; set; }

        public int? SerialNumber { get; set; }

        /// <summary>
        /// SawFilePath is the only member of this read model that keeps a length attribute, and the
        /// attribute takes effect only where this DTO is itself validated.
        /// </summary>
        [StringLength(200)]
        public string SawFilePath { get; set; }

    }
}
