/*
 * Drives an external panel-cutting optimizer through OptimizeFactory and keeps its files in step
 * with the stored queue, part, material and parameter records. Part lists come in as CSV files
 * (ImportCsv) or as finished saw files (SawFileAnalysis). Each is stored as a queue record with
 * detail parts, and OutputCsv writes them back as per-group CSVs laid out by an import file
 * setting. Before a run, CheckUserNamePath validates the configured folders and regenerates
 * .prm/.spm files, and WaitingCRProcess blocks until the listed processes exit. Preferential ranks
 * the saw files of several parameter runs, merges the winners into one signed file and removes the
 * rest.
 */
using Dapper;
using Volo.Abp.Application.Dtos;
using ELTATO;
using ELTATO.DataSign;
using ELTATO.DataTransform;
using ELTATO.DataTransform.Enums;
using ELTATO.DataTransform.Optimize;
using ELTATO.DataTransform.ViewModels;
using ELTATO.Helpers;
using Fentavan.Utility.Data;
using static Fentavan.Utility.Extensions.FileExtensions;
using static Fentavan.Utility.Extensions.ExceptionExtensions;
using Fentavan.Utility.IO;
using Fentavan.Utility.Net;
using System;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Core.Localizations;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Operations;
using Fentavan.iShare.Client.Forms.Optimization.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.Optimization.EngineParameterSettings;
using Fentavan.Optimization.EngineApsParameterSettings;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.Optimization.EngineCsvDetailParts;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.EngineSettings.Enums;
using Fentavan.Optimization.ImportFileSettingDetails;
using System.Net;
using Fentavan.ProductionScheduling.InformationBars;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.Settings;
using Fentavan.Optimization.EngineCsvfileSplitRules.Enums;
using CombHelper = Fentavan.Utility.DataCutting.Data.CombHelper;
using Fentavan.Optimization.EngineOptimizationBatchMaterials;
using Fentavan.Optimization.EngineMultipleParameterResults;

namespace Fentavan.iShare.Client.Forms.Optimization.EngineHelper
{
    /// <summary>
    /// 工具类
    /// </summary>
    public partial class CutRiteHelper
    {
        /// <summary>
        /// 优化创建sawlist文件
        /// </summary>
        /// <param name="csvPathlist">csv文件全路径</param>
        /// <param name="saw_Path">saw文件存放路径</param>
        /// <param name="userNamePath">userName文件夹名称(优化输入文件存放地点)</param>
        /// <param name="optimizePath">优化出料参数文件路径</param>
        /// <param name="optimizeImportParameter">优化导入参数</param>
        /// <param name="exportXlsx">xlsx文件</param>
        /// <param name="exportXls">xls文件</param>
        /// <returns></returns>
        public static async Task<OperationResult> OptimizeCreateAsync(List<string> csvPathlist, string saw_Path, string userNamePath, string optimizePath, string optimizeImportParameter, bool exportXlsx, bool exportXls, string sawType, int minuteTimeOut, int tryCount, IEngineParameterSettingsAppService engineParameterSettingsAppService, ILocalizationConfiguration L, bool isBatchOptimize = false, string batchNo = "")
        {
            // Runs one optimizer job for the given CSV files. CheckUserNamePath runs first.
            // Besides validating the configured folders, it rewrites the .prm and .spm parameter
            // files from the stored settings, so the run sees current parameters. If the check
            // fails, its result is returned as is: no CSV is checked and no run starts. From here
            // on the same OperationResult object is reused, and later steps overwrite its type and
            // message.
            OperationResult operationResult = await CheckUserNamePath(userNamePath, engineParameterSettingsAppService, L);
            if (operationResult.ResultType == OperationResultType.NoError)
            {
                try
                {
                    OptimizeResult optResult = new OptimizeResult(OptimizeResultType.Success);
                    // A null list becomes an empty one, so it falls to the "no list" branch below
                    // and returns Error instead of throwing.
                    if (csvPathlist == null)
                    {
                        csvPathlist = new List<string>();
                    }
                    if (csvPathlist.Count > 0)
                    {
                        foreach (string csvPath in csvPathlist)
                        {
                            // The path is the saw folder plus the CSV's base name with no
                            // extension at all. For example, "C:\in\P1.csv" with saw path "D:\saw"
                            // gives "D:\saw\P1". Only a file named exactly that is removed before
                            // the run.
                            string path_Name = Path.Combine(saw_Path, FileHelper.GetFileNameWithoutExtension(csvPath));
                            if (FileHelper.IsExistFile(path_Name))
                            {
                                FileHelper.DeleteFile(path_Name, false);
                            }
                            // Each CSV must exist, have at least four lines and have single-field
                            // first three lines. The first file that fails stops the loop, and its
                            // Failed result is returned. Saw-folder files for the CSVs before it
                            // have already been deleted by then.
                            operationResult = await CheckOptimizeCsvFilePath(csvPath, L);
                            if (operationResult.ResultType != OperationResultType.NoError)
                            {
                                return operationResult;
                            }
                        }
                        var opViewModel = new OptimizeParameterViewModel();

                        opViewModel.OptimizeSetupPath = optimizePath;
                        opViewModel.OptimizeWorkDir = userNamePath; //导入导出默认路径
                        opViewModel.OptimizeImportParameter = optimizeImportParameter; //导入导出参数
                        opViewModel.OptimizeSawPath = saw_Path; //sawlist路径
                        // In batch mode the optimizer gets the whole list together with the batch
                        // number as import file name. Otherwise only the first CSV is passed, and
                        // any others in the list are only validated and cleaned above.
                        if (isBatchOptimize)
                        {
                            opViewModel.BatchOptimizeCsvFiles = csvPathlist;
                            opViewModel.BatchImportFileName = batchNo;
                        }
                        else
                        {
                            opViewModel.OptimizeCsvFile = csvPathlist.FirstOrDefault(); //创建csv中第一个csv路径
                        }
                        opViewModel.MinuteTimeOut = minuteTimeOut;
                        opViewModel.EnableNetwrokDogOptimization = true;
                        // sawType is compared as a string. Only "1" selects the n_saw output
                        // format; every other value, null included, selects the single-saw format.
                        if (sawType == "1")
                        {
                            opViewModel.OptimizeMachineTypes.Add(OptimizeMachineType.OPTIMIZEMACHINETYPE_N_SAW); //优化输出格式: 加工中心格式(n_saw)
                        }
                        else
                        {
                            opViewModel.OptimizeMachineTypes.Add(OptimizeMachineType.OPTIMIZEMACHINETYPE_SAW);//优化输出格式: 单锯格式(saw)
                        }
                        // Both flags go to the optimizer view model as they stand; this method
                        // reads nothing back from them.
                        opViewModel.CloseExportMDB = true;
                        opViewModel.CheckKillProcess = true;
                        string[] _processNames = new string[] { "Import", "Optimise", "Batch", "SCHEDULE", "Output", "Report", "SawLink" };
                        // Waits until none of these processes is running, so the run cannot start
                        // while an earlier job is still in one of them. It waits again afterwards,
                        // so the caller only looks at results once every step has exited. Neither
                        // wait has a time limit of its own.
                        await WaitingCRProcess(_processNames, "");
                        // OptimizeFactory.Create is called without await, so this method only
                        // continues once it returns. MinuteTimeOut in the view model is the only
                        // bound passed to it.
                        optResult = OptimizeFactory.Create(opViewModel);
                        await WaitingCRProcess(_processNames, "");
                        // Any result type other than Success maps to Error. The optimizer's
                        // message is copied in both cases, so a successful run can still carry
                        // text.
                        if (optResult.ResultType != OptimizeResultType.Success)
                        {
                            operationResult.ResultType = OperationResultType.Error;
                        }
                        operationResult.Message = optResult.Message;
                    }
                    else
                    {
                        // Reached only when the list was null or empty, because the non-empty
                        // branch always handles at least one file.
                        operationResult.ResultType = OperationResultType.Error;
                        operationResult.Message = "未找到优化列表";
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the validation, the waits or the optimizer becomes Failed
                    // with the exception text, and nothing is rethrown.
                    operationResult.ResultType = OperationResultType.Failed;
                    operationResult.Message = ex.Message;
                }
            }
            return operationResult;
        }

        /// <summary>
        /// 优化输出整个mdb
        /// </summary>
        /// <param name="choosesaw"></param>
        /// <param name="optimizeSettingDto"></param>
        /// <param name="planNo"></param>
        /// <param name="minuteTimeOut"></param>
        /// <param name="groupCsv"></param>
        /// <param name="csvFile_Path"></param>
        /// <returns></returns>
        public static async Task<OptimizeResult> OptimizeOutPutMdbAsync(string choosesaw, OptimizationEngineSettingDto optimizeSettingDto, string planNo, int minuteTimeOut, List<string> groupCsv = null, string csvFile_Path = null)
        {
            // Runs the optimizer again for one chosen run name, to produce the MDB, XLS or XLSX
            // exports selected in the engine settings. Unlike OptimizeCreateAsync, it does no
            // folder check and has no try/catch, so exceptions reach the caller. The factory
            // result is returned as is.
            OptimizeResult operationResult = new OptimizeResult(OptimizeResultType.Success);
            var opViewModel = new OptimizeParameterViewModel();
            opViewModel.DirectOutputMDBFile = optimizeSettingDto.engineSetting.ExportMdb;
            opViewModel.ExportXls = optimizeSettingDto.engineSetting.ExportXls;
            opViewModel.ExportXlsx = optimizeSettingDto.engineSetting.ExportXlsx;
            opViewModel.BatchImportFileName = planNo;
            opViewModel.RunName = choosesaw;
            // groupCsv takes precedence, and the single path is used only when groupCsv is null.
            // When both are null, no CSV input is set at all. Preferential passes the first
            // group's CSV list here.
            if (groupCsv != null)
            {
                opViewModel.BatchOptimizeCsvFiles = groupCsv;
            }
            else if (csvFile_Path != null)
            {
                opViewModel.OptimizeCsvFile = csvFile_Path;
            }
            // Folder, setup file, import parameter and saw path all come from the engine setting,
            // so this run uses the same locations as the original optimization.
            opViewModel.OptimizeWorkDir = optimizeSettingDto.engineSetting.UserNamePath; //导入导出默认路径
            opViewModel.OptimizeSetupPath = optimizeSettingDto.engineSetting.OptimizePath;
            opViewModel.OptimizeImportParameter = optimizeSettingDto.engineSetting.OptimizeImportParameter; //导入导出参数
            opViewModel.OptimizeSawPath = optimizeSettingDto.engineSetting.SawPath; //sawlist路径
            opViewModel.MinuteTimeOut = minuteTimeOut;
            opViewModel.EnableNetwrokDogOptimization = true;
            // The format is chosen from the engine setting's SawType enum here, where
            // OptimizeCreateAsync uses a string flag. Any value other than
            // MachiningCenterSawFormat gives the single-saw format.
            if (optimizeSettingDto.engineSetting.SawType == SawType.MachiningCenterSawFormat)
            {
                opViewModel.OptimizeMachineTypes.Add(OptimizeMachineType.OPTIMIZEMACHINETYPE_N_SAW); //优化输出格式: 加工中心格式(n_saw)
            }
            else
            {
                opViewModel.OptimizeMachineTypes.Add(OptimizeMachineType.OPTIMIZEMACHINETYPE_SAW); //优化输出格式: 单锯格式(saw)
            }
            string[] _processNames = new string[] { "Import", "Optimise", "Batch", "SCHEDULE", "Output", "Report", "SawLink" };
            // Uses the same wait-before and wait-after pattern as OptimizeCreateAsync, with the
            // same process names.
            await WaitingCRProcess(_processNames, "");
            operationResult = OptimizeFactory.Create(opViewModel);
            await WaitingCRProcess(_processNames, "");
            return operationResult;
        }

        /// <summary>
        /// 导入csv文件(存储于csvInformation表中)(开机同步)
        /// </summary>
        /// <param name="csvFile_Path">csv文件全路径</param>
        /// <param name="importFileSettingAppService"></param>
        /// <param name="importFileSettingDetailAppService"></param>
        /// <param name="engineCsvInformationsAppService"></param>
        /// <param name="engineCsvDetailPartsAppService"></param>
        /// <param name="L"></param>
        /// <returns></returns>
        public static async Task<OperationResult> ImportCsv(IEngineApsParameterSettingsAppService _engineApsParameterSettingsAppService, IApplicationConfigurationProvider _applicationConfigurationProvider, string csvFile_Path, string partOptParamsStandard, IImportFileSettingAppService importFileSettingAppService, IImportFileSettingDetailAppService importFileSettingDetailAppService, IEngineCsvInformationsAppService engineCsvInformationsAppService, IEngineCsvDetailPartsAppService engineCsvDetailPartsAppService, ILocalizationConfiguration L, EngineCsvInformationCreateDto engineCsvInformationCreateDto, OptimizationEngineSettingDto optimizeSettingDto, List<MaterialDto> materialDtos, List<EngineOptimizationBatchMaterialDto> engineOptimizationBatchMaterialDtos)
        {
            // Reads one input CSV and stores it as a queue header record plus one detail part per
            // data line. The first single-field lines act as a header: name, optimize parameters,
            // then saw parameters. Columns in the remaining lines are mapped by the import file
            // setting's 1-based ColumnIndex. Any exception marks the result Failed and removes the
            // header record if one was created, so a half-imported file leaves no queue entry.
            OperationResult result = new OperationResult(OperationResultType.NoError);
            EngineCsvInformationDto csvInformationDto = new EngineCsvInformationDto();

            // The file is read with Encoding.Default. Every line, blank ones included, goes into
            // csvLineAll before any parsing starts.
            var m_Encoding = Encoding.Default;// 根据文件路径获取编码格式
            var fs = new FileStream(csvFile_Path, FileMode.Open, FileAccess.Read);
            //编码设置
            var sr = new StreamReader(fs, m_Encoding);
            List<string> csvLineAll = new List<string>();
            string csvLineStr = "";
            while ((csvLineStr = sr.ReadLine()) != null)
            {
                csvLineAll.Add(csvLineStr);
            }
            try
            {
                string OptimizeImportParameter = "";
                // When the file has more than three lines and its second line is a single
                // non-blank field, that field is treated as a parameter name and looked up among
                // the APS parameter settings.
                if (csvLineAll.Count() > 3 && !string.IsNullOrWhiteSpace(csvLineAll[1]) && csvLineAll[1].Split(new char[] { ',' }).Length == 1)
                {
                    var engineApsParameterSettingDtos = (await _engineApsParameterSettingsAppService.GetListAsync(new GetEngineApsParameterSettingsInput() { ParameterName = csvLineAll[1] })).Items;
                    var engineApsParameterSettingDto = engineApsParameterSettingDtos.FirstOrDefault();
                    if (engineApsParameterSettingDto != null && !string.IsNullOrWhiteSpace(engineApsParameterSettingDto.OptJson))
                    {
                        AutoPanelSizerSet jsonModel = JsonConvert.DeserializeObject<AutoPanelSizerSet>(engineApsParameterSettingDto.OptJson);
                        if (!string.IsNullOrWhiteSpace(jsonModel.OptimizeImportParameter))
                        {
                            OptimizeImportParameter = jsonModel.OptimizeImportParameter;
                        }
                    }
                    else
                    {
                        engineCsvInformationCreateDto.ImportPartOptParams = csvLineAll[1];
                        engineCsvInformationCreateDto.Params = csvLineAll[1];
                        engineCsvInformationCreateDto.ImportPartSawParams = csvLineAll[2];
                        engineCsvInformationCreateDto.ImportPartOptParamList = OptimizeImportParameter;
                        csvInformationDto = await engineCsvInformationsAppService.CreateAsync(engineCsvInformationCreateDto);
                        return result;
                    }
                }
                // Falls back to the engine-wide import parameter in three cases: the file is too
                // short, its second line has several fields, or the APS JSON carried no import
                // parameter.
                if (string.IsNullOrWhiteSpace(OptimizeImportParameter))
                {
                    OptimizeImportParameter = optimizeSettingDto.engineSetting.OptimizeImportParameter;
                }
                // The import layout is looked up by that code. If none exists, the method returns
                // NoError without creating a record or any parts.
                var importFileSettingDtos = (await importFileSettingAppService.GetEngineListAsync(new GetImportFileSettingsInput() { ImportFileCode = OptimizeImportParameter })).Items;

                //插入导入文件信息
                EngineImportFileSettingDto importFileSettingDto = importFileSettingDtos.FirstOrDefault();
                if (importFileSettingDto != null)
                {
                    engineCsvInformationCreateDto.ImportPartOptParamList = OptimizeImportParameter;
                    List<EngineImportFileSettingDetailDto> importFileSettingDetailDtos = await importFileSettingDetailAppService.GetEngineListAsync(new GetImportFileSettingDetailsInput() { ImportFileSettingId = importFileSettingDto.Id });
                    // Details are sorted by ColumnIndex, so the mapping loop below visits columns
                    // left to right.
                    List<EngineImportFileSettingDetailDto> importFileSettingDetails = importFileSettingDetailDtos.OrderBy(n => n.ColumnIndex).ToList().AsList();
                    int siteSequenceNo = -1;
                    string[] aryLine = null;
                    // rowIndex counts header lines consumed and parts added. It is only used to
                    // tell header row 1 from header row 2. Lines skipped further down do not
                    // advance it.
                    int rowIndex = 0;
                    List<EngineCsvDetailPartCreateDto> engineCsvDetailPartCreateDtos = new List<EngineCsvDetailPartCreateDto>();
                    List<EngineCsvInformationDto> asPlanNolist = new List<EngineCsvInformationDto>();
                    // When the caller has already filled both parameter fields, the header record
                    // is created before any line is read. The header-consuming branch below is
                    // then skipped for every line.
                    if (siteSequenceNo == -1 && !string.IsNullOrWhiteSpace(engineCsvInformationCreateDto.ImportPartOptParams) && !string.IsNullOrWhiteSpace(engineCsvInformationCreateDto.ImportPartSawParams))
                    {
                        csvInformationDto = await engineCsvInformationsAppService.CreateAsync(engineCsvInformationCreateDto);
                    }
                    foreach (var str in csvLineAll)
                    {
                        // Fields are split on plain commas, so a quoted field that contains a
                        // comma is cut into two fields.
                        aryLine = str.Split(',');
                        // A line with one non-blank field, seen while fewer than three rows are
                        // counted, is a header line. It is consumed only while one of the two
                        // parameter fields is still empty. Row 1 fills the optimize parameters,
                        // and row 2 fills the saw parameters and creates the header record once
                        // row 1 has been set. Row 0 only advances the counter.
                        if (!string.IsNullOrWhiteSpace(aryLine[0]) && rowIndex < 3 && aryLine.Length == 1)
                        {
                            if (string.IsNullOrWhiteSpace(engineCsvInformationCreateDto.ImportPartOptParams) || string.IsNullOrWhiteSpace(engineCsvInformationCreateDto.ImportPartSawParams))
                            {
                                if (rowIndex == 1)
                                {
                                    engineCsvInformationCreateDto.ImportPartOptParams = aryLine[0];
                                    engineCsvInformationCreateDto.Params = aryLine[0];
                                }
                                else if (rowIndex == 2)
                                {
                                    if (!string.IsNullOrWhiteSpace(engineCsvInformationCreateDto.ImportPartOptParams))
                                    {
                                        engineCsvInformationCreateDto.ImportPartSawParams = aryLine[0];
                                        if (siteSequenceNo == -1)
                                        {
                                            csvInformationDto = await engineCsvInformationsAppService.CreateAsync(engineCsvInformationCreateDto);
                                        }
                                    }
                                }
                                rowIndex++;
                                continue;
                            }
                        }
                        //固定厂家优化参数
                        if (!string.IsNullOrWhiteSpace(partOptParamsStandard))
                        {
                            if (string.IsNullOrWhiteSpace(engineCsvInformationCreateDto.ImportPartOptParams) || string.IsNullOrWhiteSpace(engineCsvInformationCreateDto.ImportPartSawParams))
                            {
                                engineCsvInformationCreateDto.ImportPartOptParams = partOptParamsStandard;
                                engineCsvInformationCreateDto.ImportPartSawParams = partOptParamsStandard;
                                engineCsvInformationCreateDto.Params = partOptParamsStandard;
                                if (siteSequenceNo == -1)
                                {
                                    csvInformationDto = await engineCsvInformationsAppService.CreateAsync(engineCsvInformationCreateDto);
                                }
                                else
                                {
                                    engineCsvInformationCreateDto.PlanNo = aryLine[siteSequenceNo - 1];
                                    csvInformationDto = await engineCsvInformationsAppService.CreateAsync(engineCsvInformationCreateDto);
                                }
                            }
                        }

                        if (siteSequenceNo != -1)
                        {

                            engineCsvInformationCreateDto.PlanNo = aryLine[siteSequenceNo - 1];
                            if (asPlanNolist.Where(n => n.PlanNo == engineCsvInformationCreateDto.PlanNo).Count() == 0)
                            {
                                csvInformationDto = await engineCsvInformationsAppService.CreateAsync(engineCsvInformationCreateDto);
                                asPlanNolist.Add(csvInformationDto);
                            }
                            else
                            {
                                csvInformationDto = asPlanNolist.Where(n => n.PlanNo == engineCsvInformationCreateDto.PlanNo).FirstOrDefault();
                            }
                        }
                        // Lines with fewer than three fields carry no part and are skipped. This
                        // covers blank lines and header lines that were not consumed above.
                        if (aryLine.Length < 3)
                        {
                            continue;
                        }
                        EngineCsvDetailPartCreateDto csvDetailPartDto = new EngineCsvDetailPartCreateDto();

                        // Each part is tied to the latest created header record, with its Id, file
                        // name and plan number copied from it.
                        csvDetailPartDto.EngineCsvInformationId = csvInformationDto.Id;
                        csvDetailPartDto.FileName = csvInformationDto.FileName;
                        csvDetailPartDto.PlanNo = csvInformationDto.PlanNo;

                        #region 条码

                        bool haveGrain = false;
                        // Each layout detail with ColumnIndex above zero copies field ColumnIndex
                        // - 1 of the line into the matching part property. The match is on
                        // ColumnDescription or ColumnName. For example, IMPLENGTH at ColumnIndex 4
                        // reads aryLine[3]. A ColumnIndex past the end of a short line throws, and
                        // the catch block turns that into a failed import.
                        foreach (var strdetail in importFileSettingDetails)
                        {
                            if (strdetail.ColumnIndex > 0)
                            {
                                #region
                                if (strdetail.ColumnDescription == "IMPPNCODE" || strdetail.ColumnName == "IMPPNCODE" || strdetail.ColumnName == "BoardName")
                                {
                                    // Part code and material are copied as raw text; an empty cell
                                    // gives an empty string, not null.
                                    csvDetailPartDto.PartCod = aryLine[strdetail.ColumnIndex - 1];
                                }
                                else if (strdetail.ColumnDescription == "IMPMATERIAL" || strdetail.ColumnName == "IMPMATERIAL" || strdetail.ColumnName == "material")
                                {
                                    csvDetailPartDto.MatCod = aryLine[strdetail.ColumnIndex - 1];
                                }
                                else if (strdetail.ColumnDescription == "IMPLENGTH" || strdetail.ColumnName == "IMPLENGTH" || strdetail.ColumnName == "length")
                                {
                                    // An empty length cell leaves Length at its default. "600.5"
                                    // gives 600.5, while "abc" throws and ends the whole import in
                                    // the catch block.
                                    if (!string.IsNullOrEmpty(aryLine[strdetail.ColumnIndex - 1]))
                                    {
                                        if (float.TryParse(aryLine[strdetail.ColumnIndex - 1], out float value))
                                        {
                                            csvDetailPartDto.Length = value;
                                        }
                                        else
                                        {
                                            throw new Exception("导入csv长必须是数字");
                                        }
                                    }
                                }
                                else if (strdetail.ColumnDescription == "IMPWIDTH" || strdetail.ColumnName == "IMPWIDTH" || strdetail.ColumnName == "width")
                                {
                                    // Width follows the same rule as length: empty is skipped, and
                                    // non-numeric text throws.
                                    if (!string.IsNullOrEmpty(aryLine[strdetail.ColumnIndex - 1]))
                                    {
                                        if (float.TryParse(aryLine[strdetail.ColumnIndex - 1], out float value))
                                        {
                                            csvDetailPartDto.Width = value;
                                        }
                                        else
                                        {
                                            throw new Exception("导入csv宽必须是数字");
                                        }
                                    }
                                }
                                else if (strdetail.ColumnDescription == "IMPQTY" || strdetail.ColumnName == "IMPQTY" || strdetail.ColumnName == "BoardName")
                                {
                                    if (!string.IsNullOrEmpty(aryLine[strdetail.ColumnIndex - 1]))
                                    {
                                        // Quantity is parsed as a double and then rounded by
                                        // Convert.ToInt32, which rounds halves to even. "2.5"
                                        // gives 2, "3.5" gives 4, and "7" gives 7.
                                        if (double.TryParse(aryLine[strdetail.ColumnIndex - 1], out double qty))
                                        {
                                            csvDetailPartDto.Quantity = Convert.ToInt32(qty);
                                        }
                                        else
                                        {
                                            throw new Exception("导入csv数量必须是数字");
                                        }
                                    }
                                }
                                else if (strdetail.ColumnDescription == "IMPOVER" || strdetail.ColumnName == "IMPOVER")
                                {
                                    if (!string.IsNullOrEmpty(aryLine[strdetail.ColumnIndex - 1]))
                                    {
                                        // Over and under quantities use the same parse and
                                        // round-half-to-even conversion as the quantity.
                                        if (double.TryParse(aryLine[strdetail.ColumnIndex - 1], out double qty))
                                        {
                                            csvDetailPartDto.OverQuantity = Convert.ToInt32(qty);
                                        }
                                        else
                                        {
                                            throw new Exception("导入csv超产数量必须是数字");
                                        }
                                    }
                                }
                                else if (strdetail.ColumnDescription == "IMPUNDER" || strdetail.ColumnName == "IMPUNDER")
                                {
                                    if (!string.IsNullOrEmpty(aryLine[strdetail.ColumnIndex - 1]))
                                    {
                                        if (double.TryParse(aryLine[strdetail.ColumnIndex - 1], out double qty))
                                        {
                                            csvDetailPartDto.LackQuantity = Convert.ToInt32(qty);
                                        }
                                        else
                                        {
                                            throw new Exception("导入csv减产数量必须是数字");
                                        }
                                    }
                                }
                                else if (strdetail.ColumnDescription == "IMPGRAIN" || strdetail.ColumnName == "IMPGRAIN" || strdetail.ColumnName == "grain")
                                {

                                    if (!string.IsNullOrEmpty(aryLine[strdetail.ColumnIndex - 1]))
                                    {
                                        if (double.TryParse(aryLine[strdetail.ColumnIndex - 1], out double qty))
                                        {
                                            csvDetailPartDto.Grain = Convert.ToInt32(aryLine[strdetail.ColumnIndex - 1]);
                                        }
                                        else
                                        {
                                            throw new Exception("导入csv纹理必须是数字");
                                        }
                                    }
                                }
                                else if (strdetail.ColumnDescription == "IMPQUICKEDGE" || strdetail.ColumnName == "IMPQUICKEDGE")
                                {
                                    // Edge and quick-edge values are stored as the raw text of
                                    // their cells, with no parsing.
                                    csvDetailPartDto.QuickEdge = aryLine[strdetail.ColumnIndex - 1];
                                }
                                else if (strdetail.ColumnDescription == "IMPEDGELEN1" || strdetail.ColumnName == "IMPEDGELEN1")
                                {
                                    csvDetailPartDto.EdgeFront = aryLine[strdetail.ColumnIndex - 1];
                                }
                                else if (strdetail.ColumnDescription == "IMPEDGELEN2" || strdetail.ColumnName == "IMPEDGELEN2")
                                {
                                    csvDetailPartDto.EdgeBack = aryLine[strdetail.ColumnIndex - 1];
                                }
                                else if (strdetail.ColumnDescription == "IMPEDGEWID1" || strdetail.ColumnName == "IMPEDGEWID1")
                                {
                                    csvDetailPartDto.EdgeLeft = aryLine[strdetail.ColumnIndex - 1];
                                }
                                else if (strdetail.ColumnDescription == "IMPEDGEWID2" || strdetail.ColumnName == "IMPEDGEWID2")
                                {
                                    csvDetailPartDto.EdgeRight = aryLine[strdetail.ColumnIndex - 1];
                                }//备注
                                else if (!string.IsNullOrEmpty(strdetail.ColumnDescription))
                                {
                                    var linfo = csvDetailPartDto.GetType().GetProperty(strdetail.ColumnDescription.Replace("IMPBOX", "AddInfo"));
                                    if ((strdetail.ColumnIndex - 1) < aryLine.Count())
                                        linfo.SetValue(csvDetailPartDto, aryLine[strdetail.ColumnIndex - 1]);
                                }
                                #endregion
                            }
                            else if (strdetail.ColumnDescription == "IMPGRAIN" || strdetail.ColumnName == "IMPGRAIN" || strdetail.ColumnName == "grain")
                            {
                                haveGrain = true;
                            }

                        }
                        // Grain is also looked up when the layout has no grain detail at all.
                        if (importFileSettingDetails.Where(n => n.ColumnDescription == "IMPGRAIN" || n.ColumnName == "IMPGRAIN" || n.ColumnName == "grain").Count() == 0)
                        {
                            haveGrain = true;
                        }
                        if (haveGrain)
                        {
                            // Batch materials are matched by MatName and take precedence. Without
                            // any batch materials, the material list is matched by MaterialsCode.
                            // A part whose material matches nothing gets grain 0 through
                            // GetValueOrDefault.
                            if (engineOptimizationBatchMaterialDtos.Count > 0)
                            {
                                csvDetailPartDto.Grain = (int)((engineOptimizationBatchMaterialDtos.Where(x => x.MatName == csvDetailPartDto.MatCod) ?? new List<EngineOptimizationBatchMaterialDto>()).FirstOrDefault()?.BoardsGrain).GetValueOrDefault();
                            }
                            else if (materialDtos.Count() > 0)
                            {
                                csvDetailPartDto.Grain = (int)((materialDtos.Where(x => x.MaterialsCode == csvDetailPartDto.MatCod) ?? new List<MaterialDto>()).FirstOrDefault()?.MaterialsGrain).GetValueOrDefault();
                            }
                        }
                        //如果算法是智能算法
                        if (optimizeSettingDto.engineSetting.AlgorithmSelection == AlgorithmType.IntelligentAlgorithms)
                        {
                            //且库存要求输入UPI条码,且存在输入文件中
                            if (importFileSettingDetails.Where(x => x.BindFile == "Upi").Count() > 0)
                            {
                                if (importFileSettingDetails.Where(x => x.BindFile == "Upi").FirstOrDefault().ColumnIndex <= aryLine.Count())
                                {
                                    csvDetailPartDto.Barcode = aryLine[importFileSettingDetails.Where(x => x.BindFile == "Upi").FirstOrDefault().ColumnIndex - 1];
                                }
                            }

                        }
                        //如果算法是传统算法
                        if (optimizeSettingDto.engineSetting.AlgorithmSelection == AlgorithmType.TraditionalAlgorithm && optimizeSettingDto.engineFillSettingDto.UpiCsvPosition > 0 && optimizeSettingDto.engineFillSettingDto.UpiCsvPosition <= aryLine.Length)
                        {
                            // The traditional algorithm reads the barcode from the configured
                            // 1-based position when it lies within the line.
                            csvDetailPartDto.Barcode = aryLine[optimizeSettingDto.engineFillSettingDto.UpiCsvPosition - 1];
                        }
                        #endregion
                        // A part from a zip import is dropped when its quantity is zero, batch
                        // materials exist, and none of them has its material code. A dropped part
                        // is neither stored nor numbered.
                        if (!string.IsNullOrWhiteSpace(engineCsvInformationCreateDto.ZipName) && csvDetailPartDto.Quantity == 0 && engineOptimizationBatchMaterialDtos.Count > 0 && engineOptimizationBatchMaterialDtos.Where(x => x.MatCode == csvDetailPartDto.MatCod).Count() == 0)
                        {
                            continue;
                        }
                        engineCsvDetailPartCreateDtos.Add(csvDetailPartDto);
                        rowIndex++;
                    }
                    // SequenceNo follows line order in the file and is assigned before the sort by
                    // material. The stable OrderBy then groups the insert by MatCod while each
                    // part keeps its file position as its number. For example, lines with
                    // materials B, A, B get numbers 1, 2, 3 and are inserted as A(2), B(1), B(3).
                    int seq = 1;
                    engineCsvDetailPartCreateDtos.ForEach(x =>
                    {
                        x.SequenceNo = seq;
                        seq++;
                    });
                    engineCsvDetailPartCreateDtos = engineCsvDetailPartCreateDtos.OrderBy(x => x.MatCod).ToList();
                    // All parts go in one bulk call after the loop, so a failure anywhere in the
                    // loop stores no parts.
                    await engineCsvDetailPartsAppService.BlukInsertAsync(engineCsvDetailPartCreateDtos);
                }
            }
            catch (Exception ex)
            {
                // The message is prefixed with the file name of the last header record created.
                // When a record exists, DeleteOptimizeQueueAsync removes it so the failed file
                // does not stay queued. With no record, Id is Guid.Empty and nothing is deleted.
                result.ResultType = OperationResultType.Failed;
                result.Message = csvInformationDto.FileName + ex.FormatMessage();
                if (csvInformationDto.Id != Guid.Empty)
                {
                    await engineCsvInformationsAppService.DeleteOptimizeQueueAsync(new DeleteEngineCsvInformationDto()
                    {
                        Ids = new List<Guid>() { csvInformationDto.Id }
                    });
                }
            }
            finally
            {
                // Reader and stream are closed here whether parsing succeeded or not. The file
                // stays open while the service calls above run.
                sr.Close();
                fs.Close();
            }
            return result;
        }
        //saw文件分析
        public static async Task<OperationResult> SawFileAnalysis(string sawFile_Path, string partOptParamsStandard, IEngineApsParameterSettingsAppService _engineApsParameterSettingsAppService, IImportFileSettingAppService importFileSettingAppService, IImportFileSettingDetailAppService importFileSettingDetailAppService, IEngineCsvInformationsAppService engineCsvInformationsAppService, IEngineCsvDetailPartsAppService engineCsvDetailPartsAppService, IMaterialAppService materialAppService, IBoardAppService boardAppService, ILocalizationConfiguration L, IEngineOptimizationBatchMaterialsAppService engineOptimizationBatchMaterialsAppService, int priority, int optimizeStatus, OptimizationEngineSettingDto optimizeSettingDto, IOptimizationSettingsAppService optimizationSettingsAppService, string zipName = "")
        {
            // Imports a finished saw file as a new queue entry. Its PNL2 lines become detail
            // parts, its BRD2 lines become batch materials (plus materials and boards when
            // missing), and INFO1 names the parameters used. The header record is created only
            // near the end, so a malformed PNL2 line throws before any queue record exists.
            // Materials and boards created in the BRD2 loop stay even if a later step fails.
            // Errors become a Failed result.
            OperationResult result = new OperationResult(OperationResultType.NoError);
            try
            {
                // The global optimization settings decide two things below: whether only standard
                // PNL2 fields are read, and whether overproduction is analysed.
                OptimizationEngineSettingsDto OptimizationEngineSettingsDto = await optimizationSettingsAppService.GetOptimizationEngineSettingsAsync();

                EngineCsvInformationCreateDto engineCsvInformationCreateDto = new EngineCsvInformationCreateDto();
                //如果有从压缩包中来,添加创建的data.zip的文件名,csvInformation 记录输入队列来自于哪个zip包
                if (!string.IsNullOrWhiteSpace(zipName))
                {
                    // The zip name is stored without ".zip", e.g. "data.zip" gives "data".
                    // ImportCsv uses this field to decide whether zero-quantity parts can be
                    // dropped.
                    engineCsvInformationCreateDto.ZipName = zipName.Replace(".zip", "");
                }
                engineCsvInformationCreateDto.FileName = Path.GetFileName(sawFile_Path);
                // A negative optimizeStatus stores an empty IP address. Any other status takes the
                // engine setting's IP.
                engineCsvInformationCreateDto.IpAddress = optimizeStatus < 0 ? "" : optimizeSettingDto.engineSetting.IpAddress;
                engineCsvInformationCreateDto.OptimizationType = 1;
                engineCsvInformationCreateDto.OptimizeStatus = optimizeStatus;
                engineCsvInformationCreateDto.priority = priority;
                engineCsvInformationCreateDto.UpdateTime = DateTime.Now;
                // PlanNo and TaskNo are both the file's base name, e.g. "P100.saw" gives "P100".
                // The batch materials below carry the same PlanNo.
                engineCsvInformationCreateDto.PlanNo = Path.GetFileNameWithoutExtension(sawFile_Path);
                engineCsvInformationCreateDto.TaskNo = Path.GetFileNameWithoutExtension(sawFile_Path);
                engineCsvInformationCreateDto.CuttingRule = optimizeSettingDto.engineSetting.CuttingRule;
                // A fixed parameter name fills all three parameter fields up front. An INFO1 line
                // matching an APS setting can still replace them below.
                if (!string.IsNullOrWhiteSpace(partOptParamsStandard))
                {
                    engineCsvInformationCreateDto.ImportPartOptParams = partOptParamsStandard;
                    engineCsvInformationCreateDto.ImportPartSawParams = partOptParamsStandard;
                    engineCsvInformationCreateDto.Params = partOptParamsStandard;
                }
                List<EngineCsvDetailPartCreateDto> engineCsvDetailPartCreateDtos = new List<EngineCsvDetailPartCreateDto>();


                string[] lines = null;
                List<string> BRD2List = new List<string>();
                List<string> XBRD2List = new List<string>();
                List<string> PNL2List = new List<string>();
                List<string> PTN2List = new List<string>();
                List<string> PTNRList = new List<string>();
                Encoding encode = Encoding.Default;
                // The loop below only sorts lines into lists by their leading tag and resolves
                // INFO1. Numbers are parsed only after the loop.
                FillHelper.ReadAllLines(sawFile_Path, out lines, encode);
                for (int i = 0; i < lines.Length; i++)
                {
                    //获取板材信息
                    if (lines[i].StartsWith("XBRD2"))
                    {
                        XBRD2List.Add(lines[i]);
                    }
                    else if (lines[i].StartsWith("BRD2"))
                    {
                        BRD2List.Add(lines[i]);
                    }
                    //获取零件库存情况
                    if (lines[i].StartsWith("PTN2"))
                    {
                        PTN2List.Add(lines[i]);
                    }
                    //获取超产信息
                    if (lines[i].StartsWith("PTNR"))//BaoBenCuttingRecord
                    {
                        PTNRList.Add(lines[i]);
                    }
                    if (lines[i].StartsWith("INFO1"))
                    {
                        //获取导入导出记录
                        string ImportPartOptParamList = "";
                        // Field 3 of INFO1 is the parameter name. A matching APS setting with
                        // OptJson sets all three parameter fields to that name and may supply the
                        // import layout code from its JSON.
                        var optimizeImportParameter = lines[i].Split(',')[3];
                        var engineApsParameterSettingDtos = (await _engineApsParameterSettingsAppService.GetListAsync(new GetEngineApsParameterSettingsInput() { ParameterName = optimizeImportParameter })).Items;
                        var engineApsParameterSettingDto = engineApsParameterSettingDtos.FirstOrDefault();
                        if (engineApsParameterSettingDto != null && !string.IsNullOrWhiteSpace(engineApsParameterSettingDto.OptJson))
                        {
                            engineCsvInformationCreateDto.ImportPartOptParams = optimizeImportParameter;
                            engineCsvInformationCreateDto.ImportPartSawParams = optimizeImportParameter;
                            engineCsvInformationCreateDto.Params = optimizeImportParameter;
                            AutoPanelSizerSet jsonModel = JsonConvert.DeserializeObject<AutoPanelSizerSet>(engineApsParameterSettingDto.OptJson);
                            if (string.IsNullOrWhiteSpace(ImportPartOptParamList) && !string.IsNullOrWhiteSpace(jsonModel.OptimizeImportParameter))
                            {
                                ImportPartOptParamList = jsonModel.OptimizeImportParameter;
                            }
                        }
                        //优化程序自己的锯解结果没有信息(先取配置,再默认)
                        if (string.IsNullOrWhiteSpace(ImportPartOptParamList))
                        {
                            ImportPartOptParamList = optimizeSettingDto.engineSetting.OptimizeImportParameter;
                        }
                        engineCsvInformationCreateDto.ImportPartOptParamList = ImportPartOptParamList;
                    }
                    //板件 -- PNL2
                    if (lines[i].StartsWith("PNL2"))//PartSeparateRecord
                    {
                        // PNL2 lines without a comma carry no fields and are left out.
                        if (lines[i].Contains(','))
                        {
                            PNL2List.Add(lines[i]);
                        }
                    }
                }


                //获取优化导入参数
                var importFileSettingDtos = (await importFileSettingAppService.GetEngineListAsync(new GetImportFileSettingsInput() { ImportFileCode = engineCsvInformationCreateDto.ImportPartOptParamList })).Items;
                //插入导入文件信息
                List<EngineImportFileSettingDetailDto> importFileSettingDetails = new List<EngineImportFileSettingDetailDto>();
                EngineImportFileSettingDto importFileSettingDto = importFileSettingDtos.FirstOrDefault();
                // Without a matching import setting the detail list stays empty. No Upi column or
                // AddInfo redirection then applies, and only SawUpiPosition can supply a barcode.
                if (importFileSettingDto != null)
                {
                    List<EngineImportFileSettingDetailDto> setting = await importFileSettingDetailAppService.GetEngineListAsync(new GetImportFileSettingDetailsInput() { ImportFileSettingId = importFileSettingDto.Id });
                    importFileSettingDetails = setting.OrderBy(n => n.ColumnIndex).ToList().AsList();
                }
                int index2 = 1;
                foreach (var str2 in PNL2List)
                {
                    // Fields 1 to 10 of a PNL2 line fill the fixed part properties in order.
                    // float.Parse and int.Parse throw on malformed numbers, which fails the whole
                    // import.
                    var arr2 = str2.Split(',');
                    var xx = new EngineCsvDetailPartCreateDto();
                    xx.PartCod = arr2[1];
                    xx.MatCod = arr2[2];
                    xx.Length = float.Parse(arr2[3]);
                    xx.Width = float.Parse(arr2[4]);
                    xx.Quantity = int.Parse(arr2[5]);
                    xx.Grain = int.Parse(arr2[6]);
                    xx.EdgeBack = arr2[7];
                    xx.EdgeFront = arr2[8];
                    xx.EdgeLeft = arr2[9];
                    xx.EdgeRight = arr2[10];
                    // The barcode sits at index SequenceNo + 13 of the layout's Upi detail, so
                    // SequenceNo 2 reads arr2[15]. Without such a detail, a non-zero
                    // SawUpiPosition is offset the same way.
                    var upiInformation = importFileSettingDetails.Where(n => n.BindFile == "Upi").FirstOrDefault();
                    if (upiInformation != null)
                    {
                        xx.Barcode = arr2[upiInformation.SequenceNo + 13];
                    }
                    else if (optimizeSettingDto.engineFillSettingDto.SawUpiPosition != 0 && optimizeSettingDto.engineFillSettingDto.SawUpiPosition + 13 <= arr2.Length)
                    {
                        xx.Barcode = arr2[optimizeSettingDto.engineFillSettingDto.SawUpiPosition + 13];
                    }
                    // Parts are numbered 1, 2, 3 and so on in PNL2 order. The overproduction step
                    // below matches PTNR references against these numbers.
                    xx.SequenceNo = index2;
                    index2++;
                    // Unless the settings limit reading to standard fields, every field from index
                    // 14 on goes to an AddInfo property. Field i + 13 goes to AddInfo i, padded to
                    // two digits, so a 17-field line fills AddInfo01 to AddInfo03 from fields 14
                    // to 16. A layout detail whose SequenceNo equals i redirects that field to the
                    // AddInfo numbered by its InfoSequenceNo. A property name that does not exist
                    // is skipped.
                    if (!OptimizationEngineSettingsDto.IsSawOnlyReadStandardFields)
                    {
                        for (int i = 1; i <= arr2.Length - 14; i++)
                        {
                            var info = xx.GetType().GetProperty("AddInfo" + i.ToString().PadLeft(2, '0'));
                            var engineImportFileSettingDetail = importFileSettingDetails.Where(n => n.SequenceNo == i).FirstOrDefault();
                            if (engineImportFileSettingDetail != null)
                            {
                                info = xx.GetType().GetProperty("AddInfo" + engineImportFileSettingDetail.InfoSequenceNo.ToString().PadLeft(2, '0'));
                            }
                            if (info != null)
                            {
                                info.SetValue(xx, arr2[i + 13]);
                            }
                        }
                    }
                    engineCsvDetailPartCreateDtos.Add(xx);
                }
                //计算超产
                if (engineCsvDetailPartCreateDtos.Count() > 0 && PTNRList.Count() > 0)
                {
                    // Only parts with zero quantity get an over quantity. Each PTNR line is
                    // stripped of its tag, parentheses, angle-bracket tags and "!" and split on
                    // commas. Every number equal to the part's SequenceNo adds field 3 of the PTN2
                    // line at the same position j, so PTNR and PTN2 lines are paired by their
                    // order in the file. For example, "PTNR,(2,(5))" cleans to "2,5", and part 5
                    // gains PTN2List[j] field 3.
                    foreach (var item in engineCsvDetailPartCreateDtos.Where(x => x.Quantity == 0).ToList())
                    {
                        int sw = 0;
                        for (int j = 0; j < PTNRList.Count; j++)
                        {
                            string aa = Regex.Replace(PTNRList[j].Replace("PTNR,", "").Replace("(", "").Replace(")", ""), "<[^>]*>", "").Replace("!", "").Trim(new char[] { ',' });
                            for (int m = 0; m < aa.Split(',').Count(); m++)
                            {
                                if (int.TryParse(aa.Split(',')[m], out int out1) && out1 == item.SequenceNo)
                                {
                                    sw += Convert.ToInt32(PTN2List[j].Split(',')[3]);
                                }
                            }
                        }
                        // With overproduction analysis off in the settings, the sum is still
                        // computed but stored as 0.
                        if (!OptimizationEngineSettingsDto.IsAnalyzeSAWOverproduction)
                        {
                            sw = 0;
                        }
                        item.OverQuantity = sw;
                    }
                }
                List<EngineOptimizationBatchMaterialCreateDto> engineOptimizationBatchMaterialCreateDtos = new List<EngineOptimizationBatchMaterialCreateDto>();
                // Each BRD2 line becomes one batch material for this plan. Field 1 is the board
                // code, fields 2 and 3 are length and width, 5 is cost, 6 is thickness, 7 the
                // material code, 8 the parameter name, 9 the material name and 10 the grain.
                for (int i = 0; i < BRD2List.Count; i++)
                {
                    string[] BRD2Values = BRD2List[i].Split(',');

                    string materialCode = BRD2Values[7];
                    string information = BRD2Values[1];
                    //库存组信息
                    EngineOptimizationBatchMaterialCreateDto engineOptimizationBatchMaterialCreateDto = new EngineOptimizationBatchMaterialCreateDto();
                    engineOptimizationBatchMaterialCreateDto.MatCode = BRD2Values[1];
                    engineOptimizationBatchMaterialCreateDto.PlanNo = engineCsvInformationCreateDto.PlanNo;
                    // Quantity 999 with UnLimited is the default. Only a type-1 line below
                    // replaces it with the count in field 4 and marks it Limited.
                    engineOptimizationBatchMaterialCreateDto.Quantity = 999;
                    engineOptimizationBatchMaterialCreateDto.BoardsLength = Convert.ToDecimal(BRD2Values[2]);
                    engineOptimizationBatchMaterialCreateDto.BoardsWidth = Convert.ToDecimal(BRD2Values[3]);
                    engineOptimizationBatchMaterialCreateDto.BoardsCost = Convert.ToDecimal(BRD2Values[5]);
                    engineOptimizationBatchMaterialCreateDto.BoardsThikness = Convert.ToDecimal(BRD2Values[6]);
                    engineOptimizationBatchMaterialCreateDto.BoardsGrain = (BoardsGrainType)Convert.ToInt32(BRD2Values[10]);
                    // Field 12 gives the board type. A BRD2 line with 12 fields or fewer gives type 0.
                    engineOptimizationBatchMaterialCreateDto.BoardsType = (BoardsType)(BRD2Values.Length > 12 ? Convert.ToInt32(BRD2Values[12]) : 0);
                    engineOptimizationBatchMaterialCreateDto.MaterialsBookHeight = 0;
                    engineOptimizationBatchMaterialCreateDto.MaterialsParametersName = BRD2Values[8];
                    engineOptimizationBatchMaterialCreateDto.MatName = BRD2Values[9];
                    engineOptimizationBatchMaterialCreateDto.BoardsLimit = BoardsLimitType.UnLimited;
                    engineOptimizationBatchMaterialCreateDto.BoardsAllocationQuantity = 0;
                    if (BRD2Values.Length > 12)
                    {
                        // A field 12 of 1 limits the batch material to the field-4 count. 0 and
                        // any other number leave it unlimited at 999.
                        if (int.TryParse(BRD2Values[12], out int out12))
                        {
                            if (out12 == 1)
                            {
                                engineOptimizationBatchMaterialCreateDto.Quantity = Convert.ToInt32(BRD2Values[4]);
                                engineOptimizationBatchMaterialCreateDto.BoardsLimit = BoardsLimitType.Limited;
                            }
                        }
                        else
                        {
                            throw new Exception("saw的BRD2中逗号隔开第12列必须是数字0或者1，0是大板，1是余料");
                        }
                    }
                    engineOptimizationBatchMaterialCreateDtos.Add(engineOptimizationBatchMaterialCreateDto);
                    // The stock tables are only touched when no batch material with this board
                    // code exists yet. Batch materials from this file are inserted only after the
                    // loop, so this check sees earlier imports, not earlier lines of the same
                    // file.
                    if ((await engineOptimizationBatchMaterialsAppService.GetListAsync(new GetEngineOptimizationBatchMaterialsInput
                    {
                        MatCode = information
                    })).Items.Count == 0)
                    {
                        decimal MaterialLength = Convert.ToDecimal(BRD2Values[2]);
                        decimal MaterialWidth = Convert.ToDecimal(BRD2Values[3]);
                        decimal MaterialThickness = Convert.ToDecimal(BRD2Values[6]);
                        decimal BoardsNum = Convert.ToDecimal(BRD2Values[4]);
                        decimal BoardsCost = Convert.ToDecimal(BRD2Values[5]);
                        int MatType = 0;
                        if (BRD2Values.Length > 12)
                        {
                            MatType = Convert.ToInt32(BRD2Values[12]);
                        }
                        decimal grain = Convert.ToDecimal(BRD2Values[10]);

                        //材料不存在创建
                        var MaterialDto = (await materialAppService.GetListAsync(new GetMaterialsInput()
                        {
                            MaterialsCode = materialCode
                        })).Items.Where(x => x.MaterialsCode.Equals(materialCode, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                        if (MaterialDto == null)
                        {
                            MaterialCreateDto materialDto = new MaterialCreateDto();
                            materialDto.MaterialsCode = materialCode;
                            materialDto.MaterialsDescription = information;
                            materialDto.MaterialsThickness = MaterialThickness;
                            materialDto.MaterialsGrain = (MaterialsGrainType)(int)grain;
                            materialDto.MaterialsBookHeight = 0;
                            materialDto.MaterialsType = MatType;
                            materialDto.MaterialsDensity = 0;
                            MaterialDto = await materialAppService.CreateAsync(materialDto);
                        }
                        //板材
                        BoardCreateDto boardCreateDto = new BoardCreateDto();
                        // The board is tied to the material just found or created and takes its
                        // code from BRD2 field 1.
                        boardCreateDto.MaterialId = MaterialDto.Id;
                        boardCreateDto.BoardsCode = information;
                        boardCreateDto.BoardsMaterialCode = materialCode;
                        boardCreateDto.BoardsLength = MaterialLength;
                        boardCreateDto.BoardsWidth = MaterialWidth;
                        boardCreateDto.BoardsType = (BoardsType)MatType;
                        boardCreateDto.BoardsGrain = (BoardsGrainType)(int)grain;
                        boardCreateDto.BoardsStatus = BoardsStatus.Panel;
                        boardCreateDto.BoardsCost = BoardsCost;
                        // A board of type Board gets stock 999 with no limit. Any other type keeps
                        // field 4 as a limited stock count.
                        if (boardCreateDto.BoardsType == BoardsType.Board)
                        {
                            boardCreateDto.BoardsStockQuantity = 999;
                            boardCreateDto.BoardsLimit = BoardsLimitType.UnLimited;
                        }
                        else
                        {
                            boardCreateDto.BoardsStockQuantity = BoardsNum;
                            boardCreateDto.BoardsLimit = BoardsLimitType.Limited;
                        }
                        var boardsInformation = (await boardAppService.GetListAsync(new GetBoardsInput()
                        {
                            BoardsMaterialCodeSearch = materialCode,
                            BoardsCodeSearch = information
                        })).Items;
                        // A board is created only when none exists with this material code and
                        // board code. If creation throws, the lookup is repeated, and creation is
                        // retried once only if the board is still missing, so a board that now
                        // exists is not created twice. A second failure is ignored.
                        if (boardsInformation.Count == 0)
                        {
                            try
                            {
                                await boardAppService.CreateAsync(boardCreateDto);
                            }
                            catch (Exception)
                            {
                                if ((await boardAppService.GetListAsync(new GetBoardsInput()
                                {
                                    BoardsMaterialCodeSearch = materialCode,
                                    BoardsCodeSearch = information
                                })).Items.Count == 0)
                                {
                                    try
                                    {
                                        await boardAppService.CreateAsync(boardCreateDto);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                        }
                    }
                }
                // Batch materials go in one bulk call, which is skipped when the file had no BRD2
                // lines.
                if (engineOptimizationBatchMaterialCreateDtos.Count() > 0)
                    await engineOptimizationBatchMaterialsAppService.BlukInsertAsync(engineOptimizationBatchMaterialCreateDtos);
                // The header record is created last. Its Id, plan number and file name are then
                // stamped on every part before the bulk insert.
                var engineCsvInformationDto = await engineCsvInformationsAppService.CreateAsync(engineCsvInformationCreateDto);
                engineCsvDetailPartCreateDtos.ForEach(x =>
                {
                    x.EngineCsvInformationId = engineCsvInformationDto.Id;
                    x.PlanNo = engineCsvInformationDto.PlanNo;
                    x.FileName = engineCsvInformationDto.FileName;
                });
                await engineCsvDetailPartsAppService.BlukInsertAsync(engineCsvDetailPartCreateDtos);
            }
            catch (Exception ex)
            {
                result.ResultType = OperationResultType.Failed;
                result.Message = ex.FormatMessage();
            }
            return result;
        }

        /// <summary>
        /// 导入csv文件(输入文件目录(临时文件路径 + 文件夹名))
        /// </summary>
        /// <param name="csvFile_Path">csv文件全路径</param>
        /// <param name="optimizeImportParameter">导入出料参数5030</param>
        /// <param name="importFileSettingAppService"></param>
        /// <param name="importFileSettingDetailAppService"></param>
        /// <param name="engineCsvInformationDto"></param>
        /// <param name="engineCsvDetailPartsAppService"></param>
        /// <param name="engineParameterSettingsAppService"></param>
        /// <param name="l"></param>
        /// <param name="optimizeSettingDto"></param>
        /// <returns></returns>
        public static async Task<OperationResult> OutputCsv(string csvFile_Path, string optimizeImportParameter, IImportFileSettingAppService importFileSettingAppService, IImportFileSettingDetailAppService importFileSettingDetailAppService, EngineCsvInformationDto engineCsvInformationDto, IEngineCsvDetailPartsAppService engineCsvDetailPartsAppService, IEngineParameterSettingsAppService engineParameterSettingsAppService, ILocalizationConfiguration l, OptimizationEngineSettingDto optimizeSettingDto, IEngineCsvInformationsAppService _engineCsvInformationsAppService)
        {
            // Writes the stored parts of one queue entry back out as optimizer input CSVs.
            // CsvSplit may first rename plan numbers per material. Parts are then grouped by
            // PlanNo, and each group becomes one file, or one per matching parameter in Group
            // mode, through CsvFile_WriteAll. The result starts as Error and stays that way, with
            // no message, when no import setting matches optimizeImportParameter.
            OperationResult operationResult = new OperationResult(OperationResultType.Error);
            //同步saw数量 
            await CsvSplit(engineCsvInformationDto, engineCsvDetailPartsAppService, optimizeSettingDto);
            //获取分组优化的参数

            ImportFileSettingDto importFileSettingDto = (await importFileSettingAppService.GetListAsync(new GetImportFileSettingsInput() { ImportFileCode = optimizeImportParameter })).Items.FirstOrDefault();
            if (importFileSettingDto != null)
            {
                // The layout details are unwrapped from their navigation-property wrappers and
                // sorted by ColumnIndex for CsvFile_WriteAll.
                var setting = (await importFileSettingDetailAppService.GetListAsync(new GetImportFileSettingDetailsInput() { ImportFileSettingId = importFileSettingDto.Id })).Items;
                List<ImportFileSettingDetailDto> importFileSettingDetails = setting.Select(n => n.ImportFileSettingDetail).OrderBy(n => n.ColumnIndex).ToList().AsList();
                // Parts are re-read after CsvSplit, so any per-material plan numbers it saved are
                // the ones grouped here. For example, plan P1 split by materials A and B yields
                // groups P1_0 and P1_1.
                var engineCsvDetailParts = await engineCsvDetailPartsAppService.GetCsvDetailPartsAsync(engineCsvInformationDto.Id);
                var materialsGroup = engineCsvDetailParts.GroupBy(x => x.PlanNo).ToList();
                // SerialNumberField names the column that receives each part's SequenceNo. With 0,
                // no column whose index is 1 or more is treated as the serial column.
                int seq = optimizeSettingDto.engineSetting.SerialNumberField ?? 0;
                if (engineCsvInformationDto.ImportPartOptParams == "Group")
                {
                    string selectGroupName = string.Empty;
                    bool isIntelligentParameters = false;
                    // In Group mode, output goes to a fresh folder named after the plan, with one
                    // fresh subfolder per part group. Existing folders are deleted and recreated,
                    // so no CSVs from an earlier run remain.
                    csvFile_Path = Path.Combine(csvFile_Path, engineCsvInformationDto.PlanNo);
                    if (!Directory.Exists(csvFile_Path))
                    {
                        Directory.CreateDirectory(csvFile_Path);
                    }
                    else
                    {
                        DeleteDirectory(csvFile_Path);
                        Directory.CreateDirectory(csvFile_Path);
                    }
                    // Only enabled parameter settings are used, in name order, so paramsIndex
                    // numbers the files in that order.
                    var dto = await engineParameterSettingsAppService.GetListAsync(new GetEngineParameterSettingsInput() { IsEnable = true });//添加筛选条件
                    foreach (var mat in materialsGroup)
                    {
                        string csvFile_Path2 = Path.Combine(csvFile_Path, mat.Key);
                        if (!Directory.Exists(csvFile_Path2))
                        {
                            Directory.CreateDirectory(csvFile_Path2);
                        }
                        else
                        {
                            DeleteDirectory(csvFile_Path2);
                            Directory.CreateDirectory(csvFile_Path2);
                        }
                        int paramsIndex = 0;
                        bool haveGroup = false;
                        foreach (var csvCrParameter in dto.Items.OrderBy(n => n.ParameterName))
                        {
                            //优化参数等于库存组参数组名 并且 文件名包含 库存组参数组名
                            if (!string.IsNullOrWhiteSpace(csvCrParameter.GroupName) && engineCsvInformationDto.PlanNo.EndsWith(csvCrParameter.GroupName))
                            {
                                selectGroupName = csvCrParameter.GroupName;
                                if (csvCrParameter.IntelligentParameters.Value && !isIntelligentParameters)
                                {
                                    isIntelligentParameters = true;
                                }
                                paramsIndex++;
                                string ImportPartOptParams = csvCrParameter.ParameterName;
                                string ImportPartSawParams = csvCrParameter.ParameterName;
                                operationResult = CsvFile_WriteAll(csvFile_Path2, importFileSettingDetails, engineCsvDetailParts, mat, ImportPartOptParams, ImportPartSawParams, seq, optimizeSettingDto, paramsIndex);
                                haveGroup = true;
                            }
                        }
                        // A group with no matching parameter sets Failed with a localized message
                        // naming the plan. operationResult is reassigned by every later write, so
                        // the value returned reflects the last step taken.
                        if (!haveGroup)
                        {
                            operationResult.ResultType = OperationResultType.Failed;
                            operationResult.Message = string.Format(l["Optimization::GroupNameNotFound"], engineCsvInformationDto.PlanNo);
                        }
                    }
                    // The entry's Params becomes the last matched group name plus "-Group", or
                    // plus "/Auto-Goup" when any matched parameter was intelligent. This changes
                    // only the passed-in DTO; nothing here saves it.
                    if (!string.IsNullOrEmpty(selectGroupName))
                    {
                        engineCsvInformationDto.Params = selectGroupName + "-Group";
                        if (isIntelligentParameters)
                        {
                            engineCsvInformationDto.Params = selectGroupName + "/Auto-Goup";
                        }
                    }
                }
                else
                {
                    // Outside Group mode every group is written straight into csvFile_Path, with
                    // the entry's own two parameter lines and no index suffix.
                    string ImportPartOptParams = engineCsvInformationDto.ImportPartOptParams;
                    string ImportPartSawParams = engineCsvInformationDto.ImportPartSawParams;
                    foreach (var mat in materialsGroup)
                    {
                        operationResult = CsvFile_WriteAll(csvFile_Path, importFileSettingDetails, engineCsvDetailParts, mat, ImportPartOptParams, ImportPartSawParams, seq, optimizeSettingDto);
                    }
                }
            }
            return operationResult;
        }

        private static OperationResult CsvFile_WriteAll(string csvFile_Path, List<ImportFileSettingDetailDto> importFileSettingDetails, List<EngineCsvDetailPartDto> engineCsvDetailParts, IGrouping<string, EngineCsvDetailPartDto> mat, string ImportPartOptParams, string ImportPartSawParams, int seq, OptimizationEngineSettingDto optimizeSettingDto, int paramsIndex = 0)
        {
            // Builds one CSV for one plan group. It has three header lines (group name, optimize
            // parameters, saw parameters) followed by one line per part, and is written with
            // Encoding.Default, replacing any file of that name. CheckOptimizeCsvFilePath requires
            // those three lines to hold one field each, so a name or parameter containing a comma
            // would fail that check.
            StringBuilder strLine = new StringBuilder();
            // In Group mode the first header line carries the parameter index too, e.g. group P1_0
            // with index 2 writes "P1_0_2".
            if (paramsIndex != 0)
            {
                strLine.AppendLine(mat.Key + "_" + paramsIndex);
            }
            else
            {
                strLine.AppendLine(mat.Key);
            }
            strLine.AppendLine(ImportPartOptParams);
            strLine.AppendLine(ImportPartSawParams);
            // Each line gets as many fields as the largest ColumnIndex in the layout. Max throws
            // on a layout with no details.
            int columnIndexCount = importFileSettingDetails.Select(x => x.ColumnIndex).Max();
            // Only parts whose PlanNo equals the group key are written, in SequenceNo order.
            foreach (var line in engineCsvDetailParts.Where(x => x.PlanNo == mat.Key).OrderBy(x => x.SequenceNo))
            {
                //1.超产忽略
                if (line.OverQuantity > 0)
                {
                    // When fill is enabled, parts with an over quantity are left out of the file.
                    if (optimizeSettingDto.engineFillSettingDto.IsFill)
                    {
                        continue;
                    }
                }
                List<string> lineData = new List<string>();
                for (int i = 1; i <= columnIndexCount; i++)
                {
                    // Positions without a layout detail become empty fields. Details at columns 1,
                    // 2 and 4 therefore give lines shaped like "A,B,,D".
                    var engineImportFileSettingDetail = importFileSettingDetails.Where(x => x.ColumnIndex == i).FirstOrDefault();
                    if (engineImportFileSettingDetail == null)
                    {
                        lineData.Add(string.Empty);
                        continue;
                    }
                    // Standard columns are matched by description or column name, the same tags
                    // ImportCsv reads, so a file written here reads back through the same layout.
                    if (engineImportFileSettingDetail.ColumnDescription == "IMPPNCODE" || engineImportFileSettingDetail.ColumnName == "IMPPNCODE")
                    {
                        lineData.Add(line.PartCod);
                    }
                    else if (engineImportFileSettingDetail.ColumnDescription == "IMPMATERIAL" || engineImportFileSettingDetail.ColumnName == "IMPMATERIAL")
                    {
                        lineData.Add(line.MatCod);
                    }
                    else if (engineImportFileSettingDetail.ColumnDescription == "IMPLENGTH" || engineImportFileSettingDetail.ColumnName == "IMPLENGTH")
                    {
                        lineData.Add(line.Length.ToString());
                    }
                    else if (engineImportFileSettingDetail.ColumnDescription == "IMPWIDTH" || engineImportFileSettingDetail.ColumnName == "IMPWIDTH")
                    {
                        lineData.Add(line.Width.ToString());
                    }
                    else if (engineImportFileSettingDetail.ColumnDescription == "IMPQTY" || engineImportFileSettingDetail.ColumnName == "IMPQTY")
                    {
                        lineData.Add(line.Quantity.ToString());
                    }
                    else if (engineImportFileSettingDetail.ColumnDescription == "IMPOVER" || engineImportFileSettingDetail.ColumnName == "IMPOVER")
                    {
                        lineData.Add(line.OverQuantity.ToString());
                    }
                    else if (engineImportFileSettingDetail.ColumnDescription == "IMPUNDER" || engineImportFileSettingDetail.ColumnName == "IMPUNDER")
                    {
                        lineData.Add(line.LackQuantity.ToString());
                    }
                    else if (engineImportFileSettingDetail.ColumnDescription == "IMPGRAIN" || engineImportFileSettingDetail.ColumnName == "IMPGRAIN")
                    {
                        lineData.Add(line.Grain.ToString());
                    }
                    else if (engineImportFileSettingDetail.ColumnDescription == "IMPQUICKEDGE" || engineImportFileSettingDetail.ColumnName == "IMPQUICKEDGE")
                    {
                        lineData.Add(line.QuickEdge.ToString());
                    }
                    else if (engineImportFileSettingDetail.ColumnDescription == "IMPEDGELEN1" || engineImportFileSettingDetail.ColumnName == "IMPEDGELEN1")
                    {
                        lineData.Add(line.EdgeFront.ToString());
                    }
                    else if (engineImportFileSettingDetail.ColumnDescription == "IMPEDGELEN2" || engineImportFileSettingDetail.ColumnName == "IMPEDGELEN2")
                    {
                        lineData.Add(line.EdgeBack.ToString());
                    }
                    else if (engineImportFileSettingDetail.ColumnDescription == "IMPEDGEWID1" || engineImportFileSettingDetail.ColumnName == "IMPEDGEWID1")
                    {
                        lineData.Add(line.EdgeLeft.ToString());
                    }
                    else if (engineImportFileSettingDetail.ColumnDescription == "IMPEDGEWID2" || engineImportFileSettingDetail.ColumnName == "IMPEDGEWID2")
                    {
                        lineData.Add(line.EdgeRight.ToString());
                    }
                    else if (!string.IsNullOrEmpty(engineImportFileSettingDetail.ColumnDescription))
                    {
                        // For any other described column, the serial column (ColumnIndex equal to
                        // seq) gets the part's SequenceNo, or 0 if unset. Any other column gets
                        // the AddInfo property named by its description, with an unset value
                        // becoming an empty field.
                        if (engineImportFileSettingDetail.ColumnIndex == seq)
                        {
                            lineData.Add(line.SequenceNo.GetValueOrDefault().ToString());
                        }
                        else
                        {
                            var linfo = line.GetType().GetProperty(engineImportFileSettingDetail.ColumnDescription.Replace("IMPBOX", "AddInfo"));
                            lineData.Add((linfo.GetValue(line) ?? "").ToString());
                        }
                    }
                    else
                    {
                        lineData.Add(string.Empty);
                    }
                }
                // Fields are joined with plain commas and nothing is quoted.
                strLine.AppendLine(string.Join(",", lineData));
            }
            //新建csv文件
            var csvName = Path.Combine(csvFile_Path, mat.Key + (paramsIndex == 0 ? "" : "_" + paramsIndex) + ".csv");
            File.WriteAllText(csvName, strLine.ToString(), Encoding.Default);
            return new OperationResult(OperationResultType.NoError);
        }

        /// <summary>
        ///   同步每种板材优化数量
        /// </summary>
        /// <param name="engineCsvInformationDto"></param>
        /// <param name="optimizeSettingDto"></param>
        /// <returns></returns>
        private static async Task CsvSplit(EngineCsvInformationDto engineCsvInformationDto, IEngineCsvDetailPartsAppService engineCsvDetailPartsAppService, OptimizationEngineSettingDto optimizeSettingDto)
        {
            // Changes only entries whose optimize parameters read "Group" and whose split rule is
            // by material. Distinct material codes are sorted, and each part with non-zero
            // quantity gets "_" plus its material's position appended to PlanNo. With materials
            // [A, B], a B part of plan P1 becomes P1_1. Zero-quantity parts keep the plain plan
            // number.
            if (engineCsvInformationDto.ImportPartOptParams == "Group")
            {
                var engineCsvDetailParts = await engineCsvDetailPartsAppService.GetCsvDetailPartsAsync(engineCsvInformationDto.Id);
                engineCsvDetailParts = engineCsvDetailParts.OrderBy(n => n.SequenceNo).ToList();
                //材料分组信息
                if (optimizeSettingDto.engineCsvfileSplitRuleDto.CsvfileSplitType == CSVSplitType.AccordingToMaterials)
                {
                    List<string> matCode = engineCsvDetailParts.GroupBy(x => x.MatCod).Select(m => m.Key).OrderBy(m => m).ToList();
                    engineCsvDetailParts.ForEach(x =>
                    {
                        if (x.Quantity != 0)
                        {
                            x.PlanNo = x.PlanNo + "_" + matCode.IndexOf(x.MatCod).ToString();
                        }
                        // Blank barcodes become a single space. The list is then saved back
                        // through BlukUpdateAsync, which OutputCsv relies on when it re-reads the
                        // parts.
                        if (string.IsNullOrEmpty(x.Barcode))
                        {
                            x.Barcode = " ";
                        }
                    });
                    engineCsvDetailParts = await engineCsvDetailPartsAppService.BlukUpdateAsync(engineCsvDetailParts);
                }
            }
        }

        #region

        /// <summary>
        /// 获取信息栏对应Upi条码位置
        /// </summary>
        /// <param name="informationBarsAppService"></param>
        /// <param name="ColumnName"></param>
        /// <returns></returns>
        public static async Task<int> GetSawColumnIndex(IInformationBarsAppService informationBarsAppService, string ColumnName)
        {
            // Finds the information bar by name, with trailing spaces removed, and returns its
            // SequenceNo + 13. SawFileAnalysis uses the same offset when it reads a PNL2 field, so
            // SequenceNo 3 gives 16. A missing bar gives 0.
            int result = 0;
            var InformationBarDto = (await informationBarsAppService.GetListAsync(new GetInformationBarsInput()
            {
                Name = ColumnName.TrimEnd()
            })).Items.FirstOrDefault();
            if (InformationBarDto != null)
            {
                return InformationBarDto.SequenceNo + 13;
            }
            return result;
        }

        /// <summary>
        /// 判断CR配置文件是否丢失
        /// </summary>
        /// <returns></returns>
        public static async Task<OperationResult> CheckandUpdateStandardWorkstation(string userNamePath, string optimizeImportParameter, bool isStandard, IEngineParameterSettingsAppService engineParameterSettingsAppService, ILocalizationConfiguration L, IInformationBarsAppService informationBarsAppService, IImportFileSettingAppService importFileSettingAppService, IImportFileSettingDetailAppService importFileSettingDetailAppService)
        {
            // CheckStandard always runs. With isStandard, ImportStandard then runs and its result
            // is returned instead, so the check's outcome only counts when isStandard is false.
            // Both steps call CheckUserNamePath, so parameter files are synced twice in the import
            // case.
            OperationResult operationResult = new OperationResult(OperationResultType.NoError);
            operationResult = await CheckStandard(userNamePath, optimizeImportParameter, L, informationBarsAppService, importFileSettingAppService, importFileSettingDetailAppService, engineParameterSettingsAppService, isStandard);
            if (isStandard)
            {
                operationResult = await ImportStandard(userNamePath, optimizeImportParameter, L, informationBarsAppService, importFileSettingAppService, importFileSettingDetailAppService, engineParameterSettingsAppService);
            }
            return operationResult;
        }

        /// <summary>
        /// 更新标准订单
        /// </summary>
        /// <param name="userNamePath"></param>
        /// <param name="L"></param>
        public static async Task<OperationResult> ImportStandard(string userNamePath, string OptimizeImportParameter, ILocalizationConfiguration L, IInformationBarsAppService informationBarsAppService, IImportFileSettingAppService importFileSettingAppService, IImportFileSettingDetailAppService importFileSettingDetailAppService, IEngineParameterSettingsAppService engineParameterSettingsAppService)
        {
            // Reloads the optimizer's column definitions into the database. The .lb3 library file
            // becomes information bars, and the .upx import file becomes the import setting and
            // its details. ImportUpx maps columns to bars, so it runs only after the bar import
            // succeeded and at least one bar exists.
            OperationResult operationResult = await CheckUserNamePath(userNamePath, engineParameterSettingsAppService, L);
            if (operationResult.ResultType == OperationResultType.NoError)
            { //创建CriteoFactory 实例化
                // The library path is SYSLIBPATH plus "ptdefv", the configuration's CRVersion and
                // ".lb3". The .upx path is SYSPATHFORIMPORTPARAMS plus the import parameter code.
                // CheckStandard builds the same two paths.
                OptimizeConfiguration crFactory = new OptimizeConfiguration(userNamePath);
                var _crConfiguration = crFactory.ReadConfigurationFile();  //读取配置文件属性信息
                var SystemDataPath = _crConfiguration["SYSPATHFORIMPORTPARAMS"];
                var lb3_Path = Path.Combine(_crConfiguration["SYSLIBPATH"], "ptdefv{0}.lb3".FormatWith(crFactory.CRVersion));
                var upx_Path = Path.Combine(SystemDataPath, "{0}.upx".FormatWith(OptimizeImportParameter));
                operationResult = await ImportInformationBar(lb3_Path, informationBarsAppService);
                if (operationResult.ResultType == OperationResultType.NoError)
                {
                    // Up to 999 bars are read back and handed to ImportUpx.
                    var informationBars = (await informationBarsAppService.GetListAsync(new GetInformationBarsInput()
                    {
                        MaxResultCount = 999
                    })).Items;
                    if (informationBars.Count == 0)
                    {
                        return operationResult;
                    }
                    operationResult = await ImportUpx(upx_Path, informationBars.AsList(), importFileSettingAppService, importFileSettingDetailAppService);
                }
            }
            return operationResult;
        }

        /// <summary>
        /// 栏目标准清单导入
        /// </summary>
        /// <param name="lb3_Path"></param>
        /// <param name="informationBarsAppService"></param>
        /// <returns></returns>
        public static async Task<OperationResult> ImportInformationBar(string lb3_Path, IInformationBarsAppService informationBarsAppService)
        {
            OperationResult operationResult = new OperationResult(OperationResultType.NoError);
            if (FileHelper.IsExistFile(lb3_Path))
            {
                List<InformationBarDto> informationBarDtos = new List<InformationBarDto>();
                var files = FileHelper.ReadArrayFromFile(lb3_Path);
                if (files.Length > 11)
                {
                    for (int i = 1; i < files.Length; i++)
                    {
                        if (i < 11)
                        {
                            InformationBarDto workstationInformationDto = new InformationBarDto();
                            // CombHelper.NewComb supplies each bar's Id, and fields 0 to 2 give
                            // code, name and length.
                            workstationInformationDto.Id = CombHelper.NewComb();
                            workstationInformationDto.SequenceNo = 0;
                            workstationInformationDto.Code = files[i].Split(",")[0];
                            // Quotes are removed from the name and trailing spaces trimmed.
                            // CheckInformationBar cleans names the same way, so both compare
                            // alike.
                            workstationInformationDto.Name = files[i].Split(",")[1].Replace("\"", "").TrimEnd();
                            workstationInformationDto.Length = files[i].Split(",")[2].CastTo<int>();
                            workstationInformationDto.CreationTime = DateTime.Now;
                            informationBarDtos.Add(workstationInformationDto);
                        }
                        else if (i >= 11)
                        {
                            if (files[i].Split(",")[3] != "002")
                            {
                                InformationBarDto workstationInformationDto = new InformationBarDto();
                                workstationInformationDto.Id = CombHelper.NewComb();
                                workstationInformationDto.SequenceNo = i - 10;
                                workstationInformationDto.Code = files[i].Split(",")[0];
                                workstationInformationDto.Name = files[i].Split(",")[1].Replace("\"", "").TrimEnd();
                                workstationInformationDto.Length = files[i].Split(",")[2].CastTo<int>();
                                workstationInformationDto.CreationTime = DateTime.Now;
                                informationBarDtos.Add(workstationInformationDto);
                            }
                        }
                    }
                }
                // All bars go in one bulk insert, and nothing already stored is removed here.
                if (informationBarDtos.Count > 0)
                {
                    await informationBarsAppService.BlukInsertAsync(informationBarDtos);
                }
            }
            return operationResult;
        }

        public static async Task<OperationResult> ImportUpx(string Upx_Path, List<InformationBarDto> informationBars, IImportFileSettingAppService importFileSettingAppService, IImportFileSettingDetailAppService importFileSettingDetailAppService)
        {
            OperationResult operationResult = new OperationResult(OperationResultType.NoError);
            if (FileHelper.IsExistFile(Upx_Path))
            {
                var importFileSettingDtos = (await importFileSettingAppService.GetListAsync(new GetImportFileSettingsInput()
                {
                    ImportFileCode = FileHelper.GetFileNameWithoutExtension(Upx_Path)
                })).Items;
                ImportFileSettingDto importFileSettingDto = importFileSettingDtos.FirstOrDefault();
                var files = FileHelper.ReadArrayFromFile(Upx_Path);
                if (files.Length > 21)
                {
                    if (importFileSettingDto != null)
                    {
                        await importFileSettingDetailAppService.DeleteAsyncByPID(importFileSettingDto.Id);
                        ImportFileSettingUpdateDto importFileSettingUpdate = new ImportFileSettingUpdateDto();
                        importFileSettingUpdate.ImportFileCode = FileHelper.GetFileNameWithoutExtension(Upx_Path);
                        importFileSettingUpdate.ImportFileEncoding = ImportFileEncodingType.UTF8;
                        importFileSettingUpdate.ImportFileType = ImportFileType.Csv;
                        importFileSettingUpdate.ImportFileSeparator = ",";
                        importFileSettingDto = await importFileSettingAppService.UpdateAsync(importFileSettingDto.Id, importFileSettingUpdate);
                    }
                    else
                    {
                        ImportFileSettingCreateDto importFileSetting = new ImportFileSettingCreateDto();
                        importFileSetting.ImportFileCode = FileHelper.GetFileNameWithoutExtension(Upx_Path);
                        importFileSetting.ImportFileEncoding = ImportFileEncodingType.UTF8;
                        importFileSetting.ImportFileType = ImportFileType.Csv;
                        importFileSetting.ImportFileSeparator = ",";
                        importFileSetting.IsCreateChild = false;
                        importFileSettingDto = await importFileSettingAppService.CreateSettingAsync(importFileSetting);
                    }
                    List<ImportFileSettingDetailDto> importFileSettingDetailDtos = new List<ImportFileSettingDetailDto>();
                    for (int i = 1; i < files.Length; i++)
                    {
                        if (i < 21)
                        {
                            if (int.TryParse(files[i].Split(",")[1], out int columnIndex) && files[i].Split(",")[0] != "IMPFILEID" && columnIndex != 0)
                            {
                                ImportFileSettingDetailDto importFileSettingDetailDto = new ImportFileSettingDetailDto();
                                importFileSettingDetailDto.ImportFileSettingId = importFileSettingDto.Id;
                                importFileSettingDetailDto.ColumnName = files[i].Split(",")[0];
                                importFileSettingDetailDto.ColumnIndex = columnIndex;
                                importFileSettingDetailDto.CreationTime = DateTime.Now;
                                // The detail is added before its ColumnDescription is set below.
                                // This still works because the list holds a reference to the same
                                // object.
                                importFileSettingDetailDtos.Add(importFileSettingDetailDto);
                                //导入物料标签
                                if (importFileSettingDetailDto.ColumnName == "IMPPNCODE")
                                {
                                    importFileSettingDetailDto.ColumnDescription = "PartCod";
                                }
                                else if (importFileSettingDetailDto.ColumnName == "IMPMATERIAL")
                                {
                                    importFileSettingDetailDto.ColumnDescription = "MatCod";
                                }
                                else if (importFileSettingDetailDto.ColumnName == "IMPLENGTH")
                                {
                                    importFileSettingDetailDto.ColumnDescription = "Length";
                                }
                                else if (importFileSettingDetailDto.ColumnName == "IMPWIDTH")
                                {
                                    importFileSettingDetailDto.ColumnDescription = "Width";
                                }
                                else if (importFileSettingDetailDto.ColumnName == "IMPQTY")
                                {
                                    importFileSettingDetailDto.ColumnDescription = "Quantity";
                                }
                                else if (importFileSettingDetailDto.ColumnName == "IMPOVER")
                                {
                                    importFileSettingDetailDto.ColumnDescription = "OverQuantity";
                                }
                                else if (importFileSettingDetailDto.ColumnName == "IMPUNDER")
                                {
                                    importFileSettingDetailDto.ColumnDescription = "LackQuantity";
                                }
                                else if (importFileSettingDetailDto.ColumnName == "IMPGRAIN")
                                {
                                    importFileSettingDetailDto.ColumnDescription = "Grain";
                                }
                                else if (importFileSettingDetailDto.ColumnName == "IMPQUICKEDGE")
                                {
                                    importFileSettingDetailDto.ColumnDescription = "QuickEdge";
                                }
                                else if (importFileSettingDetailDto.ColumnName == "IMPEDGELEN1")
                                {
                                    importFileSettingDetailDto.ColumnDescription = "EdgeFront";
                                }
                                else if (importFileSettingDetailDto.ColumnName == "IMPEDGELEN2")
                                {
                                    importFileSettingDetailDto.ColumnDescription = "EdgeBack";
                                }
                                else if (importFileSettingDetailDto.ColumnName == "IMPEDGEWID1")
                                {
                                    importFileSettingDetailDto.ColumnDescription = "EdgeLeft";
                                }
                                else if (importFileSettingDetailDto.ColumnName == "IMPEDGEWID2")
                                {
                                    importFileSettingDetailDto.ColumnDescription = "EdgeRight";
                                }
                            }
                        }
                        else
                        {
                            var informationBar = informationBars.Where(n => n.SequenceNo == i - 20).FirstOrDefault();
                            if (informationBar != null && !string.IsNullOrWhiteSpace(informationBar.Name) && int.TryParse(files[i].Split(",")[1], out int columnIndex) && files[i].Split(",")[0] != "IMPFILEID" && columnIndex != 0)
                            {
                                ImportFileSettingDetailDto importFileSettingDetailDto = new ImportFileSettingDetailDto();
                                importFileSettingDetailDto.ImportFileSettingId = importFileSettingDto.Id;
                                importFileSettingDetailDto.ColumnName = informationBar.Name;
                                importFileSettingDetailDto.ColumnIndex = columnIndex;
                                importFileSettingDetailDto.ColumnDescription = files[i].Split(",")[0].Replace("IMPBOX", "AddInfo");
                                importFileSettingDetailDto.CreationTime = DateTime.Now;
                                importFileSettingDetailDtos.Add(importFileSettingDetailDto);
                            }
                        }
                    }
                    // The rebuilt details go in one bulk insert, after the old ones were deleted
                    // above.
                    if (importFileSettingDetailDtos.Count > 0)
                    {
                        await importFileSettingDetailAppService.BulkInsertAsync(importFileSettingDetailDtos);
                    }
                }
            }
            return operationResult;
        }

        /// <summary>
        /// 检查标准工位
        /// </summary>
        /// <param name="userNamePath"></param>
        /// <param name="L"></param>
        /// <param name="informationBarsAppService"></param>
        /// <param name="importFileSettingAppService"></param>
        /// <param name="importFileSettingDetailAppService"></param>
        /// <returns></returns>
        public static async Task<OperationResult> CheckStandard(string userNamePath, string OptimizeImportParameter, ILocalizationConfiguration L, IInformationBarsAppService informationBarsAppService, IImportFileSettingAppService importFileSettingAppService, IImportFileSettingDetailAppService importFileSettingDetailAppService, IEngineParameterSettingsAppService engineParameterSettingsAppService, bool isStandard = false)
        {
            // Compares the database's standard columns with the optimizer's files. The folder
            // check, which also rewrites parameter files, must pass first. A missing .lb3 or .upx
            // file sets Failed with a message, and checking continues. When both are missing, the
            // .upx message replaces the .lb3 one.
            OperationResult operationResult = await CheckUserNamePath(userNamePath, engineParameterSettingsAppService, L);
            if (operationResult.ResultType == OperationResultType.NoError)
            { //创建CriteoFactory 实例化
                OptimizeConfiguration crFactory = new OptimizeConfiguration(userNamePath);
                var _crConfiguration = crFactory.ReadConfigurationFile();  //读取配置文件属性信息
                var SystemDataPath = _crConfiguration["SYSPATHFORIMPORTPARAMS"];
                var SystemLibPath = _crConfiguration["SYSLIBPATH"];
                var lb3_Path = Path.Combine(SystemLibPath, "ptdefv{0}.lb3".FormatWith(crFactory.CRVersion));
                var upx_Path = Path.Combine(SystemDataPath, "{0}.upx".FormatWith(OptimizeImportParameter));
                if (string.IsNullOrWhiteSpace(lb3_Path) || !FileHelper.IsExistFile(lb3_Path))
                {
                    operationResult.ResultType = OperationResultType.Failed;
                    operationResult.Message = L["Optimization::NosyspathforInformationBars"].ToString().FormatWith(lb3_Path);
                }
                if (string.IsNullOrWhiteSpace(upx_Path) || !FileHelper.IsExistFile(upx_Path))
                {
                    operationResult.ResultType = OperationResultType.Failed;
                    operationResult.Message = L["Optimization::NosyspathforImportparams"].ToString().FormatWith(upx_Path);
                }
                var informationBars = (await informationBarsAppService.GetListAsync(new GetInformationBarsInput()
                {
                    MaxResultCount = 999
                })).Items;
                // Without isStandard, an empty bar table returns Error at once. A missing import
                // setting returns Error in either mode.
                if (!isStandard && informationBars.Count == 0)
                {
                    operationResult.ResultType = OperationResultType.Error;
                    operationResult.Message = L["Optimization::NostandardInformationBarsdata"];
                    return operationResult;
                }
                var importFileSettingDtos = (await importFileSettingAppService.GetListAsync(new GetImportFileSettingsInput()
                {
                    ImportFileCode = FileHelper.GetFileNameWithoutExtension(upx_Path)
                })).Items;
                ImportFileSettingDto importFileSettingDto = importFileSettingDtos.FirstOrDefault();
                if (!isStandard && importFileSettingDto == null)
                {
                    operationResult.ResultType = OperationResultType.Error;
                    operationResult.Message = L["Optimization::NostandardImportparamsdata"];
                    return operationResult;
                }
                if (importFileSettingDto == null)
                {
                    operationResult.ResultType = OperationResultType.Error;
                    operationResult.Message = L["Optimization::NostandardImportparamsdata"];
                    return operationResult;
                }
                List<ImportFileSettingDetailWithNavigationPropertiesDto> settingDetailes = (await importFileSettingDetailAppService.GetListAsync(new GetImportFileSettingDetailsInput()
                { ImportFileSettingId = importFileSettingDto.Id }))
                    .Items
                    .AsList();
                // The bar comparison runs first, and the .upx comparison runs only when it passes,
                // so the result names at most one kind of mismatch.
                operationResult = await CheckInformationBar(lb3_Path, informationBars.AsList(), L);
                if (operationResult.ResultType == OperationResultType.NoError)
                {
                    operationResult = await CheckUpx(upx_Path, settingDetailes, L);
                }
            }
            return operationResult;
        }

        /// <summary>
        /// 检查通用栏目
        /// </summary>
        /// <param name="lb3_Path"></param>
        /// <param name="informationBars"></param>
        /// <returns></returns>
        public static async Task<OperationResult> CheckInformationBar(string lb3_Path, List<InformationBarDto> informationBars, ILocalizationConfiguration L)
        {
            OperationResult operationResult = new OperationResult(OperationResultType.NoError);
            if (FileHelper.IsExistFile(lb3_Path))
            {
                var files = FileHelper.ReadArrayFromFile(lb3_Path);
                if (files.Length > 11)
                {
                    for (int i = 1; i < files.Length; i++)
                    {
                        if (i >= 11)
                        {
                            if (files[i].Split(",")[3] != "002")
                            {
                                InformationBarDto informationBarDto = new InformationBarDto();
                                informationBarDto.SequenceNo = i - 10;
                                informationBarDto.Code = files[i].Split(",")[0];
                                informationBarDto.Name = files[i].Split(",")[1].Replace("\"", "").TrimEnd();
                                informationBarDto.Length = files[i].Split(",")[2].CastTo<int>();
                                if (informationBars.Where(n => n.SequenceNo == informationBarDto.SequenceNo && n.Code == informationBarDto.Code && n.Name == informationBarDto.Name && n.Length == informationBarDto.Length).Count() == 0)
                                {
                                    operationResult.ResultType = OperationResultType.Error;
                                    operationResult.Message = L["Optimization::NonstandardInformationBar"];
                                }
                            }
                        }
                    }
                }
            }
            return operationResult;
        }

        public static async Task<OperationResult> CheckUpx(string upx_Path, List<ImportFileSettingDetailWithNavigationPropertiesDto> settingDetailes, ILocalizationConfiguration L)
        {
            OperationResult operationResult = new OperationResult(OperationResultType.NoError);
            if (FileHelper.IsExistFile(upx_Path))
            {
                var files = FileHelper.ReadArrayFromFile(upx_Path);
                if (files.Length > 21)
                {
                    for (int i = 1; i < files.Length; i++)
                    {
                        if (i < 21)
                        {
                            if (int.TryParse(files[i].Split(",")[1], out int columnIndex) && files[i].Split(",")[0] != "IMPFILEID" && columnIndex != 0)
                            {
                                ImportFileSettingDetailCreateDto detaildto = new ImportFileSettingDetailCreateDto();
                                detaildto.ColumnName = files[i].Split(",")[0];
                                detaildto.ColumnIndex = columnIndex;
                                if (settingDetailes.Where(n => n.ImportFileSettingDetail.ColumnName == detaildto.ColumnName && n.ImportFileSettingDetail.ColumnIndex == detaildto.ColumnIndex).Count() == 0)
                                {
                                    operationResult.ResultType = OperationResultType.Error;
                                    operationResult.Message = L["Optimization::NoStandardImportparams"];
                                }
                            }
                        }
                        else
                        {
                            if (int.TryParse(files[i].Split(",")[1], out int columnIndex) && files[i].Split(",")[0] != "IMPFILEID" && columnIndex != 0)
                            {
                                ImportFileSettingDetailCreateDto detaildto = new ImportFileSettingDetailCreateDto();
                                detaildto.ColumnIndex = columnIndex;
                                detaildto.ColumnDescription = files[i].Split(",")[0];
                                if (settingDetailes.Where(n => n.ImportFileSettingDetail.ColumnDescription == detaildto.ColumnDescription && n.ImportFileSettingDetail.ColumnIndex == detaildto.ColumnIndex).Count() == 0)
                                {
                                    operationResult.ResultType = OperationResultType.Error;
                                    operationResult.Message = L["Optimization::NoStandardImportparams"];
                                }
                            }
                        }
                    }
                }
            }
            return operationResult;
        }

        /// <summary>
        /// osx-64位，检验CR的文件夹设置+ 如果检测到用户改变优化引擎名称，并更新配置文件
        /// </summary>
        /// <returns></returns>
        public static async Task<OperationResult> CheckUserNamePath(string userNamePath, IEngineParameterSettingsAppService engineParameterSettingsAppService, ILocalizationConfiguration L)
        {
            // Validates the optimizer folder configuration read for userNamePath. It then brings
            // the .prm and .spm parameter files in SYSDATAPATH in line with the stored parameter
            // settings. An empty configuration returns Failed naming the configuration file. The
            // data, library, import and export folders are checked in that order, and only the
            // first missing one is reported. The parameter file sync runs even after such a
            // failure.
            OperationResult operationResult = new OperationResult(OperationResultType.NoError);
            //2.更新CR配置文件
            OptimizeConfiguration crFactory = new OptimizeConfiguration(userNamePath);
            var _crConfiguration = crFactory.ReadConfigurationFile();  //读取配置文件属性信息
            if (_crConfiguration.Count > 0)
            {
                var sysdataPath = _crConfiguration["SYSDATAPATH"]; //3032的文件架
                var syslibPath = _crConfiguration["SYSLIBPATH"]; //写入工位目录
                var sysimpPath = _crConfiguration["SYSIMPPATH"];
                var sysexpPath = _crConfiguration["SYSEXPPATH"];
                if (string.IsNullOrWhiteSpace(sysdataPath) || !DirectoryHelper.IsExistDirectory(sysdataPath)) //检查3032中sysdata.ini
                {
                    operationResult.ResultType = OperationResultType.Failed;
                    operationResult.Message = L["Optimization::CRSystemDataPath"].ToString().FormatWith(sysdataPath);
                }
                else if (string.IsNullOrWhiteSpace(syslibPath) || !DirectoryHelper.IsExistDirectory(syslibPath)) //检查3032中sysdata.ini
                {
                    operationResult.ResultType = OperationResultType.Failed;
                    operationResult.Message = L["Optimization::CRSystemLibPath"].ToString().FormatWith(syslibPath);
                }
                else if (string.IsNullOrWhiteSpace(sysimpPath) || !DirectoryHelper.IsExistDirectory(sysimpPath)) //检查3032中sysdata.ini
                {
                    operationResult.ResultType = OperationResultType.Failed;
                    operationResult.Message = L["Optimization::CRSystemImpPath"].ToString().FormatWith(sysimpPath);
                }
                else if (string.IsNullOrWhiteSpace(sysexpPath) || !DirectoryHelper.IsExistDirectory(sysexpPath)) //检查3032中sysdata.ini
                {
                    operationResult.ResultType = OperationResultType.Failed;
                    operationResult.Message = L["Optimization::CRSystemExpPath"].ToString().FormatWith(sysexpPath);
                }

                // All parameter settings are read with default input. With none stored, no file is
                // written or deleted.
                Volo.Abp.Application.Dtos.PagedResultDto<EngineParameterSettingDto> pagedResultDto = await engineParameterSettingsAppService.GetListAsync(new GetEngineParameterSettingsInput());
                if (pagedResultDto.Items.Count > 0)
                {
                    //获取文件夹下的所有prm文件
                    Dictionary<string, string> oristr = FileHelper.GetAllFile(sysdataPath, "*.prm");
                    foreach (var engineParameterSetting in pagedResultDto.Items)
                    {
                        bool isNeedUpdate = false;
                        var filename = Path.Combine(sysdataPath, engineParameterSetting.ParameterName + ".prm");//初始拼接名称
                        // A file is regenerated when none exists for the setting, or when the
                        // existing file was created before the setting; the old .prm and its .spm
                        // are deleted first. A file created after the setting is left as it is.
                        if (oristr.Values.Contains(engineParameterSetting.ParameterName))
                        {
                            var fi = new FileInfo(filename);
                            if (fi.CreationTime < engineParameterSetting.CreationTime)//修改时间 
                            {
                                FileHelper.DeleteFile(fi.FullName, false);
                                FileHelper.DeleteFile(fi.FullName.Replace(".prm", ".spm"), false);
                                isNeedUpdate = true;
                            }
                        }
                        else
                        {
                            isNeedUpdate = true;
                        }
                        if (isNeedUpdate)
                        {
                            // Stored texts are split on the two-character sequence "/n", not on a
                            // line break, and each piece becomes one line. Lines starting with a
                            // known keyword are rebuilt from the setting's values, and all others
                            // are copied unchanged.
                            string[] optList = engineParameterSetting.OptimizationParameterText.Split("/n");
                            string[] sawList = engineParameterSetting.SawingMachineParametersText.Split("/n");
                            //优化参数
                            StringBuilder strLine = new StringBuilder();
                            foreach (var str in optList)
                            {
                                string sss = str;
                                if (str.StartsWith("OPKERF"))
                                {
                                    // For example, longitudinal and horizontal widths of 4.4 and
                                    // 3.2 give "OPKERF,4.4,3.2".
                                    sss = "OPKERF,{0},{1}".FormatWith(engineParameterSetting.SawingWidthLongitudinal, engineParameterSetting.SawingWidthHorizontal);
                                }
                                else if (str.StartsWith("OPROTATE"))
                                {
                                    sss = "OPROTATE,{0}".FormatWith(engineParameterSetting.LayoutMethod);
                                }
                                else if (str.StartsWith("OPRIPTRIM"))
                                {
                                    sss = "OPRIPTRIM,{0},{1}".FormatWith(engineParameterSetting.TopTrimming, engineParameterSetting.BottomTrimming);
                                }
                                else if (str.StartsWith("OPCROSSTRIM"))
                                {
                                    sss = "OPCROSSTRIM,{0},{1}".FormatWith(engineParameterSetting.LeftTrimming, engineParameterSetting.RightTrimming);
                                }
                                else if (str.StartsWith("OPVRIPTRIM") && str.Split(',').Length >= 3)
                                {
                                    sss = "OPVRIPTRIM,{0},{1},{2}".FormatWith(engineParameterSetting.MinimumLongitudinalTrimmingSwitch.GetValueOrDefault() ? "1" : "0", engineParameterSetting.MinimumLongitudinalTrimming, str.Split(',')[3]);
                                }
                                else if (str.StartsWith("OPVCROSSTRIM") && str.Split(',').Length >= 3)
                                {
                                    sss = "OPVCROSSTRIM,{0},{1},{2}".FormatWith(engineParameterSetting.MinimumHorizontalTrimmingSwitch.GetValueOrDefault() ? "1" : "0", engineParameterSetting.MinimumHorizontalTrimming, str.Split(',')[3]);
                                }
                                else if (str.StartsWith("OPPTNTYPES") && str.Split(',').Length >= 4)
                                {
                                    sss = "OPPTNTYPES,{1},{0},{2},{3}".FormatWith(engineParameterSetting.TruncatedSpecificGravity, str.Split(',')[1], str.Split(',')[3], str.Split(',')[4]);
                                }
                                else if (str.StartsWith("OPRETRIM"))
                                {
                                    sss = "OPRETRIM,{0}".FormatWith(engineParameterSetting.TruncatedTrimming);
                                }
                                else if (str.StartsWith("OPINCTIME") && str.Split(',').Length >= 2)
                                {
                                    if (engineParameterSetting.ParameterName.Contains("KMC()YL()") || engineParameterSetting.ParameterName.Contains("YMC()YL()"))
                                    {
                                        // OPINCTIME is written as a flag field, then labor costs,
                                        // then the material cost proportion. Names containing
                                        // "KMC()YL()" or "YMC()YL()" always keep the stored field
                                        // 1. Other names get "1" when the setting is intelligent
                                        // and keep field 1 otherwise. For example,
                                        // "OPINCTIME,0,5,7" on an intelligent setting with costs 8
                                        // and 2 becomes "OPINCTIME,1,8,2".
                                        sss = "OPINCTIME,{2},{0},{1}".FormatWith(engineParameterSetting.LaborCosts, engineParameterSetting.ProportionMaterialCosts, str.Split(',')[1]);
                                    }
                                    else
                                    {
                                        sss = "OPINCTIME,{2},{0},{1}".FormatWith(engineParameterSetting.LaborCosts, engineParameterSetting.ProportionMaterialCosts, engineParameterSetting.IntelligentParameters.GetValueOrDefault() ? "1" : str.Split(',')[1]);
                                    }
                                }
                                else if (str.StartsWith("OPOFFDIMS") && !str.StartsWith("OPOFFDIMSWAP"))
                                {
                                    // OPOFFDIMSWAP also starts with OPOFFDIMS. It is excluded from
                                    // this branch, so it is copied unchanged.
                                    sss = "OPOFFDIMS,{0},{1},{2}".FormatWith(engineParameterSetting.SurplusMaterialLength, engineParameterSetting.SurplusMaterialWidth, engineParameterSetting.SurplusMaterialArea);
                                }
                                else if (str.StartsWith("OPEXTENDTIME") && str.Split(',').Length >= 2)
                                {
                                    // The second field of OPEXTENDTIME comes from two switches.
                                    // General only gives "23", deep only gives "1", and both or
                                    // neither give "0". Field 1 of the stored line stays in front,
                                    // so "OPEXTENDTIME,5,0" with deep computing only becomes
                                    // "OPEXTENDTIME,5,1".
                                    string bsResult = "0";
                                    if (engineParameterSetting.IsGeneralCalculation.GetValueOrDefault() && !engineParameterSetting.IsDeepComputing.GetValueOrDefault())
                                    {
                                        bsResult = "23";
                                    }
                                    else if (!engineParameterSetting.IsGeneralCalculation.GetValueOrDefault() && engineParameterSetting.IsDeepComputing.GetValueOrDefault())
                                    {
                                        bsResult = "1";
                                    }
                                    sss = "OPEXTENDTIME,{1},{0}".FormatWith(bsResult, str.Split(',')[1]);
                                }

                                strLine.AppendLine(sss);
                            }
                            //锯线参数
                            StringBuilder strLine1 = new StringBuilder();
                            foreach (var str in sawList)
                            {
                                string sss = str;
                                if (str.StartsWith("SPMINRCTTRIM") && str.Split(',').Length > 3)
                                {
                                    // SPMINRCTTRIM keeps field 3 of the stored line and takes the
                                    // two trim values from the setting. SPMAXBOOK takes the
                                    // cutting height.
                                    sss = "SPMINRCTTRIM,{0},{1},{2}".FormatWith(engineParameterSetting.TrimEdgesBeforeSawing, engineParameterSetting.TrimEdgesAfterSawing, str.Split(',')[3]);
                                }
                                else if (str.StartsWith("SPMAXBOOK"))
                                {
                                    //需要将这个初始行换为真正的切割高度
                                    sss = "SPMAXBOOK,{0}".FormatWith(engineParameterSetting.CuttingHeight);
                                }
                                strLine1.AppendLine(sss);
                            }
                            //新建prm文件 spm文件
                            File.WriteAllText(filename, strLine.ToString(), Encoding.Default);
                            File.WriteAllText(filename.Replace(".prm", ".spm"), strLine1.ToString(), Encoding.Default);
                        }
                    }
                    //从后面删除 (传入应该保留的文件中,传出应该删除的文件集合)
                    foreach (var para in oristr)
                    {
                        //找出sysdata中多余的文件 
                        if (pagedResultDto.Items.Where(x => x.ParameterName == para.Value).Count() == 0)
                        {
                            // A .prm file whose name matches no stored setting is deleted along
                            // with its .spm, so the folder ends up holding only the stored
                            // parameters.
                            FileInfo fi = new FileInfo(para.Key);
                            FileHelper.DeleteFile(fi.FullName, false);
                            FileHelper.DeleteFile(fi.FullName.Replace(".prm", ".spm"), false);
                        }
                    }
                }
            }
            else
            {
                operationResult.ResultType = OperationResultType.Failed;
                operationResult.Message = L["Optimization::CRSystemPath"].ToString().FormatWith(crFactory.ConfigurationFile);
            }
            return operationResult;
        }

        /// <summary>
        /// 检查需要优化的csv文件格式是否正确，并返回正确的结果列表
        /// </summary>
        /// <returns></returns>
        public static async Task<OperationResult> CheckOptimizeCsvFilePath(string csvFile_Path, ILocalizationConfiguration L)
        {
            // Validates a CSV before it goes to the optimizer. It must exist, have at least four
            // lines and have no comma in its first three, the header shape that CsvFile_WriteAll
            // writes. The encoding is detected through EncodingType.GetType, and only a pass or
            // fail result is returned.
            OperationResult operationResult = new OperationResult(OperationResultType.NoError);
            if (string.IsNullOrWhiteSpace(csvFile_Path) || !FileHelper.IsExistFile(csvFile_Path))
            {
                operationResult.ResultType = OperationResultType.Failed;
                operationResult.Message = L["Optimization::CsvPathNoFind"].ToString().FormatWith(csvFile_Path);
            }
            else
            {
                var encoding = EncodingType.GetType(csvFile_Path);
                var lines = File.ReadAllLines(csvFile_Path, encoding); //获取整个文件
                // A file with the three header lines and no part line has three lines and fails
                // here.
                if (lines.Length < 4)
                {
                    operationResult.ResultType = OperationResultType.Failed;
                    operationResult.Message = L["Optimization::OMS:CsvLackOptimizeData"];
                }
                else if (lines[0].Split(',').Length != 1 || lines[1].Split(',').Length != 1 || lines[2].Split(',').Length != 1)
                {
                    operationResult.ResultType = OperationResultType.Failed;
                    operationResult.Message = L["Optimization::CsvFileFormatError"];
                }
            }
            return operationResult;
        }

        #region 优化
        /// <summary>
        /// 判断程序是否执行,如果未执行则继续等待
        /// </summary>
        /// <param name="processName"></param>
        /// <param name="processmsg"></param>
        /// <returns></returns>
        public static async Task WaitingCRProcess(string[] processName, string processmsg)
        {
            // Blocks until no process with any of the given names is running. The incoming message
            // is discarded. Each name found running is appended to processmsg in brackets. If that
            // list is not empty, the thread waits five seconds and the method calls itself again,
            // so it returns only once all the names are gone. Names are compared
            // case-insensitively, and an empty array falls back to _processNames.
            processmsg = "";
            if (processName.Length == 0)
            {
                processName = _processNames;
            }
            foreach (var str in processName)
            {
                await WaitingProcess(str, processmsg);
                if (Process.GetProcesses().Any(p => p.ProcessName.ToLower() == str.ToLower()))
                {
                    processmsg = processmsg + "[" + str + "]";
                }
            }
            if (processmsg != "")
            {
                // Thread.Sleep holds the calling thread for the five seconds instead of yielding
                // it. Each retry adds one level of recursion, and there is no overall time limit.
                System.Threading.Thread.Sleep(5 * 1000);
                await WaitingCRProcess(processName, processmsg);
            }
        }

        /// <summary>
        /// The default names WaitingCRProcess uses when it gets an empty array. They are the same
        /// as the arrays that the optimizer-run methods pass in explicitly.
        /// </summary>
        private static string[] _processNames = new string[] { "Import", "Optimise", "Batch", "SCHEDULE", "Output", "Report", "SawLink" };

        /// <summary>
        /// 判断程序是否执行
        /// </summary>
        /// <param name="processName"></param>
        /// <returns></returns>
        public static async Task WaitingProcess(string processName, string processmsg)
        {
            // Scans a snapshot of every process on the machine, comparing names
            // case-insensitively.
            Process[] processRunning = Process.GetProcesses();
            foreach (Process process in processRunning)
            {
                if (process.ProcessName.ToLower() == processName.ToLower())
                {
                    processmsg = processmsg + "[" + processName + "]"; 
                }
            }
        }
        #endregion

        /// <summary>
        /// 关闭进程
        /// </summary>
        /// <param name="names"></param>
        public static void ClosePress(string[] names)
        {
            //得到所有打开的进程    
            foreach (Process thisproc in Process.GetProcesses())
            {
                try
                {
                    // Kills every process whose lower-cased, trimmed name is in names. The names
                    // array is matched as given, so its entries must be lower case: "report"
                    // matches a process named "Report", but "Report" matches nothing. An exception
                    // for one process, such as one that has exited or cannot be accessed, is
                    // swallowed so the loop continues.
                    string name = thisproc.ProcessName.ToLower().Trim();
                    if (names.Contains(name))
                    {
                        thisproc.Kill();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 譬优
        /// </summary>
        /// <param name="optimizeQueue"></param>
        /// <returns></returns>
        public static async Task<OptimizeResult> Preferential(EngineCsvInformationDto optimizeQueue, OptimizationEngineSettingDto optimizeSettingDto, int minuteTimeOut, string dataPath, string inputPath, string partlisPath, string sawFile, Dictionary<string, List<string>> groupCsv, Dictionary<string, List<string>> groupSaw, OptimizeResult optResult, ILogFile _logFile, IEngineMultipleParameterResultsAppService _engineMultipleParameterResultsAppService)
        {
            // Picks the best of several optimizer results and merges them into sawFile. groupSaw
            // maps each group to the saw files of different parameter runs. Each group's files are
            // ranked by up to three configured priorities, and the winner's board, offcut, panel,
            // material and pattern lines are collected. The merged file is written and signed,
            // exports are optionally produced, non-winning runs are cleaned up and every run is
            // recorded. Errors are logged, not thrown.
            _logFile.WriteOpEngineLogsFile("开始择优" + optimizeQueue.PlanNo + "，时间" + DateTime.Now, true);

            try
            {
                List<string> brd2 = new List<string>();
                List<string> xbrd = new List<string>();
                List<string> pnlr = new List<string>();
                List<string> Prms = new List<string>();
                List<string> mat2 = new List<string>();
                List<string> ptn2 = new List<string>();
                List<string> list = new List<string>();
                List<string> listnew = new List<string>();

                string info1brd2 = "";
                string info1XBrd2 = "";
                string info3 = "";
                string info4 = "";
                #region 循环遍历所有的SAWFiles文件，比对最优的结果
                // bestSawName is set from the first file seen while it is still empty. After that,
                // only a winning comparison changes it, and it is not reset between groups.
                string bestSawName = string.Empty;
                foreach (var var in groupSaw)
                {
                    List<string> bestBRD2s = new List<string>();
                    List<string> xbrds = new List<string>();
                    List<string> pnlrs = new List<string>();
                    List<string> Prms1 = new List<string>();
                    List<string> MAT2s = new List<string>();
                    List<string> PTN2s = new List<string>();
                    string FileInfo2 = "";
                    string FileInfo1 = "";
                    string FileInfo3 = "";
                    string FileInfo4 = "";
                    // Running minimum per criterion for this group. It starts at decimal.MaxValue,
                    // so the first eligible file wins on its primary criterion.
                    decimal longPriorityminValue = decimal.MaxValue;
                    decimal narrowPriorityminValue = decimal.MaxValue;
                    decimal highestPriorityminValue = decimal.MaxValue;
                    decimal estimateTimeminValue = decimal.MaxValue;
                    decimal materialCost = 0;
                    decimal LaborLimit = 0;
                    bool isXbLimit = false;
                    // With IsReferTheOriginalParameters, files whose INFO1 contains "YMC()YL()" or
                    // "KMC()YL()" set the limits: INFO2 field 7 becomes LaborLimit, and field 10
                    // plus the GetMaterialLaborBalance extra becomes materialCost. When several
                    // files qualify, the last one read sets them. When none qualifies, isXbLimit
                    // stays false and no file is filtered.
                    if (optimizeSettingDto.engineSetting.IsReferTheOriginalParameters)
                    {
                        foreach (var fulls in var.Value)
                        {
                            string[] lines = null;
                            Encoding encode = Encoding.Default;
                            FillHelper.ReadAllLines(fulls, out lines, encode);
                            list = lines.ToList();
                            List<string> BRD2s = list.Where(i => i.StartsWith("BRD2")).ToList();
                            string opts = list.Where(i => i.StartsWith("INFO1")).FirstOrDefault();
                            string optInfos = list.Where(i => i.StartsWith("INFO2")).FirstOrDefault();
                            if (opts.Contains("YMC()YL()") || opts.Contains("KMC()YL()"))
                            {
                                LaborLimit = FormatHelper.FormatDecimal(optInfos.Split(',')[7]);
                                //人人板材
                                var materialLaborBalance = FormatHelper.FormatDecimal(optInfos.Split(',')[10]);
                                decimal materialCost2 = 0;
                                materialCost2 = GetMaterialLaborBalance(optimizeSettingDto, list, BRD2s, materialCost2);
                                materialCost = materialLaborBalance + materialCost2;
                                isXbLimit = true;
                            }
                        }
                    }
                    foreach (var full in var.Value)
                    {
                        if (bestSawName == string.Empty)
                        {
                            bestSawName = Path.GetFileNameWithoutExtension(full);
                        }
                        string[] lines = null;
                        Encoding encode = Encoding.Default;
                        FillHelper.ReadAllLines(full, out lines, encode);
                        list = lines.ToList();
                        List<string> BRD2s = list.Where(i => i.StartsWith("BRD2")).ToList();
                        string optInfos = list.Where(i => i.StartsWith("INFO2")).FirstOrDefault();
                        Prms1 = list.Where(i => i.StartsWith("PRM")).ToList();
                        // INFO2 field 2 is the panel count used by the utilization priority. Field
                        // 7 is used by the sawing-diagram priority, field 10 plus the extra
                        // balance cost by the material-cost priority, and field 3 ("h:m") by the
                        // time priority.
                        decimal PanelsQuantity = FormatHelper.FormatDecimal(optInfos.Split(',')[2]);
                        //静音状态
                        bool IsSilent = false;
                        int prioritytype = 1;//1.优先级 -2.省料 -3.省工 -4.省时
                                             //板材综合成本
                        var materialCost1 = FormatHelper.FormatDecimal(optInfos.Split(',')[7]);
                        var materialLaborBalance = FormatHelper.FormatDecimal(optInfos.Split(',')[10]);
                        decimal materialCost2 = 0;
                        materialCost2 = GetMaterialLaborBalance(optimizeSettingDto, list, BRD2s, materialCost2);

                        // An unset or empty first priority is written back into the settings
                        // object as highest utilization. The change stays for later reads of that
                        // same object.
                        if (optimizeSettingDto.engineSetting.SortByHighestPriority is null || optimizeSettingDto.engineSetting.SortByHighestPriority == PriorityType.empty)
                        {
                            optimizeSettingDto.engineSetting.SortByHighestPriority = PriorityType.TheHighestUtilizationRate;
                        }
                        // Every ranked file, winner or not, is copied into the backup folder
                        // SawPath\PlanNo. Files rejected by the limit are copied there too before
                        // being skipped.
                        var DirectoryName = Path.Combine(optimizeSettingDto.engineSetting.SawPath, optimizeQueue.PlanNo);//创建备份文件夹
                        if (optimizeSettingDto.engineSetting.SortByHighestPriority == PriorityType.TheHighestUtilizationRate)//优先级
                        {
                            // Under the utilization and material-cost priorities, a limited file
                            // passes only if its INFO2 field 7 is at most LaborLimit. A limit of
                            // 12 lets 12 through and rejects 13.
                            bool summaryCost = false;
                            if (isXbLimit)
                            {
                                if (materialCost1 <= LaborLimit)
                                {
                                    summaryCost = true;
                                }
                            }
                            else
                            {
                                summaryCost = true;
                            }
                            if (!summaryCost)
                            {
                                Fentavan.Utility.IO.DirectoryHelper.CreateDirectory(DirectoryName);
                                Fentavan.Utility.IO.FileHelper.CopyFile(full, Path.Combine(DirectoryName, Path.GetFileName(full)), true);
                                continue;
                            }
                            // Fewer panels wins, so a file with 8 panels replaces a best of 10. On
                            // an equal count, the second priority is used when it differs from the
                            // first and is set. If the second equals the first, the third is used
                            // under the same test.
                            if (longPriorityminValue > PanelsQuantity)
                            {
                                bestSawName = Path.GetFileNameWithoutExtension(full);
                                longPriorityminValue = PanelsQuantity;
                                GetSawLines(list, out xbrds, out pnlrs, out MAT2s, out PTN2s, out FileInfo2, out FileInfo3, out FileInfo4);
                                FileInfo1 = optInfos;
                                bestBRD2s = BRD2s;
                            }
                            else if (longPriorityminValue == PanelsQuantity)
                            {
                                if (optimizeSettingDto.engineSetting.SortByHighestPriority != optimizeSettingDto.engineSetting.SortSecondPriority)
                                {
                                    if (optimizeSettingDto.engineSetting.SortSecondPriority != null && optimizeSettingDto.engineSetting.SortSecondPriority != PriorityType.empty)
                                    {
                                        prioritytype = 2;
                                        IsSilent = true;
                                    }
                                }
                                else if (optimizeSettingDto.engineSetting.SortByHighestPriority != optimizeSettingDto.engineSetting.SortThirdPriority)
                                {
                                    if (optimizeSettingDto.engineSetting.SortThirdPriority != null && optimizeSettingDto.engineSetting.SortThirdPriority != PriorityType.empty)
                                    {
                                        prioritytype = 3;
                                        IsSilent = true;
                                    }
                                }
                            }
                        }
                        else if (optimizeSettingDto.engineSetting.SortByHighestPriority == PriorityType.LowestTotalMaterialCost)//省料
                        {
                            bool summaryCost = false;
                            if (isXbLimit)
                            {
                                if (materialCost1 <= LaborLimit)
                                {
                                    summaryCost = true;
                                }
                            }
                            else
                            {
                                summaryCost = true;
                            }
                            if (!summaryCost)
                            {
                                Fentavan.Utility.IO.DirectoryHelper.CreateDirectory(DirectoryName);
                                Fentavan.Utility.IO.FileHelper.CopyFile(full, Path.Combine(DirectoryName, Path.GetFileName(full)), true);
                                continue;
                            }
                            // Lower balanced material cost wins, which is INFO2 field 10 plus the
                            // extra from GetMaterialLaborBalance. Ties go to the second or third
                            // priority by the same rule as above.
                            if (materialLaborBalance + materialCost2 < narrowPriorityminValue)
                            {
                                bestSawName = Path.GetFileNameWithoutExtension(full);
                                narrowPriorityminValue = materialLaborBalance + materialCost2;
                                GetSawLines(list, out xbrds, out pnlrs, out MAT2s, out PTN2s, out FileInfo2, out FileInfo3, out FileInfo4);
                                FileInfo1 = optInfos;
                                bestBRD2s = BRD2s;
                            }
                            else if (materialLaborBalance + materialCost2 == narrowPriorityminValue)
                            {
                                if (optimizeSettingDto.engineSetting.SortByHighestPriority != optimizeSettingDto.engineSetting.SortSecondPriority)
                                {
                                    if (optimizeSettingDto.engineSetting.SortSecondPriority != null && optimizeSettingDto.engineSetting.SortSecondPriority != PriorityType.empty)
                                    {
                                        prioritytype = 2;
                                        IsSilent = true;
                                    }
                                }
                                else if (optimizeSettingDto.engineSetting.SortByHighestPriority != optimizeSettingDto.engineSetting.SortThirdPriority)
                                {
                                    if (optimizeSettingDto.engineSetting.SortThirdPriority != null && optimizeSettingDto.engineSetting.SortThirdPriority != PriorityType.empty)
                                    {
                                        prioritytype = 3;
                                        IsSilent = true;
                                    }
                                }
                            }
                        }
                        else if (optimizeSettingDto.engineSetting.SortByHighestPriority == PriorityType.MinimumSawingDiagram)//省工
                        {
                            bool summaryCost = false;
                            if (isXbLimit)
                            {
                                // Under the sawing-diagram and time priorities, a limited file
                                // must instead have a balanced material cost (field 10 plus extra)
                                // no higher than materialCost.
                                if (materialLaborBalance + materialCost2 <= materialCost)
                                {
                                    summaryCost = true;
                                }
                            }
                            else
                            {
                                summaryCost = true;
                            }
                            if (!summaryCost)
                            {
                                Fentavan.Utility.IO.DirectoryHelper.CreateDirectory(DirectoryName);
                                Fentavan.Utility.IO.FileHelper.CopyFile(full, Path.Combine(DirectoryName, Path.GetFileName(full)), true);
                                continue;
                            }
                            // Lower INFO2 field 7 wins, with ties passed on to the next priority
                            // as above.
                            if (FormatHelper.FormatDecimal(optInfos.Split(',')[7]) < highestPriorityminValue)
                            {
                                bestSawName = Path.GetFileNameWithoutExtension(full);
                                highestPriorityminValue = FormatHelper.FormatDecimal(optInfos.Split(',')[7]);
                                GetSawLines(list, out xbrds, out pnlrs, out MAT2s, out PTN2s, out FileInfo2, out FileInfo3, out FileInfo4);
                                FileInfo1 = optInfos;
                                bestBRD2s = BRD2s;
                            }
                            else if (FormatHelper.FormatDecimal(optInfos.Split(',')[7]) == highestPriorityminValue)
                            {
                                if (optimizeSettingDto.engineSetting.SortByHighestPriority != optimizeSettingDto.engineSetting.SortSecondPriority)
                                {
                                    if (optimizeSettingDto.engineSetting.SortSecondPriority != null && optimizeSettingDto.engineSetting.SortSecondPriority != PriorityType.empty)
                                    {
                                        prioritytype = 2;
                                        IsSilent = true;
                                    }
                                }
                                else if (optimizeSettingDto.engineSetting.SortByHighestPriority != optimizeSettingDto.engineSetting.SortThirdPriority)
                                {
                                    if (optimizeSettingDto.engineSetting.SortThirdPriority != null && optimizeSettingDto.engineSetting.SortThirdPriority != PriorityType.empty)
                                    {
                                        prioritytype = 3;
                                        IsSilent = true;
                                    }
                                }
                            }
                        }
                        else if (optimizeSettingDto.engineSetting.SortByHighestPriority == PriorityType.ShortestSawingTime)//省时
                        {
                            bool summaryCost = false;
                            if (isXbLimit)
                            {
                                if (materialLaborBalance + materialCost2 <= materialCost)
                                {
                                    summaryCost = true;
                                }
                            }
                            else
                            {
                                summaryCost = true;
                            }
                            if (!summaryCost)
                            {
                                Fentavan.Utility.IO.DirectoryHelper.CreateDirectory(DirectoryName);
                                Fentavan.Utility.IO.FileHelper.CopyFile(full, Path.Combine(DirectoryName, Path.GetFileName(full)), true);
                                continue;
                            }
                            // The estimate is "h:m" turned into minutes, e.g. "1:25" gives 85, and
                            // the lower value wins.
                            var estimateNum = FormatHelper.FormatDecimal(optInfos.Split(',')[3].Split(':')[0]) * 60 + FormatHelper.FormatDecimal(optInfos.Split(',')[3].Split(':')[1]);
                            if (estimateNum < estimateTimeminValue)
                            {
                                bestSawName = Path.GetFileNameWithoutExtension(full);
                                estimateTimeminValue = estimateNum;
                                GetSawLines(list, out xbrds, out pnlrs, out MAT2s, out PTN2s, out FileInfo2, out FileInfo3, out FileInfo4);
                                FileInfo1 = optInfos;
                                bestBRD2s = BRD2s;
                            }
                            else if (estimateNum == estimateTimeminValue)
                            {
                                if (optimizeSettingDto.engineSetting.SortByHighestPriority != optimizeSettingDto.engineSetting.SortSecondPriority)
                                {
                                    if (optimizeSettingDto.engineSetting.SortSecondPriority != null && optimizeSettingDto.engineSetting.SortSecondPriority != PriorityType.empty)
                                    {
                                        prioritytype = 2;
                                        IsSilent = true;
                                    }
                                }
                                else if (optimizeSettingDto.engineSetting.SortByHighestPriority != optimizeSettingDto.engineSetting.SortThirdPriority)
                                {
                                    if (optimizeSettingDto.engineSetting.SortThirdPriority != null && optimizeSettingDto.engineSetting.SortThirdPriority != PriorityType.empty)
                                    {
                                        prioritytype = 3;
                                        IsSilent = true;
                                    }
                                }
                            }
                        }
                        //第一种排序相同时，按第二种排序
                        if (IsSilent && prioritytype == 2)//静音
                        {
                            IsSilent = false;
                            if (optimizeSettingDto.engineSetting.SortSecondPriority == PriorityType.TheHighestUtilizationRate)//优先级
                            {
                                if (longPriorityminValue > PanelsQuantity)
                                {
                                    bestSawName = Path.GetFileNameWithoutExtension(full);
                                    longPriorityminValue = PanelsQuantity;
                                    GetSawLines(list, out xbrds, out pnlrs, out MAT2s, out PTN2s, out FileInfo2, out FileInfo3, out FileInfo4);
                                    FileInfo1 = optInfos;
                                    bestBRD2s = BRD2s;
                                }
                                else if (longPriorityminValue == PanelsQuantity)
                                {
                                    if (optimizeSettingDto.engineSetting.SortByHighestPriority != optimizeSettingDto.engineSetting.SortThirdPriority && optimizeSettingDto.engineSetting.SortSecondPriority != optimizeSettingDto.engineSetting.SortThirdPriority)
                                    {
                                        if (optimizeSettingDto.engineSetting.SortThirdPriority != null && optimizeSettingDto.engineSetting.SortThirdPriority != PriorityType.empty)
                                        {
                                            prioritytype = 3;
                                            IsSilent = true;
                                        }
                                    }
                                }
                            }
                            else if (optimizeSettingDto.engineSetting.SortSecondPriority == PriorityType.LowestTotalMaterialCost)//省料
                            {
                                if (materialLaborBalance + materialCost2 < narrowPriorityminValue)
                                {
                                    bestSawName = Path.GetFileNameWithoutExtension(full);
                                    narrowPriorityminValue = materialLaborBalance + materialCost2;
                                    GetSawLines(list, out xbrds, out pnlrs, out MAT2s, out PTN2s, out FileInfo2, out FileInfo3, out FileInfo4);
                                    FileInfo1 = optInfos;
                                    bestBRD2s = BRD2s;
                                }
                                else if (materialLaborBalance + materialCost2 == narrowPriorityminValue)
                                {
                                    if (optimizeSettingDto.engineSetting.SortByHighestPriority != optimizeSettingDto.engineSetting.SortThirdPriority && optimizeSettingDto.engineSetting.SortSecondPriority != optimizeSettingDto.engineSetting.SortThirdPriority)
                                    {
                                        if (optimizeSettingDto.engineSetting.SortThirdPriority != null && optimizeSettingDto.engineSetting.SortThirdPriority != PriorityType.empty)
                                        {
                                            prioritytype = 3;
                                            IsSilent = true;
                                        }
                                    }
                                }
                            }
                            else if (optimizeSettingDto.engineSetting.SortSecondPriority == PriorityType.MinimumSawingDiagram)//省工
                            {
                                if (FormatHelper.FormatDecimal(optInfos.Split(',')[7]) < highestPriorityminValue)
                                {
                                    bestSawName = Path.GetFileNameWithoutExtension(full);
                                    highestPriorityminValue = FormatHelper.FormatDecimal(optInfos.Split(',')[7]);
                                    GetSawLines(list, out xbrds, out pnlrs, out MAT2s, out PTN2s, out FileInfo2, out FileInfo3, out FileInfo4);
                                    FileInfo1 = optInfos;
                                    bestBRD2s = BRD2s;
                                }
                                else if (FormatHelper.FormatDecimal(optInfos.Split(',')[7]) == highestPriorityminValue)
                                {
                                    if (optimizeSettingDto.engineSetting.SortByHighestPriority != optimizeSettingDto.engineSetting.SortThirdPriority && optimizeSettingDto.engineSetting.SortSecondPriority != optimizeSettingDto.engineSetting.SortThirdPriority)
                                    {
                                        if (optimizeSettingDto.engineSetting.SortThirdPriority != null && optimizeSettingDto.engineSetting.SortThirdPriority != PriorityType.empty)
                                        {
                                            prioritytype = 3;
                                            IsSilent = true;
                                        }
                                    }
                                }
                            }
                            else if (optimizeSettingDto.engineSetting.SortSecondPriority == PriorityType.ShortestSawingTime)//省时
                            {
                                var estimateNum = FormatHelper.FormatDecimal(optInfos.Split(',')[3].Split(':')[0]) * 60 + FormatHelper.FormatDecimal(optInfos.Split(',')[3].Split(':')[1]);
                                if (estimateNum < estimateTimeminValue)
                                {
                                    bestSawName = Path.GetFileNameWithoutExtension(full);
                                    estimateTimeminValue = estimateNum;
                                    GetSawLines(list, out xbrds, out pnlrs, out MAT2s, out PTN2s, out FileInfo2, out FileInfo3, out FileInfo4);
                                    FileInfo1 = optInfos;
                                    bestBRD2s = BRD2s;
                                }
                                if (estimateNum == estimateTimeminValue)
                                {
                                    if (optimizeSettingDto.engineSetting.SortByHighestPriority != optimizeSettingDto.engineSetting.SortThirdPriority && optimizeSettingDto.engineSetting.SortSecondPriority != optimizeSettingDto.engineSetting.SortThirdPriority)
                                    {
                                        if (optimizeSettingDto.engineSetting.SortThirdPriority != null && optimizeSettingDto.engineSetting.SortThirdPriority != PriorityType.empty)
                                        {
                                            prioritytype = 3;
                                            IsSilent = true;
                                        }
                                    }
                                }
                            }
                        }
                        //第二种排序相同时，按第三种排序
                        if (IsSilent && prioritytype == 3)//静音
                        {
                            IsSilent = false;
                            if (optimizeSettingDto.engineSetting.SortThirdPriority == PriorityType.TheHighestUtilizationRate)//优先级
                            {
                                if (longPriorityminValue > PanelsQuantity)
                                {
                                    bestSawName = Path.GetFileNameWithoutExtension(full);
                                    longPriorityminValue = PanelsQuantity;
                                    GetSawLines(list, out xbrds, out pnlrs, out MAT2s, out PTN2s, out FileInfo2, out FileInfo3, out FileInfo4);
                                    FileInfo1 = optInfos;
                                    bestBRD2s = BRD2s;
                                }
                            }
                            else if (optimizeSettingDto.engineSetting.SortThirdPriority == PriorityType.LowestTotalMaterialCost)//省料
                            {
                                if (materialLaborBalance + materialCost2 < narrowPriorityminValue)
                                {
                                    bestSawName = Path.GetFileNameWithoutExtension(full);
                                    narrowPriorityminValue = materialLaborBalance + materialCost2;
                                    GetSawLines(list, out xbrds, out pnlrs, out MAT2s, out PTN2s, out FileInfo2, out FileInfo3, out FileInfo4);
                                    FileInfo1 = optInfos;
                                    bestBRD2s = BRD2s;
                                }
                            }
                            else if (optimizeSettingDto.engineSetting.SortThirdPriority == PriorityType.MinimumSawingDiagram)//省工
                            {
                                if (FormatHelper.FormatDecimal(optInfos.Split(',')[7]) < highestPriorityminValue)
                                {
                                    bestSawName = Path.GetFileNameWithoutExtension(full);
                                    highestPriorityminValue = FormatHelper.FormatDecimal(optInfos.Split(',')[7]);
                                    GetSawLines(list, out xbrds, out pnlrs, out MAT2s, out PTN2s, out FileInfo2, out FileInfo3, out FileInfo4);
                                    FileInfo1 = optInfos;
                                    bestBRD2s = BRD2s;
                                }
                            }
                            else if (optimizeSettingDto.engineSetting.SortThirdPriority == PriorityType.ShortestSawingTime)//省时
                            {
                                var estimateNum = FormatHelper.FormatDecimal(optInfos.Split(',')[3].Split(':')[0]) * 60 + FormatHelper.FormatDecimal(optInfos.Split(',')[3].Split(':')[1]);
                                if (estimateNum < estimateTimeminValue)
                                {
                                    bestSawName = Path.GetFileNameWithoutExtension(full);
                                    estimateTimeminValue = estimateNum;
                                    GetSawLines(list, out xbrds, out pnlrs, out MAT2s, out PTN2s, out FileInfo2, out FileInfo3, out FileInfo4);
                                    FileInfo1 = optInfos;
                                    bestBRD2s = BRD2s;
                                }
                            }
                        }
                        // Files not rejected by the limit reach the backup copy here, after
                        // ranking.
                        Fentavan.Utility.IO.DirectoryHelper.CreateDirectory(DirectoryName);
                        Fentavan.Utility.IO.FileHelper.CopyFile(full, Path.Combine(DirectoryName, Path.GetFileName(full)), true);
                    }
                    // Only the winner's lines go into the merged lists, so with two groups brd2
                    // holds both winners' BRD2 lines in group order.
                    brd2.AddRange(bestBRD2s);
                    xbrd.AddRange(xbrds);
                    pnlr.AddRange(pnlrs);
                    Prms = Prms1;
                    mat2.AddRange(MAT2s);
                    ptn2.AddRange(PTN2s);
                    // Collects field 3 of each winner's INFO1, the parameter name, joined by "||",
                    // e.g. "P_A||P_B" for two groups.
                    if (string.IsNullOrWhiteSpace(info1brd2))
                    {
                        info1brd2 = FileInfo2.Split(',')[3];
                    }
                    else
                    {
                        info1brd2 = info1brd2 + "||" + FileInfo2.Split(',')[3];
                    }
                    // The first group's INFO2 is kept as is. From the second group on, it is
                    // combined field by field with that group's winner.
                    if (string.IsNullOrWhiteSpace(info1XBrd2))
                    {
                        info1XBrd2 = FileInfo1;
                    }
                    else
                    {
                        // Times are added as minutes and written back as hours and minutes: "1:40"
                        // and "0:35" give 100 + 35 = 135, written "2:15".
                        decimal esBRDNum = FormatHelper.FormatDecimal(info1XBrd2.Split(',')[3].Split(':')[0]) * 60 + FormatHelper.FormatDecimal(info1XBrd2.Split(',')[3].Split(':')[1]);
                        decimal esXXBNum = FormatHelper.FormatDecimal(FileInfo1.Split(',')[3].Split(':')[0]) * 60 + FormatHelper.FormatDecimal(FileInfo1.Split(',')[3].Split(':')[1]);
                        decimal Time = esBRDNum + esXXBNum;
                        decimal PanelsNum = FormatHelper.FormatDecimal(info1XBrd2.Split(',')[2]);
                        decimal PanelsNum1 = FormatHelper.FormatDecimal(FileInfo1.Split(',')[2]);
                        decimal LaborNum = PanelsNum + PanelsNum1;
                        var LaborNum2 = FormatHelper.FormatDecimal(info1XBrd2.Split(',')[9]);
                        var LaborNum3 = FormatHelper.FormatDecimal(FileInfo1.Split(',')[9]);
                        int Time1 = (int)Math.Floor(Time / 60M);
                        string getTime = Time1 + ":" + Time % 60;
                        // Field 9 becomes a panel-weighted average: 4 panels at 80 and 6 at 90
                        // give (320 + 540) / 10 = 86. A total of zero panels throws, which the
                        // outer catch logs. Fields 1, 4 to 8 and 10 to 16 are summed.
                        LaborNum2 = (PanelsNum * LaborNum2 + PanelsNum1 * LaborNum3) / LaborNum;
                        info1XBrd2 = "INFO2," + (FormatHelper.FormatDecimal(info1XBrd2.Split(',')[1]) + FormatHelper.FormatDecimal(FileInfo1.Split(',')[1])).ToString() +
                        "," + LaborNum.ToString() + "," + getTime + "," +
                        (FormatHelper.FormatDecimal(info1XBrd2.Split(',')[4]) + FormatHelper.FormatDecimal(FileInfo1.Split(',')[4])).ToString() + "," +//蜂窝
                        (FormatHelper.FormatDecimal(info1XBrd2.Split(',')[5]) + FormatHelper.FormatDecimal(FileInfo1.Split(',')[5])).ToString() + "," +//包铝下料板
                        (FormatHelper.FormatDecimal(info1XBrd2.Split(',')[6]) + FormatHelper.FormatDecimal(FileInfo1.Split(',')[6])).ToString() + "," +//铝木复合板
                        (FormatHelper.FormatDecimal(info1XBrd2.Split(',')[7]) + FormatHelper.FormatDecimal(FileInfo1.Split(',')[7])).ToString() + "," +//板材综合成本
                        (FormatHelper.FormatDecimal(info1XBrd2.Split(',')[8]) + FormatHelper.FormatDecimal(FileInfo1.Split(',')[8])).ToString() + "," +//板材
                        LaborNum2.ToString() + "," + //板材平均利用率
                        (FormatHelper.FormatDecimal(info1XBrd2.Split(',')[10]) + FormatHelper.FormatDecimal(FileInfo1.Split(',')[10])).ToString() + "," +//板材人人
                        (FormatHelper.FormatDecimal(info1XBrd2.Split(',')[11]) + FormatHelper.FormatDecimal(FileInfo1.Split(',')[11])).ToString() + "," +  //修边料
                        (FormatHelper.FormatDecimal(info1XBrd2.Split(',')[12]) + FormatHelper.FormatDecimal(FileInfo1.Split(',')[12])).ToString() + "," +  //开料线长度
                        (FormatHelper.FormatDecimal(info1XBrd2.Split(',')[13]) + FormatHelper.FormatDecimal(FileInfo1.Split(',')[13])).ToString() + "," + //开料线个数
                        (FormatHelper.FormatDecimal(info1XBrd2.Split(',')[14]) + FormatHelper.FormatDecimal(FileInfo1.Split(',')[14])).ToString() + "," +//小料台刀
                        (FormatHelper.FormatDecimal(info1XBrd2.Split(',')[15]) + FormatHelper.FormatDecimal(FileInfo1.Split(',')[15])).ToString() + "," +
                        (FormatHelper.FormatDecimal(info1XBrd2.Split(',')[16]) + FormatHelper.FormatDecimal(FileInfo1.Split(',')[16])).ToString();
                    }
                    // INFO3 and INFO4 lines are joined with commas. The leading comma is removed
                    // when they are written, so ",A,B" becomes "A,B".
                    info3 = info3 + "," + FileInfo3;
                    info4 = info4 + "," + FileInfo4;
                }
                // The merged INFO1 names the plan twice and the joined parameter names twice, e.g.
                // "INFO1,P1,P1,P_A||P_B,P_A||P_B".
                info1brd2 = "INFO1," + optimizeQueue.PlanNo + "," + optimizeQueue.PlanNo + "," + info1brd2 + "," + info1brd2;
                string zz = "";
                // The merged file is built from the lines of the last saw file read above, used as
                // a template. Every line starting with BRD, XBRD, PNL, PRM, MAT2, PTN or INFO is
                // dropped, and some of them are replaced by merged sections. Other lines are
                // copied, except a blank line that follows a non-blank one. zz holds the previous
                // template line.
                foreach (var var in list)
                {
                    if (var.StartsWith("BRD") || var.StartsWith("XBRD") || var.StartsWith("PNL") || var.StartsWith("PRM") || var.StartsWith("MAT2") || var.StartsWith("PTN") || var.StartsWith("INFO"))
                    {
                        // BRD1 opens the board section. It writes a new "BRD1,PlanNo" header and
                        // all collected BRD2 lines. If any offcut lines were collected, a blank
                        // line, "XBRD1,PlanNo" and the XBRD2 lines follow. With no collected BRD2
                        // lines, nothing is written for this section.
                        if (var.StartsWith("BRD1") && brd2.Count > 0)
                        {
                            listnew.Add(string.Format("BRD1,{0}", optimizeQueue.PlanNo));
                            foreach (var var1 in brd2)
                            {
                                listnew.Add(var1);
                            }
                            if (xbrd.Count > 0)
                            {
                                listnew.Add("");
                                listnew.Add(string.Format("XBRD1,{0}", optimizeQueue.PlanNo));
                                foreach (var var2 in xbrd)
                                {
                                    listnew.Add(var2);
                                }
                            }
                        }
                        // PNL1 is replaced by "PNL1,PlanNo" followed by every collected PNL2 line.
                        if (var.StartsWith("PNL1") && pnlr.Count > 0)
                        {
                            listnew.Add(string.Format("PNL1,{0}", optimizeQueue.PlanNo));
                            foreach (var var4 in pnlr)
                            {
                                listnew.Add(var4);
                            }
                        }
                        // Wherever the template has PRM2 lines, the lines held in Prms are
                        // inserted.
                        if (var.StartsWith("PRM2") && Prms.Count > 0)
                        {
                            foreach (var var5 in Prms)
                            {
                                listnew.Add(var5);
                            }
                        }
                        // The MAT2 and PTN sections are inserted once, at the first line of each
                        // run in the template. The following lines of the same run only update zz.
                        // PTN lines include every line starting with PTN, so PTNR lines move with
                        // PTN2.
                        if (var.StartsWith("MAT2") && !zz.StartsWith("MAT2") && mat2.Count > 0)
                        {
                            foreach (var var6 in mat2)
                            {
                                listnew.Add(var6);
                            }
                        }
                        if (var.StartsWith("PTN2") && !zz.StartsWith("PTN") && ptn2.Count > 0)
                        {
                            foreach (var var7 in ptn2)
                            {
                                listnew.Add(var7);
                            }
                        }
                        // INFO1 is replaced by four lines: the merged INFO1, the merged INFO2, the
                        // joined INFO3 and the joined INFO4.
                        if (var.StartsWith("INFO1"))
                        {
                            listnew.Add(info1brd2);
                            listnew.Add(info1XBrd2);
                            listnew.Add((info3 ?? "").TrimStart(','));
                            listnew.Add((info4 ?? "").TrimStart(','));
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(var) || string.IsNullOrWhiteSpace(zz))
                    {
                        listnew.Add(var);
                    }
                    zz = var;
                }
                // The merged file overwrites sawFile and is then signed through
                // DataSignFactory.SignSawFile.
                FillHelper.WriteAllText(sawFile, listnew.ToArray(), Encoding.Default);//写入即可
                ELTATO.DataSign.DataSignFactory.SignSawFile(sawFile, false, false);
                #endregion
                // Exports reuse OptimizeOutPutMdbAsync, with the winning file name as run name and
                // the first group's CSV list. Its result becomes the return value.
                if (optimizeSettingDto.engineSetting.ExportMdb || optimizeSettingDto.engineSetting.ExportXls || optimizeSettingDto.engineSetting.ExportXlsx)
                {
                    if (!string.IsNullOrWhiteSpace(bestSawName))
                    {
                        optResult = await OptimizeOutPutMdbAsync(bestSawName, optimizeSettingDto, optimizeQueue.PlanNo, minuteTimeOut, groupCsv.FirstOrDefault().Value);
                    }
                }
                #region 优化成功删除所有输入输出文件
                if (!string.IsNullOrWhiteSpace(bestSawName))
                {
                    // Run outputs are named PlanNo_1 to PlanNo_160. Only when the winner has one
                    // of those names are the other runs' files in the data, part-list and input
                    // folders deleted, matched by base name. For example, winner P1_3 removes P1_1
                    // and P1_2 with any extension, but keeps P1_3.
                    List<string> allSaws = new List<string>();

                    for (int i = 1; i <= 160; i++)
                    {
                        string item = optimizeQueue.PlanNo + "_" + i.ToString();
                        allSaws.Add(item);
                    }

                    if (allSaws.Contains(bestSawName))
                    {
                        //删除data目录下不要的所有mdb文件和*.*_0（不用这两种结尾的sendlist）
                        allSaws.Remove(bestSawName);
                        var dataFile = Directory.GetFiles(dataPath);
                        foreach (var var in dataFile)
                        {
                            if (allSaws.Contains(Path.GetFileNameWithoutExtension(var)))
                            {
                                File.Delete(var);
                            }
                        }
                        var partlisFile = Directory.GetFiles(partlisPath);
                        foreach (var var in partlisFile)
                        {
                            if (allSaws.Contains(Path.GetFileNameWithoutExtension(var)))
                            {
                                File.Delete(var);
                            }
                        }

                        var inputFile = Directory.GetFiles(inputPath);
                        foreach (var var in inputFile)
                        {
                            // Every .btx file in the input folder is deleted as well, whatever its
                            // name.
                            if (allSaws.Contains(Path.GetFileNameWithoutExtension(var)) || Path.GetExtension(var).Equals(".btx", StringComparison.OrdinalIgnoreCase))
                            {
                                File.Delete(var);
                            }
                        }
                    }

                    //删除不是最优的输出结果，查询所有输出文件，然后还剩下 *.saw后缀的文件
                    string[] sawLists = Directory.GetFiles(Path.Combine(optimizeSettingDto.engineSetting.SawPath, optimizeQueue.PlanNo), "*.saw");
                    // Every .saw copied to the backup folder during ranking is recorded, winners
                    // and losers alike.
                    if (sawLists.Length > 0)
                    {

                        // bestOption joins the integer values of the set priorities, then appends
                        // "0" when the original parameters were referred to. Priorities that
                        // convert to 1, 3 and 2 give "132", or "1320".
                        string bestOption = string.Empty;
                        //每种订单类型最优解次数的参数表
                        if (optimizeSettingDto.engineSetting.SortByHighestPriority != null)
                        {
                            bestOption += (int)optimizeSettingDto.engineSetting.SortByHighestPriority;
                        }
                        if (optimizeSettingDto.engineSetting.SortSecondPriority != null)
                        {
                            bestOption += (int)optimizeSettingDto.engineSetting.SortSecondPriority;
                        }
                        if (optimizeSettingDto.engineSetting.SortThirdPriority != null)
                        {
                            bestOption += (int)optimizeSettingDto.engineSetting.SortThirdPriority;
                        }

                        if (optimizeSettingDto.engineSetting.IsReferTheOriginalParameters)
                        {
                            bestOption += 0;
                        }

                        string[] lines2 = null;
                        List<EngineMultipleParameterResultCreateDto> oMultipleParameterResults = new List<EngineMultipleParameterResultCreateDto>();
                        foreach (var sawFile_Path in sawLists)
                        {
                            // From each saw file, INFO1 field 3 gives the parameter. INFO2 field 2
                            // gives the area, field 10 the costs, field 7 the cycle and field 3
                            // the time text.
                            FillHelper.ReadAllLines(sawFile_Path, out lines2, Encoding.Default);
                            list = lines2.ToList();//查内容
                            string optInfos1 = list.Where(i => i.StartsWith("INFO1")).FirstOrDefault();
                            string optInfos = list.Where(i => i.StartsWith("INFO2")).FirstOrDefault();
                            //入库
                            EngineMultipleParameterResultCreateDto optresult = new EngineMultipleParameterResultCreateDto();
                            optresult.InputType = "saw";
                            optresult.Details = Path.GetFileNameWithoutExtension(sawFile_Path);
                            optresult.SourceFileName = optimizeQueue.PlanNo;
                            optresult.TragetFileName = Path.GetFileNameWithoutExtension(sawFile_Path);
                            optresult.OptimizaterParameter = optInfos1.Split(',')[3];
                            optresult.MaterialArea = FormatHelper.FormatDecimal(optInfos.Split(',')[2]);
                            optresult.MaterialCosts = FormatHelper.FormatDecimal(optInfos.Split(',')[10]);
                            optresult.Cycle = FormatHelper.FormatInteger(optInfos.Split(',')[7]);
                            optresult.CutTime = optInfos.Split(',')[3];
                            optresult.BestOption = bestOption;
                            oMultipleParameterResults.Add(optresult);
                        }

                        if (oMultipleParameterResults.Count > 0)
                        {
                            // All run records go in one bulk insert, which is skipped when the
                            // backup folder held no .saw files.
                            await _engineMultipleParameterResultsAppService.BlukInsertAsync(oMultipleParameterResults);
                        }
                    }

                    //是否删除备份
                    if (!string.IsNullOrEmpty(optimizeSettingDto.engineSetting.SawPath) && !optimizeSettingDto.engineSetting.IsRetainOptimalResults &&
                        Directory.Exists(Path.Combine(optimizeSettingDto.engineSetting.SawPath, optimizeQueue.PlanNo)))
                    {
                        // The backup folder is removed after recording unless the settings keep
                        // optimal results.
                        DeleteDirectory(Path.Combine(optimizeSettingDto.engineSetting.SawPath, optimizeQueue.PlanNo));
                    }

                    // 清理 btc
                    if (File.Exists(Path.Combine(dataPath, optimizeQueue.PlanNo + ".btc")))
                    {
                        //读Btc
                        string[] lines3 = File.ReadAllLines(Path.Combine(dataPath, optimizeQueue.PlanNo + ".btc"), Encoding.Default);
                        List<string> lsbtc = new List<string>();
                        lsbtc = lines3.ToList();
                        // The plan's .btc file keeps only the BATCHREC1 lines whose field 1 is the
                        // winner's name. All other lines stay.
                        lsbtc.RemoveAll(line => line.StartsWith("BATCHREC1") && line.Split(',')[1] != bestSawName);
                        //写回
                        File.WriteAllLines(Path.Combine(dataPath, optimizeQueue.PlanNo + ".btc"), lsbtc.ToArray(), Encoding.Default);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // A failure stops processing at that point. Files already written or deleted stay
                // as they are, and the finish message is still logged.
                _logFile.WriteOpEngineLogsFile("择优出错" + optimizeQueue.PlanNo + ex.FormatMessage() + "，时间" + DateTime.Now, true);
            }
            _logFile.WriteOpEngineLogsFile("择优完成" + optimizeQueue.PlanNo + "，时间" + DateTime.Now, true);

            return optResult;
        }
        private static decimal GetMaterialLaborBalance(OptimizationEngineSettingDto optimizeSettingDto, List<string> list, List<string> BRD2s, decimal materialCost2)
        {
            // Adds an extra cost per board to materialCost2, in proportion to its PTN2 lines.
            // Consecutive PTN2 lines with the same board number (field 1, 1-based into BRD2s) form
            // a run, and field 4 is summed over the run. The board's field 5 × field 2 × field 3 /
            // 1000000 is then multiplied by sum / MaterialLaborBalance. A balance of zero or unset
            // returns the input unchanged.
            decimal materialLaborBalance = optimizeSettingDto.engineSetting.MaterialLaborBalance ?? default;
            if (materialLaborBalance > 0)
            {
                int brd2Index = 0;
                decimal precost = 0;
                decimal costSAW = 0;
                foreach (var ptn in list.Where(i => i.StartsWith("PTN2")).ToList())
                {
                    int currentIndex = int.Parse(ptn.Split(',')[1]);
                    if (brd2Index == currentIndex)
                    {
                        precost += FormatHelper.FormatDecimal(ptn.Split(',')[4]);
                    }
                    else
                    {
                        if (brd2Index != 0)
                        {
                            // For example, BRD2 fields 5, 2 and 3 of 20, 2440 and 1220 give
                            // 59.536. A run summing to 3 with balance 2 adds 59.536 × 1.5 =
                            // 89.304.
                            costSAW = FormatHelper.FormatDecimal(BRD2s[brd2Index - 1].Split(',')[5]) *
                                        FormatHelper.FormatDecimal(BRD2s[brd2Index - 1].Split(',')[2]) *
                                        FormatHelper.FormatDecimal(BRD2s[brd2Index - 1].Split(',')[3]) / 1000000;
                            materialCost2 += (costSAW * (precost / materialLaborBalance));
                        }
                        // Board number 0 stands for "no board yet", so PTN2 lines with board 0 are
                        // summed but never costed. A board whose lines appear in two separate runs
                        // is costed once per run.
                        brd2Index = currentIndex;
                        precost = FormatHelper.FormatDecimal(ptn.Split(',')[4]);
                    }
                }
                // The last run has no following change of board, so it is costed here.
                if (brd2Index != 0)
                {
                    costSAW = FormatHelper.FormatDecimal(BRD2s[brd2Index - 1].Split(',')[5]) *
                                FormatHelper.FormatDecimal(BRD2s[brd2Index - 1].Split(',')[2]) *
                                FormatHelper.FormatDecimal(BRD2s[brd2Index - 1].Split(',')[3]) / 1000000;
                    materialCost2 += (costSAW * (precost / materialLaborBalance));
                }
            }
            return materialCost2;
        }

        private static void GetSawLines(List<string> list, out List<string> xbrds, out List<string> pnlrs, out List<string> MAT2s, out List<string> PTN2s, out string FileInfo2, out string FileInfo3, out string FileInfo4)
        {
            // Copies the sections kept from a winning saw: the XBRD2, PNL2 and MAT2 lines and
            // every PTN line. It also returns the first INFO1, INFO3 and INFO4 lines, each null
            // when absent.
            xbrds = list.Where(i => i.StartsWith("XBRD2")).ToList();
            pnlrs = list.Where(i => i.StartsWith("PNL2")).ToList();
            MAT2s = list.Where(i => i.StartsWith("MAT2")).ToList();
            PTN2s = list.Where(i => i.StartsWith("PTN")).ToList();
            FileInfo2 = list.Where(i => i.StartsWith("INFO1")).FirstOrDefault();
            FileInfo3 = list.Where(i => i.StartsWith("INFO3")).FirstOrDefault();
            FileInfo4 = list.Where(i => i.StartsWith("INFO4")).FirstOrDefault();
        }

        
        private static List<string> SplitTopLevel(string input)
        {
            // Splits on commas outside parentheses, tracking depth in level: "(1,2),3" gives
            // "(1,2)" and "3". A trailing comma adds no final empty piece, so "a," gives only "a",
            // while ",a" gives "" and "a". An empty input gives an empty list.
            var result = new List<string>();
            int level = 0;
            int lastSplitIndex = 0;

            for (int i = 0; i < input.Length; i++)
            {
                char c = input[i];
                if (c == '(')
                    level++;
                else if (c == ')')
                    level--;
                else if (c == ',' && level == 0)
                {
                    result.Add(input.Substring(lastSplitIndex, i - lastSplitIndex));
                    lastSplitIndex = i + 1;
                }
            }
            if (lastSplitIndex < input.Length)
                result.Add(input.Substring(lastSplitIndex));

            return result;
        }

        /// <summary>
        ///  最外层是 (
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static int DetermineStructure(string input)
        {
            // Classifies a parenthesized list after removing "!". It returns 2 when the inner text
            // splits at top level into at least two parts whose first two are balanced, 1 when
            // IsMultiItemStructure finds a top-level comma, and 3 otherwise. For example,
            // "((1),(2))" gives 2. An empty input throws inside IsTwoItemStructure.
            input = input.Replace("!","");
            if (IsTwoItemStructure(input)) return 2;
            if (IsMultiItemStructure(input)) return 1;
            return 3;
        }

        private static bool IsTwoItemStructure(string input)
        {
            // 格式特征：(X,Y) - 括弧内有且仅有两个顶级元素
            if (input[0] != '(' || input.LastOrDefault() != ')') return false;

            // Only the first two top-level parts are tested for balance, so "((1),(2),(3))" also
            // counts as this structure.
            var parts = SplitTopLevel(input.Substring(1, input.Length - 2));
            return parts.Count >= 2 && IsBalancedStructure(parts[0]) && IsBalancedStructure(parts[1]);
        }

        // 判断是否属于多项结构
        public static bool IsMultiItemStructure(string input)
        {
            input = input.Replace("!", "").Trim();
            if (input.Length < 2 || input[0] != '(' || input.LastOrDefault() != ')')
                return false;

            // 去掉最外层的括号
            string content = input.Substring(2, input.Length - 4);

            // 统计顶级逗号
            List<int> commaPositions = new List<int>();
            // Commas at depth 0 of the trimmed content are counted. One or more means several
            // items, and none means a single item.
            int level = 0;
            for (int i = 0; i < content.Length; i++)
            {
                char c = content[i];
                if (c == '(') level++;
                else if (c == ')') level--;
                else if (c == ',' && level == 0)
                    commaPositions.Add(i);
            }

            if (commaPositions.Count == 0)
                return false; //单项

            if (commaPositions.Count >= 1)
                return true; //多项

            return false;
        }

        // 验证括号平衡性
        private static bool IsBalancedStructure(string s)
        {
            // True only when the parentheses pair up in order. A ")" before its "(" fails at once,
            // so ")(" fails while "(a)(b)" passes.
            int balance = 0;
            foreach (var c in s)
            {
                if (c == '(') balance++;
                else if (c == ')') balance--;
                if (balance < 0) return false;
            }
            return balance == 0;
        }

        public static List<int> ExtractDepth5Integers(string input)
        {
            // After "!" is removed and the first and last characters are dropped, every
            // parenthesized group that opens at depth 3 of the remaining text is captured whole.
            // The integers inside it are collected in order, ignoring deeper parentheses and
            // non-numeric items. For example, "((a,((4,5)),b))" gives 4 and 5.
            input = input.Replace("!","");
            List<int> results = new List<int>(); //存板件序号
             List<string> depth3Contents = new List<string>();
            string content = input.Substring(1, input.Length - 2); // 去掉最外层括号

            int depth = 0;
            int bkCount = 0;
            int p4Count = 0;
            for (int i = 0; i < content.Length; i++)
            {
                if (content[i] == '(')
                {
                    depth++;
                    p4Count++;
                    if (depth == 3)
                    {
                        int startIdx = i;
                        int endIdx = FindMatchingCloseParen(content, i);
                        bkCount++;
                        // The jump to endIdx - 1 lets the next step read the closing parenthesis,
                        // which brings depth back down. An unmatched "(" gives -1 here, and the
                        // Substring call then throws.
                        i = endIdx - 1; // 继续循环
                        depth3Contents.Add(content.Substring(startIdx + 1, endIdx - startIdx - 1));
                    }
                }
                else if (content[i] == ')')
                {
                    depth--;
                    p4Count--; 
                }
            }
            depth3Contents.ForEach(x=> {
                if (x.Contains(","))
                {
                    for (int i = 0; i < x.Split(',').Length; i++)
                    {
                        if (int.TryParse(x.Split(',')[i].Replace("(", "").Replace(")", "").ToString(), out int out1))
                        {
                            results.Add(out1);
                        }
                    }
                }
                else
                {
                    if (int.TryParse(x.Replace("(", "").Replace(")", ""), out int out1))
                    {
                        results.Add(out1);
                    }
                }
            });
            return results;
        }
        /// <summary>
        /// 返回 (1,2,3)或1
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static List<int> ExtractContents(string str)
        {
            List<int> results = new List<int>(); //存板件序号
            List<string> listdata = new List<string>();

            string content = str.Substring(2, str.Length - 4); // 去掉最外层括号
            // Every parenthesized group that opens at depth 2 of the content is captured. Its
            // integers are collected in order, using the same jump and parsing as
            // ExtractDepth5Integers.
            int depth = 0;
            int p4Count = 0;
            int p4Count1 = 0;
            for (int i = 0; i < content.Length; i++)
            {
                if (content[i] == '(')
                {
                    depth++;
                    p4Count1++;
                    if (depth == 2)
                    {
                        int startIdx = i;
                        int endIdx = FindMatchingCloseParen(content, i);
                        p4Count++;
                        i = endIdx - 1; // 继续循环
                        listdata.Add(content.Substring(startIdx + 1, endIdx - startIdx - 1));
                    }
                }
                else if (content[i] == ')')
                {
                    depth--;
                    p4Count1--;
                }
            }
            listdata.ForEach(x =>
            {
                if (x.Contains(","))
                {
                    for (int i = 0; i < x.Split(',').Length; i++)
                    {
                        if (int.TryParse(x.Split(',')[i].Replace("(", "").Replace(")", "").ToString(), out int out1))
                        {
                            results.Add(out1);
                        }
                    }
                }
                else
                {
                    if (int.TryParse(x.Replace("(", "").Replace(")", ""), out int out1))
                    {
                        results.Add(out1);
                    }
                }
            });
            return results;
        }
        /// <summary>
        /// 从当前位置向后查找匹配的闭括号
        /// </summary>
        /// <param name="str"></param>
        /// <param name="start"></param>
        /// <returns></returns>
        public static int FindMatchingCloseParen(string str, int start)
        {
            // start must be the index of an opening parenthesis, since depth starts at 1 for it.
            // In "(a(b))", start 0 gives 5 and start 2 gives 4. An unmatched parenthesis gives -1.
            int depth = 1;
            for (int i = start + 1; i < str.Length; i++)
            {
                if (str[i] == '(') depth++;
                else if (str[i] == ')')
                {
                    depth--;
                    if (depth == 0) return i;
                }
            }
            return -1; // 未找到
        }
        #endregion
    }

    
}
