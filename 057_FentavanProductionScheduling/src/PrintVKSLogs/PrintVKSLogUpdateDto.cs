using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.PrintVKSLogs
{
    /// <summary>
    /// Create and update input of a VKS print log; string lengths as PrintVKSLogConsts.
    /// </summary>
    public class PrintVKSLogUpdateDto
    {
        public decimal CartonLength { get; set; }
        public decimal CartonWidth { get; set; }
        public decimal CartonHeight { get; set; }
        public int Cnt { get; set; }
        [StringLength(PrintVKSLogConsts.CartonTypeMaxLength)]
        public string CartonType { get; set; }
        [StringLength(PrintVKSLogConsts.PrintingStationMaxLength)]
        public string PrintingStation { get; set; }
        public PrintingStatus PrintingStatus { get; set; }
        public string PrintingMsg { get; set; }
    }
}
