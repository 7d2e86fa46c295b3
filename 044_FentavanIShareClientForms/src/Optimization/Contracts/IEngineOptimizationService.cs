/*
 * Declares the engine-based optimization workflow. It creates optimizations from CSV files under
 * an OptimizationEngineSettingDto, with a minute timeout and optional batch inputs. It analyses
 * CSV, saw, output CSV and bdx files, writes queue logs that can carry many engine result DTO
 * lists, and splits a CSV batch into named groups of parts according to separation rules. The
 * EngineCsvInformationDto links the analysis, logging and splitting calls.
 */
using DevExpress.XtraSplashScreen;
using Fentavan.Utility.Data;
using Fentavan.iShare.Client.Forms.Optimization.Enums;
using Fentavan.Optimization.CSVOptimizeLogs;
using Fentavan.Optimization.EngineCsvDetailParts;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.Optimization.EngineOptimizationBatchMaterials;
using Fentavan.Optimization.EngineOptimizationBigBoardResults;
using Fentavan.Optimization.EngineOptimizationMaterialsResults;
using Fentavan.Optimization.EngineOptimizationPictureResults;
using Fentavan.Optimization.EngineOptimizationResults;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.SplitOrder.Factorys;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.Contracts
{
    /// <summary>
    /// Marked ITransientDependency, so ABP creates a new instance for each resolution. The engine
    /// settings DTO is passed to each call that needs it.
    /// </summary>
    public interface IEngineOptimizationService : ITransientDependency
    {
        /// <summary>
        /// 执行CutRite优化ExecuteOptimize
        /// </summary>
        /// <param name="newcsvFile_Path"></param>
        /// <param name="optimizeSettingDto"></param>
        /// <param name="planNo"></param>
        /// <returns></returns>
        Task<OperationResult> EngineOptimizeCreateAsync(string newcsvFile_Path, OptimizationEngineSettingDto optimizeSettingDto, int minuteTimeOut, bool isBatchOptimize = false, string planNo = "", List<string> generateCsvPath = null);

        /// <summary>
        /// 按排队编号写排队优化日志
        /// </summary>
        /// <param name="currOptimizeQueueDto"></param>
        /// <param name="importPartSawParams"></param>
        /// <param name="importPartOptParams"></param>
        /// <param name="newcsvFile_Path"></param>
        /// <param name="exceptionMsg"></param>
        /// <param name="updateStatus"></param>
        /// <returns></returns>
        Task<CSVOptimizeLogDto> QueueWriteOptimizeLogAsync(
            EngineCsvInformationDto currOptimizeQueueDto, string importPartSawParams, string importPartOptParams, string newcsvFile_Path,
            string exceptionMsg, string updateStatus, EngineOptimizationResultCreateDto engineOptimizationResultCreateDtos = null, List<EngineOptimizationMaterialsResultCreateDto> engineOptimizationMaterialsResultCreateDtos = null, List<EngineOptimizationPictureResultCreateDto> engineOptimizationPictureResultCreateDtos = null, List<EngineOptimizationBigBoardResultCreateDto> engineOptimizationBigBoardResultCreateDtos = null, EngineOptimizationResultCreateDto engineOptimizationResultCreateDtos2 = null, List<EngineOptimizationPictureResultCreateDto> engineOptimizationPictureResultCreateDtos2 = null, List<EngineOptimizationBigBoardResultCreateDto> engineOptimizationBigBoardResultCreateDtos2 = null, List<EngineOptimizationMaterialsResultCreateDto> engineOptimizationMaterialsResultCreateDtos2 = null, string outPath = null, string reportPath = null, string userNamePath = null, string ip = null, bool hasDRATANOR_Output = false);
        /// <summary>
        /// priority is required. optimizeStatus defaults to 0 and zipName is optional.
        /// </summary>
        Task<OperationResult> CsvFileAnalysis(string csvFile_Path, OptimizationEngineSettingDto optimizeSettingDto, int priority, int optimizeStatus = 0, string zipName = "");
        /// <summary>
        /// Has the same parameter list as CsvFileAnalysis, but takes a saw file path instead of a
        /// CSV path.
        /// </summary>
        Task<OperationResult> SawFileAnalysis(string sawFile_Path, OptimizationEngineSettingDto optimizeSettingDto, int priority, int optimizeStatus = 0, string zipName = "");
        /// <summary>
        /// Works against an existing EngineCsvInformationDto and has no priority or status
        /// parameters.
        /// </summary>
        Task<OperationResult> OutputCsvFileAnalysis(string csvFile_Path, OptimizationEngineSettingDto _optimizationEngineSettingDto, EngineCsvInformationDto engineCsvInformationDto);
        /// <summary>
        /// Takes only the engine settings DTO and reports through OperationResult.
        /// </summary>
        Task<OperationResult> CheckandUpdateStandardWorkstation(OptimizationEngineSettingDto optimizeSettingdto);
        /// <summary>
        /// Unlike the other analysis methods, it returns the batch material create DTOs directly,
        /// tied to the given plan number.
        /// </summary>
        Task<List<EngineOptimizationBatchMaterialCreateDto>> BdxFileAnalysis(string bdxFile_Path,string planNo);

        /// <summary>
        /// Takes no inputs and returns an int.
        /// </summary>
        Task<int> OptimizationVersion();
        /// <summary>
        /// 优化切割分批处理
        /// </summary>
        /// <param name="SeparateRules"></param>
        /// <param name="engineCsvInformationDto"></param>
        /// <param name="importFileSettingDetailDtos"></param>
        /// <param name="optimizeNameType"></param>
        /// <returns></returns>
        Task<Dictionary<string, List<EngineCsvDetailPartDto>>> OptimizeSplitBatchAsync(string SeparateRules,EngineCsvInformationDto engineCsvInformationDto, List<EngineImportFileSettingDetailDto> importFileSettingDetailDtos, OptimizeNameType optimizeNameType);
    }
}
