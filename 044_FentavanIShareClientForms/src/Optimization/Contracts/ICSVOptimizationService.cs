/*
 * Declares the CSV-driven optimization workflow. It imports material stock into the nesting stock,
 * runs CutRite optimization for a plan or queue entry, and writes and updates optimization logs.
 * It also reads saw, mdb and CSV outputs back into boards, offcuts, work orders and production
 * batches. A separate region handles fill tasks: unzipping them into queues, running fill
 * optimization and recording the comparison results. Most methods report through OperationResult.
 * Plan numbers and the OffCutOptimizationSettingDto recur across the methods as the shared context
 * passed on each call.
 */
using Fentavan.iShare.Client.Forms.Optimization.Enums;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Fentavan.Utility.Data;
using Fentavan.ProductionScheduling.PartSawParams;
using Fentavan.ProductionScheduling.PartOptParams;
using Fentavan.Optimization.CSVOptimizeLogs;
using Fentavan.Optimization.CSVOptimizeQueues;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using Fentavan.SplitOrder.Factorys;
using Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.Settings;

namespace Fentavan.iShare.Client.Forms.Optimization.Contracts
{
    /// <summary>
    /// Marked ITransientDependency, so ABP's conventional registration creates a new instance for
    /// each resolution. Plan numbers, file paths and settings DTOs reach the methods as arguments.
    /// </summary>
    public interface ICSVOptimizationService : ITransientDependency
    {
        /// <summary>
        /// 读取材料W表并写入排样Stock表
        /// </summary>
        /// <param name="stockPath">文件路径</param>
        /// <param name="matIdList">材料ID列表</param>
        /// <param name="planNo">生产PlanNo</param>
        /// <param name="productionBatchDetailPartList">生产批次详细零件列表</param>
        /// <param name="importFileSettingDetailDtos"></param>
        /// <param name="factoryDto"></param>
        /// <param name="optimizeCallType">优化类型</param>
        /// <param name="isAutoOptimize">是否自动排队</param>
        /// <param name="isTaskOptimize">是否任务优化</param>
        /// <returns>返回操作结果</returns>     
        Task<OperationResult> ImportMaterialStockAsync(string stockPath, List<string> matIdList, string planNo, List<ProductionBatchDetailPartDto> productionBatchDetailPartList, List<ImportFileSettingDetailDto> importFileSettingDetailDtos, FactoryDto factoryDto, OptimizeCallType optimizeCallType, bool isAutoOptimize = false, bool isTaskOptimize = false);
        /// <summary>
        /// 执行CutRite优化ExecuteOptimize
        /// </summary>
        /// <param name="newcsvFile_Path"></param>
        /// <param name="exportPath"></param>
        /// <param name="stockPath"></param>
        /// <param name="sysexportPath"></param>
        /// <param name="matId_List"></param>
        /// <param name="planNo"></param>
        /// <param name="partSawParamCode"></param>
        /// <param name="partOptParamCode"></param>
        /// <param name="filename"></param>
        /// <param name="optimizeQueue"></param>
        /// <param name="optimizeSettingDto"></param>
        /// <param name="offCutOptimizationSettingDto"></param>
        /// <param name="importFileSettingDetailDtos"></param>
        /// <param name="factoryDto"></param>
        /// <param name="isTransomOptimize">是否上下游任务优化</param>
        /// <returns></returns>
        Task<OperationResult> CutRiteOptimizeAsync(string newcsvFile_Path, string exportPath, string stockPath, string sysexportPath, List<string> matId_List, string planNo, string partSawParamCode, string partOptParamCode, string filename, CSVOptimizeQueueDto optimizeQueue, OptimizeSettingDto optimizeSettingDto, OffCutOptimizationSettingDto offCutOptimizationSettingDto, List<ImportFileSettingDetailDto> importFileSettingDetailDtos, FactoryDto factoryDto, bool isTransomOptimize = false);

        /// <summary>
        /// 按排队编号写排队优化日志
        /// </summary>
        /// <param name="currOptimizeQueueDto"></param>
        /// <param name="partSawParamCode"></param>
        /// <param name="partOptParamCode"></param>
        /// <param name="newcsvFile_Path"></param>
        /// <param name="exceptionMsg"></param>
        /// <param name="updateStatus"></param>
        /// <returns></returns>
        Task<CSVOptimizeLogDto> QueueWriteOptimizeLogAsync(CSVOptimizeQueueDto currOptimizeQueueDto, string partSawParamCode, string partOptParamCode, string newcsvFile_Path, string exceptionMsg, string updateStatus, string optimizeType);

        /// <summary>
        /// 优化工序板号 板件ID板件数量
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="offCutOptimizationSettingDto"></param>
        /// <returns></returns>
        Task<OperationResult> CsvOptimizeWorkorderMaterialAsync(string filename, string optPartParameter, string planNo, OffCutOptimizationSettingDto offCutOptimizationSettingDto, string sawPhotoPath = "", int defaultupiFiledCount = 20, bool isImportOptimizeData = false);

        /// <summary>
        /// 优化订单号 政府部分参数
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="optPartParameter"></param>
        /// <param name="planNo"></param>
        /// <param name="offCutOptimizationSettingDto"></param>
        /// <returns></returns>
        Task<OperationResult> CsvOptimizeOrderDataAsync(string filename, string optPartParameter, string planNo, OffCutOptimizationSettingDto offCutOptimizationSettingDto, string sawPhotoPath = "", int defaultupiFiledCount = 20);
        /// <summary>
        /// 处理后台优化的类型
        /// </summary>

        /// <returns></returns>
        Task<OperationResult> DealCustomOptimizationAsync(string backOptimizeCsv, string[] dataParams, string stockPath, string exportPath, string planNo, string reportName, string reportXml, string optPartParameter, OffCutOptimizationSettingDto offCutOptimizationSettingDto, List<ImportFileSettingDetailDto> importFileSettingDetailDtos, OptimizeCallType optimizeCallType, string FCode, bool isAutoOptimize = false);
        /// <summary>
        /// Takes a stock path, a nesting result object, an optimization type string and fCode.
        /// DetalUseBoard2Async further down has the identical parameter list.
        /// </summary>
        Task<OperationResult> DetalUseBoardAsync(string stockPath, ResultNestingEntityDIC result, string optimizationType, string fCode);
        /// <summary>
        /// The counterpart of DetalUseBoardAsync. It takes only the stock path and the nesting
        /// result, with no optimization type or fCode.
        /// </summary>
        Task<OperationResult> DetalNoUseBoardAsync(string stockPath, ResultNestingEntityDIC result);
        /// <summary>
        /// 根据排队编号自动或手动优化
        /// </summary>
        /// <param name="optimizeQueue"></param>
        /// <param name="offCutOptimizationSettingDto"></param>
        /// <param name="partOptParamDto"></param>
        /// <param name="partSawParamDto"></param>
        /// <param name="optimizeSettingDto"></param>
        /// <param name="factoryDto"></param>
        /// <param name="importFileSettingDetailDtos"></param>
        /// <returns></returns>
        Task<OperationResult> ScheduleAutoOptimizeQueueAsync(CSVOptimizeQueueDto optimizeQueue, OffCutOptimizationSettingDto offCutOptimizationSettingDto, PartOptParamDto partOptParamDto, PartSawParamDto partSawParamDto, OptimizeSettingDto optimizeSettingDto, FactoryDto factoryDto, List<ImportFileSettingDetailDto> importFileSettingDetailDtos);
        /// <summary>
        /// Takes the queue entry, a target OptimizeStatus, a separate updateStatus string, the
        /// three parameter DTOs, the CSV path and a message. It returns a CSVOptimizeLogDto, like
        /// the two log-writing methods.
        /// </summary>
        Task<CSVOptimizeLogDto> UpdateOptimizeQueueStatusAsync(CSVOptimizeQueueDto optimizeQueue, OptimizeStatus optimizeStatus, string updateStatus, OffCutOptimizationSettingDto offCutOptimizationSettingDto, PartOptParamDto partOptParamDto, PartSawParamDto partSawParamDto, string newcsvFile_Path, string msg);

        /// <summary>
        /// 处理文件状态
        /// </summary>
        /// <param name="csvFilePath"></param>
        void DealCsvFileStatus(string csvFilePath);


        /// <summary>
        /// Reads the file at filePath according to the import settings list. isCsvContainParam has
        /// no default, so every caller must state it.
        /// </summary>
        Task<OperationResult> ReadCSVWriteProductionBatchAsync(List<ImportFileSettingViewModel> importFileSettings, string filePath, bool isCsvContainParam);

        /// <summary>
        /// 读入CutRiteBoard
        /// </summary>
        /// <param name="userNamePath"></param>
        /// <param name="mdbFile"></param>
        /// <returns></returns>
        Task<OperationResult> ReadCutRiteBoardAsync(string userNamePath, string mdbFile);
        /// <summary>
        /// Takes a file name and a separate safeName string, with no settings DTO, and returns an
        /// OperationResult.
        /// </summary>
        Task<OperationResult> ReadMdbWriteOffcutAsync(string filename, string safeName);
        /// <summary>
        /// Needs only the stock path. Unlike ReadSawWriteOptimizationFillResultCompares, it takes
        /// no queue entry and no saw file name.
        /// </summary>
        Task<OperationResult> ReadSawWriteOffcutAsync(string stockPath);

        /// <summary>
        /// Shares the exact parameter list and return type of DetalUseBoardAsync, so only the
        /// method name decides which of the two runs.
        /// </summary>
        Task<OperationResult> DetalUseBoard2Async(string stockPath, ResultNestingEntityDIC result, string optimizationType, string fCode);


        /// <summary>
        /// Overloaded with the bool-returning CheckOptimizedData further down. This overload is
        /// chosen when an int noOptimizePartCsvCount is passed. It returns an int, and
        /// isAutoOptimize defaults to false.
        /// </summary>
        int CheckOptimizedData(OffCutOptimizationSettingDto offCutOptimizationSettingDto, string optimizePlanNo, int noOptimizePartCsvCount, bool isAutoOptimize = false);

        /// <summary>
        /// 处理saw图片与显示类型
        /// </summary>
        /// <param name="sysexppath"></param>
        void DealSawPictureBrowseType(string sysexppath);

        /// <summary>
        /// Returns a plain Task rather than an OperationResult, so no success flag comes back. It
        /// is keyed by plan number, both parameter codes, the sysexppath directory and an ip
        /// string.
        /// </summary>
        Task ClearOptimizeDataAsync(OffCutOptimizationSettingDto offCutOptimizationSettingDto, string planNo, string partSawParamCode, string partOptParamCode, string sysexppath, string ip);

        /// <summary>
        /// Keyed by plan number instead of a CSVOptimizeQueueDto, unlike
        /// QueueWriteOptimizeLogAsync. It adds optimizationType and ip, and also returns a
        /// CSVOptimizeLogDto.
        /// </summary>
        Task<CSVOptimizeLogDto> WriteOptimizeLogAsync(string planNo, string partSawParamCode, string partOptParamCode, string exceptionMsg, string updateStatus, string optimizationType, string ip);

        /// <summary>
        /// Needs only the plan number and the offcut optimization settings to produce its
        /// OperationResult.
        /// </summary>
        Task<OperationResult> ExportBoardReportAsync(string planNo, OffCutOptimizationSettingDto offCutOptimizationSettingDto);

        #region 填充任务

        /// <summary>
        /// 获取横梁零件数量
        /// </summary>
        /// <param name="barCode"></param>
        /// <param name="boardsPictureNumber"></param>
        /// <param name="optSawFile"></param>
        /// <returns></returns>

        int GetTransomPartCount(string barCode, int boardsPictureNumber, string optSawFile);
        /// <summary>
        /// 解压并创建填充任务
        /// </summary>
        /// <param name="zipFiles"></param>
        /// <returns></returns>
        Task UnZipBuildOptimizeFillQueue(string[] zipFiles, bool workPieceFillTaskAutoAudit = true);
        /// <summary>
        /// 上下游：写入自动优化排队
        /// </summary>
        /// <param name="optimizationSetting"></param>
        /// <returns></returns>
        Task WriteAutoOptimizeQueueByFillQueue(OffCutOptimizationSettingDto optimizationSetting);
        /// <summary>
        /// 上下游：填充优化
        /// </summary>
        /// <param name="optimizeQueueEntity"></param>
        /// <param name="optimizeFilePath"></param>
        /// <returns></returns>
        Task OptimizedFill(CSVOptimizeQueueDto optimizeQueueEntity, string sawFileFullName, string optimizeFilePath);
        /// <summary>
        /// 上下游：更新填充任务失败状态
        /// </summary>
        /// <returns></returns>
        Task UpdateOptimizeFillQueueFaildStatus(CSVOptimizeQueueDto optimizeQueueEntity);

        /// <summary>
        /// 上下游：读取saw文件,并写入上下游优化的日志
        /// </summary>
        /// <param name="optimizeQueueEntity"></param>
        /// <param name="sawFileFullName"></param>
        /// <param name="fill">Fill优化还是Attached优化</param>
        /// <returns></returns>
        Task ReadSawWriteOptimizationFillResultCompares(CSVOptimizeQueueDto optimizeQueueEntity, string sawFileFullName, bool fill);
        #endregion

        /// <summary>
        /// A synchronous check of an mdb file. It returns OperationResult directly instead of a
        /// Task, so it runs to completion on the calling thread.
        /// </summary>
        OperationResult VerificationOptimizedData(string mdbFile);

        /// <summary>
        /// Takes a file name, a queue entry, the optPartParameter string, factory data and the
        /// offcut settings.
        /// </summary>
        Task<OperationResult> OptimizeBatchMaterialAsync(string filename, CSVOptimizeQueueDto optimizeQueueEntity, string optPartParameter, FactoryDto factoryDto, OffCutOptimizationSettingDto offCutOptimizationSettingDto);

        /// <summary>
        /// Matches IOptimizationService.OptimizeCreateAsync parameter for parameter. minuteTimeOut
        /// is required. The last three parameters are optional, with isBatchOptimize defaulting to
        /// false and generateCsvPath to null.
        /// </summary>
        Task<OperationResult> OptimizeCreateAsync(string csvFile_Path, OptimizeSettingDto optimizeSettingDto, string sawFile, int minuteTimeOut, bool isBatchOptimize = false, string planNo = "", List<string> generateCsvPath = null);

        /// <summary>
        /// Takes an existing log DTO, the saw file and two counts, csvPartCount and
        /// optimizePartCount. Both counts are plain ints with no defaults.
        /// </summary>
        Task<OperationResult> ReadSawAddBatchBrowseAsync(CSVOptimizeLogDto cSVOptimizeLogDto, string sawFile, int csvPartCount, int optimizePartCount);

        /// <summary>
        /// Takes a list of generated CSV paths instead of a single CSV path. A
        /// CsvMultitaskOptimizationDto replaces the queue entry, parameter codes, import settings
        /// and factory that CutRiteOptimizeAsync takes.
        /// </summary>
        Task<OperationResult> CutRiteCsvTaskOptimizeAsync(List<string> generateCsvPath, string exportPath, string stockPath, string sysexportPath, List<string> matId_List, string planNo, string filename, Fentavan.Optimization.CsvMultitaskOptimizations.CsvMultitaskOptimizationDto csvMultitaskOptimizationDto, OptimizeSettingDto optimizeSettingDto, OffCutOptimizationSettingDto offCutOptimizationSettingDto);

        /// <summary>
        /// Takes a Guid batchId along with the file name, optPartParameter and plan number. None of
        /// the parameters is optional.
        /// </summary>
        Task<OperationResult> InsertWorkOrderAsync(string fileName, string optPartParameter, string planNo, Guid batchId);

        /// <summary>
        /// Asynchronous even though its name lacks the Async suffix. It takes only the saw file
        /// path and returns no result value.
        /// </summary>
        Task OptimizeCompleteSawSplitByMaterial(string sawFilePath);
        /// <summary>
        /// This overload is chosen when a list of import setting details is passed third. It
        /// returns bool, whereas the earlier overload returns int.
        /// </summary>
        bool CheckOptimizedData(OffCutOptimizationSettingDto offCutOptimizationSettingDto, string optimizePlanNo, List<ImportFileSettingDetailDto> importFileSettingDetailDtos);
        /// <summary>
        /// Has the same parameters as ImportMaterialStockAsync except the optional isAutoOptimize
        /// and isTaskOptimize flags, which it leaves out.
        /// </summary>
        Task<OperationResult> ImportMaterialStock2Async(string stockPath, List<string> matIdList, string planNo, List<ProductionBatchDetailPartDto> productionBatchDetailPartList, List<ImportFileSettingDetailDto> importFileSettingDetailDtos, FactoryDto factoryDto, OptimizeCallType optimizeCallType);
    }
}
