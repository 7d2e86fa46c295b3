/*
 * Carries the engineering order's batch settings as plain auto-properties, with no validation or
 * logic of its own. A new instance starts with every flag false and every text setting null, so
 * anything that reads it before it is filled sees those defaults rather than stored values.
 */
namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerProduceBatchs.ViewModels
{
    /// <summary>
    /// 工程单批次设置: the engineering order's batch settings, mapped to and from EngineeringBatchSettingDto.
    /// </summary>
    public class EngineeringBatchSettingViewModel
    {
        public bool CreateAllBatchByProductionSolution { get; set; }
        public string Single { get; set; }
        public string OptimizeBatchInputFileCode { get; set; }
        public string OptimizeSolutionInputFileCode { get; set; }
        public bool CreateProductionSolutionAllOrder { get; set; }
        public bool VerificationSolution { get; set; }
        public bool RestWorkOrder { get; set; }
        public string SawPictureNo { get; set; }
        public string UPINo { get; set; }
        public bool CreateSingleEngineerProductionSolutionSingleBatch { get; set; }
        public bool IsCompleteEngineerBatchToCreateOptimizeQueue { get; set; }
        public string RejectProductionSolutions { get; set; }
        public bool IsSplitSawCuttingPicture { get; set; }
        public bool IsMatchProductionLine { get; set; }
        /// <summary>
        /// This path is held as a plain string, and nothing here checks that it exists or is well
        /// formed.
        /// </summary>
        public string SplitSawCuttingPictureSawFilePath { get; set; }
    }
}
