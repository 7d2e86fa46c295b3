/*
 * Takes one automatic CSV optimization queue entry through preparation, optimization and result
 * handling. The working CSV is restored or backed up, its leading lines are rewritten as plan
 * number, optimization code and saw code, default columns are added and a _T copy is kept. Old
 * data for the plan is then cleared, materials are registered and CutRiteOptimizeAsync runs on the
 * file. The two Transom modes add a special-part pass and may build a _C file for a second CutRite
 * run, and each run gets a log built from its .saw file. Many failures call
 * UpdateOptimizeQueueStatusAsync and return early, often with a result still typed Success. Class
 * fields (_optimizeCount, optimizeParamSettingDtos, optimizePartCount) carry state between calls,
 * and in multi-parameter mode the best variant is chosen once every enabled setting has been
 * processed.
 */
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.CsvOptimizeFileHelper;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.ViewModel;
using Fentavan.iShare.Client.Forms.Optimization.Enums;
using Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Operations;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.CSVImportFileSettings;
using Fentavan.Optimization.CSVMaterials;
using Fentavan.Optimization.CSVOptimizeBatchBrowses;
using Fentavan.Optimization.CSVOptimizeBoards;
using Fentavan.Optimization.CSVOptimizeLogs;
using Fentavan.Optimization.CSVOptimizeQueues;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.OptimizeParamSettings;
using Fentavan.Optimization.Settings;
using Fentavan.Optimization.SplitSawQueues;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.PartOptParams;
using Fentavan.ProductionScheduling.PartSawParams;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.SplitOrder.Factorys;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using NestingLibPort.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    /// <summary>
    /// csv优化服务
    /// </summary>
    public partial class CSVOptimizationService: ICSVOptimizationService, ITransientDependency
    {
        /// <summary>
        /// csv排产自动优化队列
        /// </summary>
        /// <param name="optimizeQueue">csv自动优化队列对象</param>
        /// <param name="offCutOptimizationSettingDto">自动优化设置对象</param>
        public async Task<OperationResult> ScheduleAutoOptimizeQueueAsync(CSVOptimizeQueueDto optimizeQueue, OffCutOptimizationSettingDto offCutOptimizationSettingDto,PartOptParamDto partOptParamDto,PartSawParamDto partSawParamDto,OptimizeSettingDto optimizeSettingDto,FactoryDto factoryDto, List<ImportFileSettingDetailDto> importFileSettingDetailDtos)
        {
            // Incremented on every call; in multi-parameter mode it counts how many configured
            // variants have been processed so far and is reset to 0 once it equals the number of
            // enabled parameter settings.
            _optimizeCount++;
            // This object is what many early exits return without changing it, so for those paths
            // the queue entry's status, not this result, records the failure.
            OperationResult operationResult = new OperationResult(OperationResultType.Success, "成功");
            // The working CSV for this queue entry, named after the plan number; every derived
            // file (_T, _W, _C, _N) shares this plan-number stem.
            string csvFile_Path = Path.Combine(backupsAutoOptimizeQueueCsvFileDir, optimizeQueue.PlanNo + ".csv");
            // Holds the single table read below; it is passed as a list to SaveManualOptimizeCsv.
            List<DataTable> dataTables = new List<DataTable>();
            // The copy kept in the not-optimized backup folder; it is read only to get the stack
            // height for virtual storage.
            string sourceFile_Path = Path.Combine(backupsAutoNotOptimizeQueueCsvFileDir, optimizeQueue.PlanNo + ".csv");
            // All processing sits inside this block; when it is skipped, the initial Success
            // result is returned.
            if (optimizeQueue != default)
            {
                // Stays 0 unless the virtual-storage option is on and the source file's first line
                // carries a value; a first line like "Minion_1_12" gives 12.
                int maxStackingHeight = 0;//虚拟仓垛高=Minion_1_12,最大垛高=12
                //增加虚拟仓垛高是否设置
                if (_ixtaVanVirtualStorge)
                {
                    // The encoding is detected for each file so that ReadAllLines decodes the
                    // first line correctly.
                    Encoding _sourceEncoding = EncodingType.GetType(sourceFile_Path);
                    // The whole source file is read, but only its first line is looked at; a
                    // missing source file makes ReadAllLines throw.
                    List<string> _listData_s = File.ReadAllLines(sourceFile_Path, _sourceEncoding).ToList();
                    // Only a first line with no comma is treated as a header token; a normal data
                    // row has several comma-separated fields and is left alone.
                    if (_listData_s.Count > 0 && _listData_s[0].Split(',').Length == 1)
                    {
                        string[] param = _listData_s[0].Split('_');
                        // The value is read only when the token splits into exactly three
                        // underscore parts, and the third part is taken as the number;
                        // Convert.ToInt32 throws if that part is not numeric.
                        if (param.Length == 3)
                        {
                            maxStackingHeight = Convert.ToInt32(param[2]);
                        }
                    }
                }
                // Without the working CSV nothing can be processed, so the queue entry is marked
                // failed and the method returns a result whose type is still Success.
                if (!File.Exists(csvFile_Path))
                {
                    //更新优化队列状态
                    await UpdateOptimizeQueueStatusAsync(optimizeQueue, OptimizeStatus.OptimizeFailure, "Failure", offCutOptimizationSettingDto, partOptParamDto, partSawParamDto, "", L["ProductionScheduling::OptimizeQueues:OptimizeQueuesLackCsvFile"]);
                    return operationResult;
                }
                //拷贝一份原始数据的CSV文件，以备生成锯切优先文件用
                string newFilePathOriginalValue = Path.Combine(backUpsOriginalOptimizeQueueCsvFileDir, optimizeQueue.PlanNo + ".csv");
                // On a retry the working file is restored from the saved original, so edits made
                // by the earlier attempt are undone; on the first attempt the untouched input is
                // saved as the original instead.
                if (offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.CurrRetryCount > 0)
                {
                    FileHelper.CopyFile(newFilePathOriginalValue, csvFile_Path);
                }
                else
                {
                    FileHelper.CopyFile(csvFile_Path, newFilePathOriginalValue);
                }
                // 处理CSV有标题列
                DealCsvFileStatus(csvFile_Path);
                // Every CSV import setting is fetched with an empty filter and mapped to view
                // models, which then tell ReadCSVWriteProductionBatchAsync how to read the
                // columns.
                ListResultDto<CSVImportFileSettingDto> setting = await _csvImportFileSettingAppService.GetListAsync(new GetCSVImportFileSettingsInput());
                List<ImportFileSettingViewModel> importFileSettingViewModels = _objectMapper.Map<IReadOnlyList<CSVImportFileSettingDto>, List<ImportFileSettingViewModel>>(setting.Items);
                // 读取csv文件并写入生产批次
                OperationResult ReadCSVWriteProductionBatchResult = new OperationResult(OperationResultType.Success);
                // This one flag drives the header parsing below, AddDefaultColumn,
                // OpenManualOptimizeCombineCsv and the parameter fields written into the logs.
                bool isCsvContainParam = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.CsvContainParam;
                // An exception while reading the CSV into the production batch is turned into an
                // Exception result so it goes through the same failure path as a returned error.
                try
                {
                    ReadCSVWriteProductionBatchResult = await ReadCSVWriteProductionBatchAsync(importFileSettingViewModels, csvFile_Path, isCsvContainParam);
                }
                catch (Exception ex)
                {
                    ReadCSVWriteProductionBatchResult.ResultType = OperationResultType.Exception;
                    ReadCSVWriteProductionBatchResult.Message = ex.Message;
                }
                // Any type other than Success counts as a failure here, Warning included.
                if (ReadCSVWriteProductionBatchResult.ResultType != OperationResultType.Success)
                {
                    //更新优化队列状态
                    await UpdateOptimizeQueueStatusAsync(optimizeQueue, OptimizeStatus.OptimizeFailure, "Failure", offCutOptimizationSettingDto, partOptParamDto, partSawParamDto, csvFile_Path, ReadCSVWriteProductionBatchResult.Message);
                    return operationResult;
                }
                //检查CSV文件是否包含优化参数
                string partOptParamCode = partOptParamDto.PartOptParamCode;
                // Both codes start from the passed parameter objects and are replaced only when
                // the CSV header carries its own values.
                string partSawParamCode = partSawParamDto.PartSawParamCode;
                // When the CSV may carry parameter codes, the first one or two lines are checked
                // for single-field lines, and the file is rewritten with a three-line header: plan
                // number, optimization parameter, saw parameter.
                if (isCsvContainParam)
                {
                    Encoding encoding = EncodingType.GetType(csvFile_Path);
                    string[] strLines = File.ReadAllLines(csvFile_Path, encoding);
                    // A file with fewer than two lines keeps the codes from the parameter objects
                    // and is not rewritten.
                    if (strLines.Length >= 2)
                    {
                        bool isGeneratParam = false;
                        // Case with one header line: the optimization code comes from the file,
                        // and the saw parameter name comes from the one whose Id equals the
                        // configured auto-optimization saw parameter; Guid.Parse throws if that
                        // setting is not a GUID.
                        if (strLines[0].Split(',').Length == 1 && strLines[1].Split(',').Length != 1)
                        {
                            // For a file that starts "OPT1" followed by "W,H,...", the
                            // optimization code becomes "OPT1".
                            partOptParamCode = strLines[0].Split(',')[0];
                            PartSawParamDto partSawParamDto1 = (await _partSawParamsAppService.GetListAsync(new GetPartSawParamsInput())).Items.FirstOrDefault(t => t.Id == Guid.Parse(offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationSawParam));
                            var list1 = strLines.ToList();
                            // The old header line is removed, then three lines are inserted at the
                            // front in reverse order, so the file starts with plan number,
                            // optimization code, saw parameter.
                            list1.RemoveAt(0);
                            list1.AddFirst(partSawParamDto1.PartSawParamName);
                            list1.AddFirst(partOptParamCode);
                            list1.AddFirst(optimizeQueue.PlanNo);
                            File.WriteAllLines(csvFile_Path, list1, encoding);
                            strLines = list1.ToArray();
                            isGeneratParam = true;
                        }
                        else if (strLines[0].Split(',').Length == 1 && strLines[1].Split(',').Length == 1)
                        {
                            partOptParamCode = strLines[0].Split(',')[0];
                            partSawParamCode = strLines[1].Split(',')[0];
                            (await _partSawParamsAppService.GetListAsync(new GetPartSawParamsInput())).Items.FirstOrDefault(t => t.Id == Guid.Parse(offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationSawParam));
                            var list1 = strLines.ToList();
                            // Two removals at index 0 drop both original header lines.
                            list1.RemoveAt(0);
                            list1.RemoveAt(0);
                            // AddFirst puts each line at the front, so adding saw, then
                            // optimization, then plan number leaves them in the order plan number,
                            // optimization, saw.
                            list1.AddFirst(partSawParamCode);
                            list1.AddFirst(partOptParamCode);
                            list1.AddFirst(optimizeQueue.PlanNo);
                            //写文件
                            File.WriteAllLines(csvFile_Path, list1, encoding);
                            strLines = list1.ToArray();
                            isGeneratParam = true;
                        }
                        // The rewritten header is read again: line index 1 holds the optimization
                        // code and index 2 the saw code, and they replace the values picked up
                        // above.
                        if (isGeneratParam)
                        {
                            // Only the first three lines can be header lines; every data line is
                            // skipped.
                            for (int i = 0; i < strLines.Length; i++)
                            {
                                if (i < 3)
                                {
                                    string line = strLines[i];
                                    //当修改的文件中匹配到默认优化参数与锯切优化参数时，查询出它所对应的代号
                                    if (line.Split(',').Length == 1 && i == 1)
                                    {
                                        partOptParamCode = line.Split(',')[0];
                                    }
                                    if (line.Split(',').Length == 1 && i == 2)
                                    {
                                        partSawParamCode = line.Split(',')[0];
                                    }
                                }
                            }
                        }
                    }
                }
                // In multi-parameter mode each queue entry brings its own cutting rule, which
                // overrides the one in the shared optimize setting.
                if (offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.IsMultipleParameters)
                {
                    // The shared optimizeSettingDto object is changed in place, so later uses in
                    // this call see the entry's cutting rule.
                    optimizeSettingDto.CuttingRule = optimizeQueue.CuttingRule;
                }
                // Header values written in front of each queue CSV saved below; order matters:
                // plan number, optimization code, saw code, cutting rule.
                string[] dataParams = new string[]
                   {
                        optimizeQueue.PlanNo,
                        partOptParamCode,
                        partSawParamCode,
                        optimizeSettingDto.CuttingRule,
                   };
                // 处理默认列
                AddDefaultColumn(csvFile_Path, offCutOptimizationSettingDto, isCsvContainParam);
                // The _T copy keeps the file as it is after default columns are added. The
                // special-part pass and the source part count used for the log both read it later.
                string csvFile_Path1 = Path.Combine(backupsAutoOptimizeQueueCsvFileDir, optimizeQueue.PlanNo + "_T.csv");
                // The copy is made after default columns are added and before the working file is
                // reopened and saved with its header values.
                FileHelper.CopyFile(csvFile_Path, csvFile_Path1);
                DataTable dataTable = CSVFileHelper.OpenManualOptimizeCombineCsv(csvFile_Path, offCutOptimizationSettingDto, false, isCsvContainParam);
                dataTables.Add(dataTable);
                // 保存预新建优化CSV文件备份
                CSVFileHelper.SaveManualOptimizeCsv(dataTables, optimizeQueue.PlanNo, backupsAutoOptimizeQueueCsvFileDir, offCutOptimizationSettingDto);
                // Alias of the working CSV path; the failure updates and the line-count check
                // below use it.
                string newcsvFile_Path = csvFile_Path;
                // 判断CSV文件导入的的批次规划号的板件是否存在 
                if ((await _boardAppService.GetListAsync(new GetBoardsInput() { PlanNo = optimizeQueue.PlanNo, BoardsStatus = BoardsStatus.Used })).Items.Count() > 0)
                {
                    //更新优化队列状态
                    await UpdateOptimizeQueueStatusAsync(optimizeQueue, OptimizeStatus.OptimizeFailure, "Failure", offCutOptimizationSettingDto, partOptParamDto, partSawParamDto, newcsvFile_Path, L["ProductionScheduling::OMS:CurrPlanInStoreOffCutOptimizeHint"]);
                    // This return comes before any stored optimization data is deleted, so a plan
                    // with boards in use keeps its earlier results.
                    return operationResult;
                }
                // Supplement boards are reset for both the main plan and its "_C" second-pass
                // plan, because both can hold results from an earlier run.
                await _boardAppService.UpdateSupplementNoBoardsStatusAsync(optimizeQueue.PlanNo);
                await _boardAppService.UpdateSupplementNoBoardsStatusAsync(optimizeQueue.PlanNo + "_C");
                //新增批量删除当前计划的所有优化数据
                var listDataA = await _cSVOptimizeBoardsAppService.GetListAsync(new GetCSVOptimizeBoardsInput { PlanNo = optimizeQueue.PlanNo });
                // Earlier optimization rows for the plan and its "_C" variant are deleted one by
                // one, so a rerun does not add to stale results.
                var csvOptimizeBoardsA = listDataA.Items.Where(t => t.PlanNo == optimizeQueue.PlanNo).ToList();
                var csvOptimizeBoardsB = listDataA.Items.Where(t => t.PlanNo == (optimizeQueue.PlanNo + "_C")).ToList();
                // The rows of the base plan come first, then those of the _C plan.
                var csvOptimizeBoardsAll = csvOptimizeBoardsA.Concat(csvOptimizeBoardsB);
                foreach (var item in csvOptimizeBoardsAll)
                {
                    // Rows are deleted one call at a time, one per row found.
                    await _cSVOptimizeBoardsAppService.DeleteAsync(item.Id);
                }
                // The import settings must map a column named "material"; its ColumnIndex chooses
                // which CSV column holds the material codes.
                ImportFileSettingDetailDto importFileSettingDetailDtoMaterial = importFileSettingDetailDtos.FirstOrDefault(t => t.ColumnName == "material");
                // The column name must match "material" exactly.
                if (importFileSettingDetailDtoMaterial == null)
                {
                    // Unlike most early exits, this one sets the returned result to Error.
                    operationResult.ResultType = OperationResultType.Error;
                    operationResult.Message = L["Optimization::ImportFileSettingNoMaterial"];
                    await UpdateOptimizeQueueStatusAsync(optimizeQueue, OptimizeStatus.OptimizeFailure, "Failure", offCutOptimizationSettingDto, partOptParamDto, partSawParamDto, newcsvFile_Path, L["Optimization::ImportFileSettingNoMaterial"]);
                    return operationResult;
                }
                List<string> matId_List = new List<string>();
                // The table is read again from the working CSV, which by now has default columns
                // and has been saved by SaveManualOptimizeCsv.
                DataTable d_Table = CSVFileHelper.OpenManualOptimizeCsv(csvFile_Path, offCutOptimizationSettingDto);
                // ColumnIndex is used as the table's zero-based column position.
                DataColumn dc = d_Table.Columns[importFileSettingDetailDtoMaterial.ColumnIndex];
                if (dc == null)
                {
                    await UpdateOptimizeQueueStatusAsync(optimizeQueue, OptimizeStatus.OptimizeFailure, "Failure", offCutOptimizationSettingDto, partOptParamDto, partSawParamDto, newcsvFile_Path, L["Optimization::OMS:SettingMaterialColumnNotExist"]);
                    return operationResult;
                }
                foreach (DataRow r in d_Table.Rows)
                {
                    // Each cell is turned into a string, so an empty cell gives "" and is removed
                    // by the filter below.
                    matId_List.Add(r[dc.ColumnName].ToString());
                }
                // The table is written back over the working CSV with dataParams in front, giving
                // the file that CutRiteOptimizeAsync reads.
                CSVFileHelper.SaveCsvQueue(d_Table, csvFile_Path, dataParams);
                // 获取物料列表
                List<CSVMaterialCreateDto> csvMaterialCreateDtos = new List<CSVMaterialCreateDto>();
                // Empty strings, nulls and the literal text "null" are dropped and duplicates
                // removed, so each material is registered once per plan.
                matId_List = matId_List.Where(t => t != "" && t != null && t != "null").ToList().Distinct().ToList();
                foreach (var item in matId_List)
                {
                    // One create object per distinct material, each tied to the base plan number.
                    CSVMaterialCreateDto csvMaterialCreateDto = new CSVMaterialCreateDto();
                    csvMaterialCreateDto.MaterialCode = item;
                    csvMaterialCreateDto.PlanNo = optimizeQueue.PlanNo;
                    csvMaterialCreateDtos.Add(csvMaterialCreateDto);
                }
                // 优化前端处理和校验数据          
                await _cSVMaterialsAppService.BatchInsertCSVMaterials(new BatchInsertCSVMaterialsDto() { CSVMaterialCreateDtos = csvMaterialCreateDtos });
                // The pre-start event runs after the materials are inserted, so it can see them.
                await _autoOptimizationAppService.AutoOptimizeQueueBeforeStartupEventAsync(optimizeQueue.PlanNo);
                //复制一份CSV数据
                FileHelper.CopyFile(csvFile_Path, Path.Combine(backUpsAutoOptimizeCheckCsvPartCountFileDir, optimizeQueue.PlanNo + ".csv"));
                // Holds the result of the optimizer run; it starts as Success, so the failure
                // branch at the end returns Success unless an optimizer call has replaced it.
                OperationResult result = new OperationResult(OperationResultType.Success);
                // The optimizer configuration is found through the user name path in the optimize
                // setting; its entries are read by key, such as SYSEXPPATH and SYSSTOCKPATH.
                OptimizeConfiguration dataManager = new OptimizeConfiguration(optimizeSettingDto.UserNamePath);
                string cRVersion = dataManager.CRVersion.ToString();
                // An empty dictionary sends the method to the final else branch, the same as a
                // file with three lines or fewer.
                var dictData = dataManager.ReadConfigurationFile();

                // 如果CSV文件存在  
                if (!string.IsNullOrEmpty(newcsvFile_Path) && FileHelper.ReadFileCount(newcsvFile_Path) > 3 && dictData.Count > 0)
                {
                    // The export path is read from the configuration; the .mdb files and the
                    // per-plan output folders are placed under it.
                    string newExportPath = dictData["SYSEXPPATH"];
                    string stockPath = dictData["SYSSTOCKPATH"];
                    // SYSLIBPATH is used when SYSSTOCKPATH is empty; the stock folder must exist
                    // or the queue fails.
                    if (string.IsNullOrEmpty(stockPath))
                    {
                        stockPath = dictData["SYSLIBPATH"];
                    }

                    if (string.IsNullOrEmpty(stockPath) || !DirectoryHelper.IsExistDirectory(stockPath))
                    {
                        result.ResultType = OperationResultType.Exception;
                        await UpdateOptimizeQueueStatusAsync(optimizeQueue, OptimizeStatus.OptimizeFailure, "Failure", offCutOptimizationSettingDto, partOptParamDto, partSawParamDto, newcsvFile_Path, string.Format(L["Optimization::CRSystemParametersPath"], stockPath));
                        return operationResult;
                    }
                    // The same export path is used both as the working export folder and as the
                    // folder that the output files are later collected from.
                    string exportPath = newExportPath;
                    string mdb_Path = System.IO.Path.Combine(exportPath, optimizeQueue.PlanNo + ".mdb");
                    string optimizePlanNo = optimizeQueue.PlanNo;
                    // 删除原有的MDB文件
                    if (FileHelper.IsExistFile(mdb_Path))
                    {
                        // An old database with the plan's name is removed before the optimizer
                        // writes its new output to the export folder.
                        FileHelper.DeleteFile(mdb_Path);
                    }
                    // The last argument is false for this first run and true for the _C run below.
                    result = await CutRiteOptimizeAsync(newcsvFile_Path, exportPath, stockPath, newExportPath, matId_List, optimizePlanNo, partSawParamCode, partOptParamCode, mdb_Path,
                        optimizeQueue, optimizeSettingDto, offCutOptimizationSettingDto, importFileSettingDetailDtos, factoryDto,false);
                    if (result.ResultType == OperationResultType.Success)
                    {
                        // True means a second CutRite run on the _C file is wanted; several
                        // branches below turn it off.
                        bool isCROptimize = true;//是否再次优化
                        // Set to Warning only when the special pass is skipped with a warning, so
                        // the success log gets the special-optimization hint.
                        OperationResultType warnType = OperationResultType.Success;
                        //更新生产预产批次道路详情数量
                        var optimizeTransomBatchBrowse = (await _cSVOptimizeBatchBrowsesAppService.GetListAsync(new GetCSVOptimizeBatchBrowsesInput() { PlanNo = optimizePlanNo })).Items.FirstOrDefault();
                        // The part count from the batch overview is later reduced by the parts
                        // left unplaced in the special pass, so it reflects what was actually cut.
                        if (optimizeTransomBatchBrowse != default)
                        {
                            // PartQtys is nullable, and .Value throws when it has no value.
                            optimizePartCount = optimizeTransomBatchBrowse.PartQtys.Value;
                        }
                        else
                        {
                            optimizePartCount = 0;
                        }
                        // Only the two Transom modes run the special-part optimization on the _T
                        // copy; every other mode skips the second pass.
                        if (offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType == "OptimizationTypeTransom" || offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType == "OptimizationTypeTransom2")
                        {
                            // The same _T file that was copied before the material checks.
                            string csvFile_Path_1 = Path.Combine(backupsAutoOptimizeQueueCsvFileDir, optimizePlanNo + "_T.csv");
                            OperationResult dealCustomOptimizationResult = await DealCustomOptimizationAsync(csvFile_Path_1, dataParams, stockPath, exportPath, optimizePlanNo, "", "",
                                    partOptParamDto.PartOptParamCode, offCutOptimizationSettingDto, importFileSettingDetailDtos, OptimizeCallType.CSV, factoryDto.FCode,true);
                            // Only Error stops here; every other result type is handled by the
                            // branches below.
                            if (dealCustomOptimizationResult.ResultType == OperationResultType.Error)
                            {
                                await UpdateOptimizeQueueStatusAsync(optimizeQueue, OptimizeStatus.OptimizeFailure, "Failure", offCutOptimizationSettingDto, partOptParamDto, partSawParamDto, newcsvFile_Path, dealCustomOptimizationResult.Message);
                                operationResult.Message = dealCustomOptimizationResult.Message;
                                operationResult.ResultType = OperationResultType.Error;
                                return operationResult;
                            }
                            else if (dealCustomOptimizationResult.ResultType == OperationResultType.Success && dealCustomOptimizationResult.Data == default)
                            {
                                isCROptimize = false;
                            }
                            else
                            {
                                // The result data is assumed to be an
                                // OptimizeTransomBoardViewModel; its nesting result drives every
                                // branch below.
                                ResultNestingEntityDIC resultDic = (((OptimizeTransomBoardViewModel)dealCustomOptimizationResult.Data).ResultNestingEntityDIC);
                                //预处理：转换生成下次优化的csv文件   
                                if (dealCustomOptimizationResult.ResultType == OperationResultType.Warning && (offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType == "OptimizationTypeTransom"))
                                {
                                    // With board reuse switched on, DetalUseBoardAsync prepares
                                    // the next run. When it succeeds, isCROptimize stays true and
                                    // the _C run follows.
                                    if (offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.IsUseBoardAutoOptimization)
                                    {
                                        dealCustomOptimizationResult = await DetalUseBoardAsync(stockPath, resultDic, offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType, factoryDto == null ? "" : factoryDto.FCode);
                                        if (dealCustomOptimizationResult.ResultType != OperationResultType.Success)
                                        {
                                            isCROptimize = false;
                                            await UpdateOptimizeQueueStatusAsync(optimizeQueue, OptimizeStatus.OptimizeFailure, "Failure", offCutOptimizationSettingDto, partOptParamDto, partSawParamDto, newcsvFile_Path, dealCustomOptimizationResult.Message);
                                        }
                                    }
                                    else
                                    {
                                        // Without board reuse, the unplaced parts are handled from
                                        // the stock path and the nesting result, and an Error from
                                        // this step fails the job.
                                        var detalNoUseBoardReslut = await DetalNoUseBoardAsync(stockPath, resultDic);
                                        if (detalNoUseBoardReslut.ResultType == OperationResultType.Error)
                                        {
                                            await UpdateOptimizeQueueStatusAsync(optimizeQueue, OptimizeStatus.OptimizeFailure, "Failure", offCutOptimizationSettingDto, partOptParamDto, partSawParamDto, newcsvFile_Path, "[DetalNoUseBoardAsync]" + detalNoUseBoardReslut.Message);
                                            operationResult.Message = detalNoUseBoardReslut.Message;
                                            operationResult.ResultType = OperationResultType.Error;
                                            return operationResult;
                                        }
                                        #region 重新写1_W的文件
                                        //读取1_W.csv的文件            
                                        DataTable firstDataTable_W = CSVFileHelper.OpenCSV(Path.Combine(backupsAutoOptimizeQueueCsvFileDir, optimizePlanNo + "_W.csv"), true);
                                        //获取要比较的列
                                        List<DataRow> delRows = new List<DataRow>();
                                        // Every row in _W whose barcode (last column) matches no
                                        // unplaced part is removed from the first table, so it
                                        // keeps only the unplaced parts, which are saved as _N.
                                        var unUsePartsIndex = resultDic.unUsedParts;
                                        // For example, 120 parts in the batch with 8 unplaced
                                        // leaves 112 as the count passed to the log readers.
                                        optimizePartCount = optimizePartCount - unUsePartsIndex.Count();
                                        for (int m = 0; m < firstDataTable_W.Rows.Count; m++)
                                        {
                                            // The barcode is taken from the last column of the _W
                                            // table.
                                            string barCode = firstDataTable_W.Rows[m][firstDataTable_W.Columns.Count - 1].ToString();
                                            // Matching is by exact barcode, so a barcode with
                                            // different spacing or case counts as a different
                                            // part.
                                            var match = unUsePartsIndex.FirstOrDefault(t => t.Barcode == barCode);
                                            if (match == null)
                                            {
                                                delRows.Add(firstDataTable_W.Rows[m]);
                                            }
                                        }
                                        List<DataRow> rows = new List<DataRow>();
                                        // A second, independent table read from the same _W file,
                                        // so removing rows from one does not change the other.
                                        DataTable dataTabl2_W = CSVFileHelper.OpenCSV(Path.Combine(backupsAutoOptimizeQueueCsvFileDir, optimizePlanNo + "_W.csv"), true);
                                        // The second table is read fresh from the same file and
                                        // loses the unplaced rows, leaving the placed parts for
                                        // the _C second pass. Both loops index rows of the first
                                        // table, which is still whole during the second loop.
                                        for (int n = 0; n < dataTabl2_W.Rows.Count; n++)
                                        {
                                            string barCode = firstDataTable_W.Rows[n][firstDataTable_W.Columns.Count - 1].ToString();
                                            var match = unUsePartsIndex.FirstOrDefault(t => t.Barcode == barCode);
                                            if (match != null)
                                            {
                                                rows.Add(dataTabl2_W.Rows[n]);
                                            }
                                        }
                                        // Rows are removed only after both loops finish, because
                                        // both loops read firstDataTable_W by index.
                                        if (delRows.Count > 0)
                                        {
                                            foreach (var delItem in delRows)
                                            {
                                                firstDataTable_W.Rows.Remove(delItem);
                                            }
                                        }
                                        if (rows.Count > 0)
                                        {
                                            foreach (var row in rows)
                                            {
                                                dataTabl2_W.Rows.Remove(row);
                                            }
                                            // With a header row in the CSV, the leading row is
                                            // also removed from the _C table so the header is not
                                            // counted as a part.
                                            if (offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.CsvIsTableHeader && dataTabl2_W.Rows.Count > 0)
                                                dataTabl2_W.Rows.RemoveAt(0);
                                        }
                                        //保存文件
                                        var transomFilePath = Path.Combine(string.IsNullOrEmpty(offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.NoOptimizationPartPath) ? backupsAutoOptimizeQueueCsvFileDir : offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.NoOptimizationPartPath, optimizePlanNo + "_N.csv");
                                        // The CsvIsTableHeader flag decides whether the table is
                                        // saved with a header line.
                                        CSVFileHelper.SaveCSV(firstDataTable_W, transomFilePath, null, offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.CsvIsTableHeader ? true : false);
                                        var transomPartCount = firstDataTable_W.Rows.Count;
                                        var transomCPath = Path.Combine(backupsAutoOptimizeQueueCsvFileDir, optimizePlanNo + "_C.csv");
                                        // The _C file gets the same dataParams header as the main
                                        // file, so the second run reads the same plan and
                                        // parameter values.
                                        CSVFileHelper.SaveCsvQueue(dataTabl2_W, transomCPath, dataParams);
                                        // If no rows are left for _C, the second pass is skipped.
                                        if (dataTabl2_W.Rows.Count == 0)
                                        {
                                            isCROptimize = false;
                                        }
                                        #endregion
                                    }
                                }
                                //不使用异形库预处理：转换生成下次优化的csv文件 : 是否有TRANSOM件? 第2步Transom是否全部能优化完? 第3步 TRANSOM有没有用到1220*2400非标板材?
                                else if (dealCustomOptimizationResult.ResultType == OperationResultType.Warning && (offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType == "OptimizationTypeTransom2"))
                                {
                                    // The distinct material names of all parts that could not be
                                    // placed.
                                    List<string> matNames = resultDic.unUsedParts.Select(t => t.MatName).Distinct().ToList();
                                    //下批次优化使用相同的板材，可不用重新判断是否再次优化
                                    if (resultDic.ResultEitiesDic.Keys.Except(matNames).Count() == 0)
                                    {
                                        isCROptimize = false;
                                    }
                                    else
                                    {
                                        if (resultDic.unUsedParts.Count() > 0)
                                        {
                                            // DetalUseBoard2Async runs only when special parts
                                            // exist and at least one result entry was produced;
                                            // its result is not checked, and isCROptimize stays
                                            // true.
                                            if (((OptimizeTransomBoardViewModel)dealCustomOptimizationResult.Data).TransomProductionBatchDetailPartCount > 0 && resultDic.ResultEitiesDic.Select(t => t.Value).Select(t => t.Count).Sum() > 0)
                                            {
                                                await DetalUseBoard2Async(stockPath, resultDic, offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType, factoryDto == null ? "" : factoryDto.FCode);
                                            }
                                            else
                                            {
                                                isCROptimize = false;
                                            }
                                        }
                                        else if (resultDic.unUsedParts.Count() == 0 && ((OptimizeTransomBoardViewModel)dealCustomOptimizationResult.Data).TransomProductionBatchDetailPartCount > 0)
                                        {
                                            // Any plan number containing "_C" is cut at its first
                                            // underscore: "P1_C" gives "P1", and "A_B_C" gives
                                            // "A".
                                            string sawPlanNo = optimizePlanNo.Contains("_C") ? optimizePlanNo.Split('_')[0] : optimizePlanNo;
                                            string filePath = Path.Combine(exportPath, sawPlanNo + ".saw");
                                            if (File.Exists(filePath))
                                            {
                                                // Here every special part was placed. The old .saw
                                                // file is deleted and isCROptimize stays true, so
                                                // the _C run still follows.
                                                File.Delete(filePath);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // NoChanged fails the job; Warn skips the second pass and
                                    // swaps the final message for the special-optimization hint;
                                    // any other result runs the second pass.
                                    if (dealCustomOptimizationResult.ResultType == OperationResultType.NoChanged)
                                    {
                                        isCROptimize = false;
                                        //更新优化队列状态
                                        await UpdateOptimizeQueueStatusAsync(optimizeQueue, OptimizeStatus.OptimizeFailure, "Failure", offCutOptimizationSettingDto, partOptParamDto, partSawParamDto, newcsvFile_Path, dealCustomOptimizationResult.Message);
                                        return operationResult;
                                    }
                                    else if (dealCustomOptimizationResult.ResultType == OperationResultType.Warning)
                                    {
                                        isCROptimize = false;
                                        warnType = OperationResultType.Warning;
                                    }
                                    else
                                    {
                                        isCROptimize = true;
                                    }
                                }
                                // Both Transom modes, and the other result types that set true,
                                // reach this point with the _C file prepared by an earlier step.
                                if (isCROptimize)
                                {
                                    // 保存CSV备份
                                    string csvFile_Path_C = Path.Combine(backupsAutoOptimizeQueueCsvFileDir, optimizePlanNo + "_C.csv");
                                    // The database path moves to the _C name, and any old _C
                                    // database is removed before the second run.
                                    mdb_Path = System.IO.Path.Combine(exportPath, optimizePlanNo + "_C.mdb");
                                    // The queue object takes the "_C" plan number during the
                                    // second pass; it is set back to the base plan number once the
                                    // result is successful.
                                    optimizeQueue.PlanNo = optimizeQueue.PlanNo + "_C";
                                    // 删除原有的MDB文件
                                    if (FileHelper.IsExistFile(mdb_Path))
                                    {
                                        FileHelper.DeleteFile(mdb_Path);
                                    }
                                    // The second run passes the codes from the parameter objects,
                                    // not the codes read from the CSV header.
                                    result = await CutRiteOptimizeAsync(csvFile_Path_C, exportPath, stockPath, newExportPath, matId_List,
                                        optimizePlanNo + "_C", partSawParamDto.PartSawParamCode, partOptParamDto.PartOptParamCode, mdb_Path,
                                        optimizeQueue, optimizeSettingDto, offCutOptimizationSettingDto, importFileSettingDetailDtos, factoryDto,true);
                                    // A failed second run fails the job even though the first run
                                    // succeeded.
                                    if (result.ResultType != OperationResultType.Success)
                                    {
                                        //更新优化队列状态
                                        await UpdateOptimizeQueueStatusAsync(optimizeQueue, OptimizeStatus.OptimizeFailure, "Failure", offCutOptimizationSettingDto, partOptParamDto, partSawParamDto, newcsvFile_Path, result.Message);
                                        return operationResult;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Modes other than the two Transom types never run the second pass.
                            isCROptimize = false;
                        }

                        // This is the result of the last CutRite run: the _C run when it happened,
                        // otherwise the first run.
                        if (result.ResultType == OperationResultType.Success)
                        {
                            operationResult.ResultType = OperationResultType.Success;
                            // The base plan number is put back, so the success log and the .saw
                            // lookup use the first run's name.
                            optimizeQueue.PlanNo = optimizePlanNo;
                            if (warnType == OperationResultType.Warning)
                            {
                                result.Message = L["Optimization::FMS:IsCustomOptimizationHint"];
                            }
                            // The returned log entry is updated below with counts read from the
                            // .saw file.
                            var csvOptimizeLogDto = await UpdateOptimizeQueueStatusAsync(optimizeQueue, OptimizeStatus.OptimizeSuccess, "Success", offCutOptimizationSettingDto, partOptParamDto, partSawParamDto, newcsvFile_Path, result.Message);
                            // The .saw file is looked for first in the configured saw folder, then
                            // in the export subfolder named after the plan.
                            string filePath = Path.Combine(optimizeSettingDto.SawPath, optimizeQueue.PlanNo + ".saw");
                            string filePath2 = Path.Combine(newExportPath, optimizePlanNo);
                            if (!File.Exists(filePath))
                                filePath = Path.Combine(filePath2, optimizeQueue.PlanNo + ".saw");
                            // Only OMS entries are copied to the split-saw queue and passed to
                            // OptimizedFill.
                            if (optimizeQueue.OptimizationType == Fentavan.ProductionScheduling.ProductionBatchs.OptimizationType.OMS)
                            {
                                // With virtual storage on, the saw file is copied to the split-saw
                                // queue folder and the queue record is replaced with a paused one
                                // that carries the stack height read from the source file.
                                if (_ixtaVanVirtualStorge)
                                {
                                    //增加复制SAW文件至切割机
                                    File.Copy(filePath, Path.Combine(backupsAutoSplitSawQueueCsvFileDir, optimizeQueue.PlanNo + ".saw"), true);
                                    // An existing record for the same saw file name is deleted
                                    // first, so the new paused record replaces it.
                                    var splitSawQueue = (await _splitSawQueuesAppService.GetListAsync(new GetSplitSawQueuesInput() { SawFileName = Path.GetFileNameWithoutExtension(filePath) })).Items.FirstOrDefault();
                                    if (splitSawQueue != default)
                                    {
                                        await _splitSawQueuesAppService.DeleteAsync(splitSawQueue.Id);
                                    }
                                    var input = new SplitSawQueueCreateDto();
                                    input.SawFileName = Path.GetFileNameWithoutExtension(filePath);
                                    input.SplitStatusType = SplitStatusType.Paused;
                                    input.ImportTime = DateTime.Now;
                                    // The height read from the first line of the source file; it
                                    // stays 0 when virtual storage is off or no value was found.
                                    input.MaxStackingHeight = maxStackingHeight;
                                    await _splitSawQueuesAppService.CreateAsync(input);
                                }
                                // OptimizedFill runs for every OMS entry, whether or not virtual
                                // storage is on.
                                await OptimizedFill(optimizeQueue, filePath, filePath2);
                            }
                            //更新优化日志的优化件数与优化时长
                            if (csvOptimizeLogDto != default)
                            {
                                var sourceOptimizeParts = CSVFileHelper.OpenBackCsvQueue(Path.Combine(backupsAutoOptimizeQueueCsvFileDir, optimizePlanNo + "_T.csv"), offCutOptimizationSettingDto, importFileSettingDetailDtos);
                                // The source count is the sum of the Cnt values in the _T copy,
                                // converted to int.
                                var sourceCount = Convert.ToInt32(sourceOptimizeParts.Sum(t => t.Cnt));
                                // If the .saw file is gone, a ".bak" copy is tried. When neither
                                // exists, the log just records end time and a hint instead of part
                                // statistics.
                                if (!File.Exists(filePath))
                                {
                                    // For example "P1.saw" is retried as "P1.saw.bak".
                                    filePath = filePath + ".bak";
                                }
                                if (File.Exists(filePath))
                                {
                                    // The log is filled from the .saw file, the _T source count
                                    // and the placed part count worked out above.
                                    OperationResult readSawAddBatchBrowseResult = await ReadSawAddBatchBrowseAsync(csvOptimizeLogDto
                                        , filePath, sourceCount, optimizePartCount);
                                    // NoChanged from reading the saw file fails the job and is
                                    // returned directly rather than the local result.
                                    if (readSawAddBatchBrowseResult.ResultType == OperationResultType.NoChanged)
                                    {
                                        //更新优化队列状态
                                        await UpdateOptimizeQueueStatusAsync(optimizeQueue, OptimizeStatus.OptimizeFailure, "Failure", offCutOptimizationSettingDto, partOptParamDto, partSawParamDto, newcsvFile_Path, readSawAddBatchBrowseResult.Message);
                                        return readSawAddBatchBrowseResult;
                                    }
                                }
                                else
                                {
                                    csvOptimizeLogDto.EndTime = DateTime.Now;
                                    csvOptimizeLogDto.ExceptionMsg = L["Optimization::ReadSawAddBatchBrowseHint"];
                                    if (isCsvContainParam)
                                    {
                                        // The codes are written to the log only when the CSV may
                                        // carry its own parameters.
                                        csvOptimizeLogDto.ImportPartOptParams = partOptParamCode;
                                        csvOptimizeLogDto.ImportPartSawParams = partSawParamCode;
                                    }
                                    var optimizeLogUpdateDto = _objectMapper.Map<CSVOptimizeLogDto, CSVOptimizeLogUpdateDto>(csvOptimizeLogDto);
                                    await _optimizeLogAppService.UpdateAsync(csvOptimizeLogDto.Id, optimizeLogUpdateDto);
                                }
                            }
                        }
                        else
                        {
                            //更新优化队列状态
                            await UpdateOptimizeQueueStatusAsync(optimizeQueue, OptimizeStatus.OptimizeFailure, "Failure", offCutOptimizationSettingDto, partOptParamDto, partSawParamDto, newcsvFile_Path, result.Message);
                            // The fill queue is also marked failed, together with the optimize
                            // queue entry.
                            await UpdateOptimizeFillQueueFaildStatus(optimizeQueue);
                        }
                        // The optimizer output is gathered either into a folder per plan or
                        // straight into the saw folder, depending on the group setting.
                        if (offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsGenerateSawFolder)
                        {
                            // The same plan number and export path are used in both modes; only
                            // the folder layout differs.
                            OptimizeHelper.OutPutCutRiteOptimizeFile(optimizePlanNo, newExportPath, offCutOptimizationSettingDto, true, optimizeSettingDto.IsDeleteMdbFile);
                        }
                        else
                        {
                            OptimizeHelper.OutPutCutRiteOptimizeFileNotGenerateSawFolder(optimizePlanNo, newExportPath, offCutOptimizationSettingDto, true, optimizeSettingDto.IsDeleteMdbFile);
                        }

                        // The second pass gets its own log entry. Its source count comes from _W,
                        // and its saw file is looked for under the configured SawFilePath, which
                        // overrides the earlier fallback paths.
                        if (isCROptimize)
                        {
                            string optimizeFilePath = optimizePlanNo + "_C";
                            // From here on optimizeQueue.PlanNo keeps the _C suffix, which the
                            // multi-parameter grouping, the log file name and the post-business
                            // event then use.
                            optimizeQueue.PlanNo = optimizeFilePath;
                            // The second-run log uses the codes from the parameter objects and a
                            // fixed success message.
                            var csvOptimizeLogDto_C = await QueueWriteOptimizeLogAsync(optimizeQueue, partSawParamDto.PartSawParamCode, partOptParamDto.PartOptParamCode, newcsvFile_Path, L["Optimization::Dataoptimizationsucceeded"], "Success", offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType);
                            //更新优化日志的优化件数与优化时长
                            if (csvOptimizeLogDto_C != default)
                            {
                                // The source count for the second run is read from the _W file.
                                var sourceOptimizeParts = CSVFileHelper.OpenBackCsvQueue(Path.Combine(backupsAutoOptimizeQueueCsvFileDir, optimizePlanNo + "_W.csv"), offCutOptimizationSettingDto, importFileSettingDetailDtos);
                                var sourceCount = Convert.ToInt32(sourceOptimizeParts.Sum(t => t.Cnt));
                                string filePath_C = Path.Combine(optimizeSettingDto.SawPath, optimizeFilePath + ".saw");
                                string filePath_C2 = Path.Combine(newExportPath, optimizePlanNo);
                                if (!File.Exists(filePath_C))
                                    filePath_C = Path.Combine(filePath_C2, optimizeFilePath + ".saw");
                                if (offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsGenerateSawFolder)
                                {
                                    filePath_C = Path.Combine(offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawFilePath, optimizePlanNo, optimizeFilePath + ".saw");
                                }
                                else
                                {
                                    filePath_C = Path.Combine(offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawFilePath, optimizeFilePath + ".saw");
                                }
                                // As with the first run, a missing .saw file leaves the log with
                                // an end time and a hint instead of part counts.
                                if (File.Exists(filePath_C))
                                {
                                    OperationResult readSawAddBatchBrowseResult = await ReadSawAddBatchBrowseAsync(csvOptimizeLogDto_C
                                    , filePath_C, sourceCount, optimizePartCount);
                                    if (readSawAddBatchBrowseResult.ResultType == OperationResultType.NoChanged)
                                    {
                                        //更新优化队列状态
                                        await UpdateOptimizeQueueStatusAsync(optimizeQueue, OptimizeStatus.OptimizeFailure, "Failure", offCutOptimizationSettingDto, partOptParamDto, partSawParamDto, newcsvFile_Path, readSawAddBatchBrowseResult.Message);
                                        return readSawAddBatchBrowseResult;
                                    }
                                }
                                else
                                {
                                    csvOptimizeLogDto_C.EndTime = DateTime.Now;
                                    csvOptimizeLogDto_C.ExceptionMsg = L["Optimization::ReadSawAddBatchBrowseHint"];
                                    if (isCsvContainParam)
                                    {
                                        csvOptimizeLogDto_C.ImportPartOptParams = partOptParamCode;
                                        csvOptimizeLogDto_C.ImportPartSawParams = partSawParamCode;
                                    }
                                    var optimizeLogUpdateDto = _objectMapper.Map<CSVOptimizeLogDto, CSVOptimizeLogUpdateDto>(csvOptimizeLogDto_C);
                                    await _optimizeLogAppService.UpdateAsync(csvOptimizeLogDto_C.Id, optimizeLogUpdateDto);
                                }
                            }
                        }

                        // The folder named after the base plan inside the export path is handed to
                        // DealSawPictureBrowseType.
                        string filePath1 = Path.Combine(newExportPath, optimizePlanNo);
                        DealSawPictureBrowseType(filePath1);
                        if (offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType == "OptimizationTypeTransom" || offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType == "OptimizationTypeTransom2")
                        {
                            // After a Transom run, an existing second-pass database is checked,
                            // and if the check fails the whole job is marked failed.
                            mdb_Path = System.IO.Path.Combine(exportPath, optimizePlanNo, optimizePlanNo + "_C.mdb");
                            if (File.Exists(mdb_Path))
                            {
                                //验证切割数据是否正确
                                OperationResult checkResult = VerificationOptimizedData(mdb_Path);
                                // A failed check fails the job after the logs have already been
                                // written as successful.
                                if (checkResult.ResultType != OperationResultType.Success)
                                {
                                    await UpdateOptimizeQueueStatusAsync(optimizeQueue, OptimizeStatus.OptimizeFailure, "Failure", offCutOptimizationSettingDto, partOptParamDto, partSawParamDto, newcsvFile_Path, checkResult.Message);
                                    return operationResult;
                                }
                            }
                        }
                        if (offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.IsMultipleParameters)
                        {
                            // The enabled settings replace the optimizeParamSettingDtos field,
                            // whose count later calls compare with _optimizeCount.
                            var listA = await _optimizeParamSettingsAppService.GetListAsync(new GetOptimizeParamSettingsInput() { IsEnable = true });
                            optimizeParamSettingDtos = listA.Items.ToList();
                            List<string> deletePlanNos = new List<string>();
                            //生成配置下的优化结果文件
                            if (optimizeParamSettingDtos.Count == 0)
                            {
                                //生成优化日志
                                if (!Directory.Exists(optimizeParamSettingLogDir))
                                {
                                    Directory.CreateDirectory(optimizeParamSettingLogDir);
                                }
                                string logFilePath = System.IO.Path.Combine(optimizeParamSettingLogDir, optimizeQueue.PlanNo + ".txt");

                                // With no enabled settings, the working CSV is overwritten with a
                                // single "-" and the counter is reset.
                                File.WriteAllText(csvFile_Path, "-");
                                _optimizeCount = 0;
                            }
                            // The best variant is chosen only after the last variant of the group
                            // has been processed.
                            if (_optimizeCount == optimizeParamSettingDtos.Count)
                            {
                                // The counter is reset before the group is evaluated, so the next
                                // call starts a new group at 1.
                                _optimizeCount = 0;
                                // The group key is the plan number without its last "-" segment;
                                // "P1-A-3" gives "P1-A". A plan number with no "-" makes Substring
                                // fail.
                                var planNos = optimizeQueue.PlanNo.Split('-');
                                string planNo = "";
                                for (int i = 0; i < planNos.Length - 1; i++)
                                {
                                    planNo += planNos[i] + "-";
                                }
                                // The loop leaves a trailing "-" ("P1-A-" for "P1-A-3"), and
                                // Substring removes it.
                                planNo = planNo.Substring(0, planNo.Length - 1);
                                // The batch overviews returned for the group key are the
                                // candidates for choosing a variant.
                                List<CSVOptimizeBatchBrowseDto> optimizeBatchBrowsesDatas = await _cSVOptimizeBatchBrowsesAppService.GetPlanNoBlurListAsync(planNo);
                                // Only variants whose board utilization reaches the configured
                                // yield count; if none do, the queue is marked failed.
                                var csvOptimizeBatchBrowseDtos = optimizeBatchBrowsesDatas.Where(t => t.BoardsUtilization >= offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.MultipleParameterYield).ToList();
                                if (csvOptimizeBatchBrowseDtos.Count <= 0)
                                {
                                    //更新优化队列状态
                                    await UpdateOptimizeQueueStatusAsync(optimizeQueue, OptimizeStatus.OptimizeFailure, "Failure", offCutOptimizationSettingDto, partOptParamDto, partSawParamDto, newcsvFile_Path, L["Optimization::NoMultipleParameterYieldHint"]);
                                }
                                else
                                {
                                    // The highest utilization comes first; for example 82.5 beats
                                    // 79.1, and that variant's plan number becomes optimizePlanNo.
                                    csvOptimizeBatchBrowseDtos = csvOptimizeBatchBrowseDtos.OrderByDescending(t => t.BoardsUtilization).ToList();
                                    optimizePlanNo = csvOptimizeBatchBrowseDtos.FirstOrDefault().PlanNo;
                                    mdb_Path = System.IO.Path.Combine(exportPath, optimizePlanNo);
                                    // The chosen variant's database is inside its own plan folder
                                    // of the export path.
                                    mdb_Path = Path.Combine(mdb_Path, optimizePlanNo + ".mdb");
                                    // A new queue object carrying only the current plan number is
                                    // passed, so no other queue fields are sent.
                                    result = await OptimizeBatchMaterialAsync(mdb_Path, new CSVOptimizeQueueDto() { PlanNo = optimizeQueue.PlanNo }, partOptParamCode, factoryDto,
                                        offCutOptimizationSettingDto);
                                    // Entries whose plan number equals the group key itself are
                                    // excluded before the saw files are picked and non-chosen
                                    // variants deleted.
                                    optimizeBatchBrowsesDatas = optimizeBatchBrowsesDatas.Where(t => t.PlanNo != planNo).ToList();
                                    //复制以总时间最少的优化SAW文件
                                    if (!string.IsNullOrEmpty(offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawMinTimePath))
                                    {
                                        // The variant with the lowest total hours has its saw file
                                        // copied to the min-time folder, with the same path
                                        // fallback as above.
                                        var csvOptimizeMinTiemPlanNo = optimizeBatchBrowsesDatas.OrderBy(x => x.TotalHours).FirstOrDefault();
                                        // The saw folder is tried first. When the file is not
                                        // there, the fallback is the configured saw file path,
                                        // with or without a plan subfolder.
                                        var sawMinTimePlanPath = Path.Combine(optimizeSettingDto.SawPath, csvOptimizeMinTiemPlanNo.PlanNo + ".saw");
                                        var filePath22 = Path.Combine(newExportPath, csvOptimizeMinTiemPlanNo.PlanNo);
                                        if (!File.Exists(sawMinTimePlanPath))
                                        {
                                            if (offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsGenerateSawFolder)
                                            {
                                                sawMinTimePlanPath = Path.Combine(offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawFilePath, csvOptimizeMinTiemPlanNo.PlanNo, csvOptimizeMinTiemPlanNo.PlanNo + ".saw");
                                            }
                                            else
                                            {
                                                sawMinTimePlanPath = Path.Combine(offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawFilePath, csvOptimizeMinTiemPlanNo.PlanNo + ".saw");
                                            }
                                        }
                                        // The copy overwrites a file of the same name in the
                                        // target folder, and nothing is copied if the .saw file
                                        // cannot be found.
                                        if (File.Exists(sawMinTimePlanPath))
                                        {
                                            File.Copy(sawMinTimePlanPath, Path.Combine(offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawMinTimePath, csvOptimizeMinTiemPlanNo.PlanNo + ".saw"), true);
                                        }
                                    }
                                    //复制以总板材面积最少的优化SAW文件
                                    if (!string.IsNullOrEmpty(offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawMinMatPath))
                                    {
                                        // Smallest board area wins, and higher utilization breaks
                                        // ties.
                                        var csvOptimizeMinTiemPlanNo = optimizeBatchBrowsesDatas.OrderBy(x => x.Boardm2).ThenByDescending(x => x.BoardsUtilization).FirstOrDefault();
                                        var sawMinTimePlanPath = Path.Combine(optimizeSettingDto.SawPath, csvOptimizeMinTiemPlanNo.PlanNo + ".saw");
                                        var filePath22 = Path.Combine(newExportPath, csvOptimizeMinTiemPlanNo.PlanNo);
                                        if (!File.Exists(sawMinTimePlanPath))
                                        {
                                            if (offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsGenerateSawFolder)
                                            {
                                                sawMinTimePlanPath = Path.Combine(offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawFilePath, csvOptimizeMinTiemPlanNo.PlanNo, csvOptimizeMinTiemPlanNo.PlanNo + ".saw");
                                            }
                                            else
                                            {
                                                sawMinTimePlanPath = Path.Combine(offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawFilePath, csvOptimizeMinTiemPlanNo.PlanNo + ".saw");
                                            }
                                        }
                                        if (File.Exists(sawMinTimePlanPath))
                                        {
                                            File.Copy(sawMinTimePlanPath, Path.Combine(offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawMinMatPath, csvOptimizeMinTiemPlanNo.PlanNo + ".saw"), true);
                                        }
                                    }
                                    //复制以废料面积最少的优化SAW文件
                                    if (!string.IsNullOrEmpty(offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawMeanPath))
                                    {
                                        // The variant with the largest scrap value is skipped, and
                                        // every other variant's saw file is copied to this folder.
                                        var csvOptimizeMinTiemPlanNo = optimizeBatchBrowsesDatas.OrderByDescending(x => x.Scrap).FirstOrDefault();
                                        foreach (var optimizeBatchBrowse in optimizeBatchBrowsesDatas)
                                        {
                                            // Only the variant with the largest scrap value is
                                            // skipped, so this folder receives every other
                                            // variant.
                                            if (optimizeBatchBrowse.PlanNo == csvOptimizeMinTiemPlanNo.PlanNo)
                                            {
                                                continue;
                                            }
                                            var sawMinTimePlanPath = Path.Combine(optimizeSettingDto.SawPath, optimizeBatchBrowse.PlanNo + ".saw");
                                            var filePath22 = Path.Combine(newExportPath, optimizeBatchBrowse.PlanNo);
                                            if (!File.Exists(sawMinTimePlanPath))
                                            {
                                                if (offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsGenerateSawFolder)
                                                {
                                                    sawMinTimePlanPath = Path.Combine(offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawFilePath, optimizeBatchBrowse.PlanNo, optimizeBatchBrowse.PlanNo + ".saw");
                                                }
                                                else
                                                {
                                                    sawMinTimePlanPath = Path.Combine(offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawFilePath, optimizeBatchBrowse.PlanNo + ".saw");
                                                }
                                            }
                                            if (File.Exists(sawMinTimePlanPath))
                                            {
                                                File.Copy(sawMinTimePlanPath, Path.Combine(offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawMeanPath, optimizeBatchBrowse.PlanNo + ".saw"), true);
                                            }
                                        }
                                    }
                                    // Optimization data is deleted for every variant except the
                                    // chosen plan.
                                    foreach (var item in optimizeBatchBrowsesDatas)
                                    {
                                        // The chosen variant is kept, and every other plan left
                                        // after the group-key filter is collected for batch
                                        // deletion.
                                        if (item.PlanNo != optimizePlanNo)
                                        {
                                            deletePlanNos.Add(item.PlanNo);
                                        }
                                    }
                                    await _cSVOptimizeBoardsAppService.BatchDeleteCSVOptimizeDataAsync(deletePlanNos);
                                }
                            }
                        }
                        //清空原有的优化队列
                        if (optimizeQueue.Id != default)
                        {
                            // The queue record is deleted only when it has an Id, and only on
                            // paths that did not return earlier.
                            await _optimizeQueueAppService.DeleteAsync(optimizeQueue.Id);
                        }
                    }
                    else
                    {
                        // NoChanged undoes this call's counter increment, so the variant is not
                        // counted as processed.
                        if (result.ResultType == OperationResultType.NoChanged)
                        {
                            _optimizeCount--;
                            // The queue entry's status is not updated on this path, so it keeps
                            // whatever status it had before.
                            operationResult.Message = result.Message;
                            operationResult.ResultType = OperationResultType.NoChanged;
                            return operationResult;
                        }
                        else
                        {
                            // The group counter is reset when the failing call is the last variant
                            // of the group, so the next group starts from zero.
                            if (_optimizeCount == optimizeParamSettingDtos.Count)
                            {
                                _optimizeCount = 0;
                            }
                            // The fill queue is marked failed before the optimize queue entry.
                            await UpdateOptimizeFillQueueFaildStatus(optimizeQueue);
                            //更新优化队列状态
                            await UpdateOptimizeQueueStatusAsync(optimizeQueue, OptimizeStatus.OptimizeFailure, "Failure", offCutOptimizationSettingDto, partOptParamDto, partSawParamDto, newcsvFile_Path, result.Message);
                            operationResult.Message = result.Message;
                            // The returned result carries the optimizer's result type and message.
                            operationResult.ResultType = result.ResultType;
                            return operationResult;
                        }
                    }
                }
                else
                {
                    // A file that is too short or has no readable optimizer configuration fails
                    // here; the returned result is still the untouched Success value from above.
                    if (_optimizeCount == optimizeParamSettingDtos.Count)
                    {
                        _optimizeCount = 0;
                    }
                    await UpdateOptimizeFillQueueFaildStatus(optimizeQueue);
                    // CSV 文件不存在
                    await UpdateOptimizeQueueStatusAsync(optimizeQueue, OptimizeStatus.OptimizeFailure, "Failure", offCutOptimizationSettingDto, partOptParamDto, partSawParamDto, newcsvFile_Path, L["Optimization::OMS:CsvLackOptimizeData"]);
                    operationResult.Message = result.Message;
                    operationResult.ResultType = result.ResultType;
                    return operationResult;
                }
                //优化业务后置事件
                await _autoOptimizationAppService.ExecuteBussinessEventAsync(optimizeQueue.PlanNo);
            }
            // Only paths that did not return early reach this point after the post-business event,
            // so every early exit skips that event.
            return operationResult;
        }
    }
}
