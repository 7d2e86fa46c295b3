/*
 * Returns one fill result comparison. Its fields match the create input, and the Guid Id and
 * creation and modification audit fields come from AuditedEntityDto.
 */
using System;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OptimizationFillResultCompares
{
    public class OptimizationFillResultCompareDto : AuditedEntityDto<Guid>
    {
        public string Wono { get; set; }

        public string OptimizeTime { get; set; }

        public string UpdateStatus { get; set; }

        public string ExceptionMsg { get; set; }

        public DateTime? EndTime { get; set; }

        public float BoardsUtilization { get; set; }

        public float GeneratePartPerMin { get; set; }

        public string ImportPartSawParams { get; set; }

        public string ImportPartOptParams { get; set; }

        public string ImportSourceFileName { get; set; }

        public int ImportSourceFileRows { get; set; }

        public string ImportTargetFileName { get; set; }

        public int ImportTargetFileRows { get; set; }

        public float Boardm2 { get; set; }

        public float TotalHours { get; set; }

        public int PartQtys { get; set; }

        public int BoardQtys { get; set; }

        public int PictureQtys { get; set; }

        public int Cycle { get; set; }

        public string TotalHoursMinuteStr { get; set; }

        public string BoardsNumStr { get; set; }

        public float Cutlength { get; set; }

        public float ProductedPartm2 { get; set; }

        /// <summary>
        /// The field is declared as bool, the same type as the Boolean used in the create and
        /// update DTOs.
        /// </summary>
        public bool Fill { get; set; }

    }
}
