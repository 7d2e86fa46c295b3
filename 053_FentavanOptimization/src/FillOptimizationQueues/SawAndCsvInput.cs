/*
 * Input that bundles saw and CSV file text with the plan number, file name, utilization rate and
 * three fill choices.
 */
namespace Fentavan.Optimization.FillOptimizationQueues
{
    public class SawAndCsvInput
    {
        public string SawFileData { get; set; }
        public string CsvFileData { get; set; }
        public string PlanNo { get; set; }
        public string FileName { get; set; }
        public float UtilizationRate { get; set; }
        /// <summary>
        /// These flags are plain bool rather than bool? as on the queue DTOs, so an unset flag is
        /// false instead of null.
        /// </summary>
        public bool IsFillCPart { get; set; }
        public bool IsFillStrip { get; set; }
        public bool IsFillStandard { get; set; }
    }
}
