/*
 * Read shape of a stored fill-optimization log. It adds the Guid Id and the audit fields of
 * AuditedEntityDto<Guid> to the same seventeen values the create DTO carries.
 */
using Fentavan.Optimization.CsvMultitaskOptimizations;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.FillOptimizationLogs
{
    public class FillOptimizationLogDto : AuditedEntityDto<Guid>
    {

          public string PlanNo { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// Has no initializer, so a fresh instance holds the enum's zero value. This can differ
        /// from the Enum.GetValues-based default in the create DTO.
        /// </summary>
        public OptimizeState OptimizeState { get; set; }
        public string ExceptionMsg { get; set; }
        public float UtilizationRate { get; set; }
        public DateTime? StartOptimizateTime { get; set; }
        public DateTime? EndOptimizateTime { get; set; }
        public double? OptimizateTime { get; set; }
        /// <summary>
        /// The nullable IsFill flags are separate from the integer counts beside them, so a null
        /// flag can sit next to any count. The class does not tie the two together.
        /// </summary>
        public  bool? IsFillCPart { get; set; }
        public int FillCPartNum { get; set; }
        public  bool? IsFillStrip { get; set; }
        public int FillStripNum { get; set; }
        public  bool? IsFillStandard { get; set; }
        public int FillStandardNum { get; set; }
        public decimal BoardsUtilizationFillAfter { get; set; }
        public decimal BoardsUtilizationFillBefore { get; set; }
        public decimal BoardsUtilizationDIF { get; set; }
    }
}
