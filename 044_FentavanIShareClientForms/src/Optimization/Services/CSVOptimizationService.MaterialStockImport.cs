/*
 * Prepares the local Access (.mdb) board library for a cutting optimization run. It finds the
 * single .mdb file under the stock folder and clears its board and material tables. It then loads
 * materials and boards for the requested material codes from application services and checks that
 * every code has a board. Each material is validated and then handed, with the open database
 * context, to ImportCRMaterialStockAsync. ImportMaterialStockAsync also gathers offcut boards from
 * storehouses enabled for optimization when licensed, chooses the optimization type from the auto
 * or base settings, and for the preliminary type runs OptimizationByOffCutList.
 * ImportMaterialStock2Async takes the same path with only the base type and with no offcuts or
 * follow-up optimization; both report failures through an OperationResult that the private
 * validators and SetFailedResult mutate.
 */
using DevExpress.XtraReports.UI;
using ELTATO.Data;
using Fentavan.Utility.Data;
using Fentavan.Utility.Extensions;
using Fentavan.Utility.IO;
using Fentavan.CustomMenu.LicenseVersions;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.CsvOptimizeFileHelper;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.ViewModel;
using Fentavan.iShare.Client.Forms.Optimization.Enums;
using Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.Settings;
using Fentavan.SplitOrder.Factorys;
using Fentavan.Warehouse.Storehouse;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using BoardEntity = Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting.BoardsEntity;
using MaterialEntity = Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting.MaterialsEntity;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    public partial class CSVOptimizationService : ICSVOptimizationService, ITransientDependency
    {
        /// <summary>
        /// 优化导入
        /// </summary>
        /// <param name="stockPath">EBAP物料对应库存文件地址</param>
        /// <param name="matIdList">物料编码列表</param>
        /// <param name="planNo">计划单号</param>
        /// <param name="productionBatchDetailPartList">计划单零件列表</param>
        /// <param name="importFileSettingDetailDtos">计划单配置列表</param>
        /// <param name="factoryDto">工厂对象</param>
        /// <param name="optimizeCallType">调用类型</param>
        /// <param name="isAutoOptimize">是否自动优化</param>
        /// <param name="isTaskOptimize">是否任务优化</param>
        /// <returns>导入结果</returns>
        public async Task<OperationResult> ImportMaterialStockAsync(string stockPath, List<string> matIdList, string planNo, List<Fentavan.ProductionScheduling.ProductionBatchDetailParts.ProductionBatchDetailPartDto> productionBatchDetailPartList, List<Fentavan.Optimization.ImportFileSettingDetails.ImportFileSettingDetailDto> importFileSettingDetailDtos, FactoryDto factoryDto, OptimizeCallType optimizeCallType, bool isAutoOptimize = false, bool isTaskOptimize = false)
        {
            // Starts as Success; every early exit switches it to Exception with a localized
            // message, and a normal run returns whatever the last ImportCRMaterialStockAsync or
            // OptimizationByOffCutList call produced.
            OperationResult result = new(OperationResultType.Success);
            // Any exception thrown inside, whether from service calls, JSON parsing, file writes
            // or the database, is caught below and turned into an Exception result, so callers
            // only ever receive an OperationResult.
            try
            {
                // A null or empty path and a path that is not an existing directory both fall to
                // the else branch, which puts stockPath into the Nosheetlibraryfileexists1
                // message.
                if (!string.IsNullOrEmpty(stockPath) && DirectoryHelper.IsExistDirectory(stockPath))
                {
                    var mdbFile = OptimizeHelper.MdbFile(stockPath); //该目录下的mdb文件具有唯一性，所以可以先找到
                    // When no .mdb was found, nothing is touched and the Nosheetlibraryfileexists
                    // message is returned from the else branch.
                    if (!string.IsNullOrEmpty(mdbFile))
                    {
                        //连接数据库文件
                        var connection = OleConnectionProvider.GetOleConnection(mdbFile);
                        connection.Close();//释放资源、关闭连接
                        // The connection is handed to AccessDapper in closed state; the using
                        // block disposes dbContext on every exit, including the early returns
                        // inside it.
                        using (AccessDapper dbContext = new AccessDapper(connection))
                        {
                            // Deletion of all board and material rows is queued and submitted
                            // before any lookup or check, so it has already been submitted when a
                            // later check returns an error.
                            dbContext.DeleteAllOnSubmit<BoardEntity>();
                            dbContext.DeleteAllOnSubmit<MaterialEntity>();
                            dbContext.SubmitChanges();

                            List<string> matIds = matIdList;
                            // Drops empty strings, nulls and the literal text "null", then removes
                            // exact duplicates; the comparison is case-sensitive. Example: ["A",
                            // "", "null", "A", null, "a"] becomes ["A", "a"]. The caller's list is
                            // not changed because ToList builds a new one.
                            matIds = matIds.Where(t => t != "" && t != null && t != "null").Distinct().ToList();

                            GetListMaterialInput getListMaterialInput = new GetListMaterialInput
                            {
                                materialsCodes = matIds,
                                MaterialsType = 0
                            };
                            var materialDto_List = await _materialAppService.GetMaterialsAsync(getListMaterialInput);
                            // If no material is found for any of the codes, the import stops with
                            // AbnormalPartNoMat.
                            if (materialDto_List.Count() <= 0)
                            {
                                result.ResultType = OperationResultType.Exception;
                                result.Message = L["iShare::OMS:AbnormalPartNoMat"];
                                return result;
                            }

                            //创建使用工厂优化日志备份文件夹
                            Directory.CreateDirectory(useFactoryLogDir);

                            // One text file per plan, named planNo + ".txt", records batch,
                            // factory code, factory name and the current time; WriteAllText
                            // replaces any earlier file for the same plan. Without a factory no
                            // file is written, although the folder is still created.
                            if (factoryDto != null)
                            {
                                File.WriteAllText(Path.Combine(useFactoryLogDir, planNo + ".txt"),
                                    $"【批次号:{planNo}】【工厂编码:{factoryDto.FCode}】【工厂名称:{factoryDto.FName}】【时间:{DateTime.Now}】");
                            }

                            // Boards are requested for the same filtered codes; a missing factory
                            // is sent as an empty FCode. The service returns JSON text, which is
                            // deserialized into view models next.
                            var _boardDtos = await _boardAppService.UseBoardsAsync(new UseBoardsDto
                            {
                                MatIds = matIds,
                                FCode = factoryDto == null ? "" : factoryDto.FCode
                            });

                            var boardlist = JsonConvert.DeserializeObject<List<BoardsViewModel>>(_boardDtos);
                            // No boards is an error; with a factory the message is the FName
                            // label, ":", the factory name, " - " and the AbnormalPartNoMat text,
                            // so the user sees which factory lacks boards.
                            if (boardlist.Count() <= 0)
                            {
                                result.ResultType = OperationResultType.Exception;
                                if (factoryDto == null)
                                {
                                    result.Message = L["iShare::OMS:AbnormalPartNoMat"];
                                }
                                else
                                {
                                    result.Message = L["Optimization::FName"] + ":" + factoryDto.FName + " - " + L["iShare::OMS:AbnormalPartNoMat"];
                                }
                                return result;
                            }
                            // The mapped nest-saw entities are only used to match material names
                            // in the check that follows.
                            var boardEntityList = _objectMapper.Map<List<BoardsViewModel>, List<Fentavan.DataCutting.iCuttingNestSaw.Model.BoardEntity>>(boardlist);
                            //没有用到的物料提示
                            List<string> noMatlist = matIds.Where(a => !boardEntityList.Exists(t =>
                                a.ToUpper().Trim() == t.MatName.ToUpper().Trim()
                            )).ToList();
                            // A code counts as covered when some board's MatName equals it
                            // ignoring case and surrounding spaces. Example: codes "a1 " and "B2"
                            // against boards named "A1" and "C3": "a1 " matches, "B2" does not, so
                            // the message ends with "B2,". Every missing code is followed by a
                            // comma, so the hint always ends with one.
                            if (noMatlist.Count() > 0)
                            {
                                string strHint = string.Empty;
                                foreach (string t in noMatlist)
                                {
                                    strHint = strHint + t + ",";
                                }
                                result.ResultType = OperationResultType.Exception;
                                result.Message = L["iShare::OMS:AbnormalPartNoMat"] + strHint;
                                return result;
                            }

                            // These settings drive all later branching; when none are returned the
                            // run ends with OptimizeTypeConfigDataHint from the else branch.
                            var optimizationSetting = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();

                            #region 获取废料接口数据

                            if (optimizationSetting != null)
                            {
                                // Starts empty, so when the license check fails or no storehouse
                                // qualifies, ImportCRMaterialStockAsync still receives an empty
                                // list rather than null.
                                List<Fentavan.Optimization.Boards.BoardWithNavigationPropertiesDto> offcutDatas = new();

                                // The same license flag is passed on to every
                                // ImportCRMaterialStockAsync call below.
                                var license = await _licenseVersionsAppService.CheckLicenseAsync("Warehouse.Storehouses");
                                if (license)
                                {
                                    var storehouseDtos = await _storehouseAppService.GetEnableOptimizationStorehouseByCodeAsync(new GetStorehouseInput
                                    { FCode = factoryDto == null ? "" : factoryDto.FCode });

                                    // Offcuts are fetched only when at least one storehouse
                                    // enabled for optimization exists for the factory code (empty
                                    // without a factory); the storehouse codes are sent as bin
                                    // codes.
                                    if (storehouseDtos.Count > 0)
                                    {
                                        var binCodes = storehouseDtos.Select(t => t.Code).ToList();
                                        offcutDatas = await _boardAppService.GetOffcutByBinCodesDataAsync(new OffcutByBinCodeDataDto
                                        {
                                            BinCodes = binCodes
                                        });
                                    }

                                }

                                // Three modes follow. Auto optimization takes its type from the
                                // auto setting and requires it to be set. Task-queue optimization
                                // takes the base group type. Otherwise the base group type is used
                                // and must be set.
                                if (isAutoOptimize)
                                {
                                    if (string.IsNullOrEmpty(optimizationSetting.OffCutOptimizationAutoSettingDto.AutoOptimizationType))
                                    {
                                        result.ResultType = OperationResultType.Exception;
                                        result.Message = L["iShare::OMS:OptimizeTypeConfigHint"];
                                        return result;
                                    }
                                    else
                                    {
                                        // Each material is validated just before its own import,
                                        // so a failing material stops the loop after earlier ones
                                        // were already imported. Each import replaces result, so
                                        // the value returned reflects the last material handled.
                                        foreach (Fentavan.Optimization.Materials.MaterialDto materialEntity in materialDto_List)
                                        {
                                            // Checks run in the order code length, thickness,
                                            // parameter-name length; the first one that fails
                                            // decides the message.
                                            if (HasInvalidMaterialCode(materialEntity))
                                            {
                                                return SetFailedResult(result, L["Optimization::WorkOrderDataValidation1"]);
                                            }
                                            else if (HasInvalidMaterialThickness(materialEntity))
                                            {
                                                return SetFailedResult(result, L["Optimization::WorkOrderDataValidation2"]);
                                            }
                                            else if (HasInvalidMaterialParameters(materialEntity))
                                            {
                                                return SetFailedResult(result, L["Optimization::WorkOrderDataValidation3"]);
                                            }
                                            // In auto mode the optimization type comes from the
                                            // auto setting, while the reuse-offcut and
                                            // remain-material flags come from the base group
                                            // setting.
                                            result = await ImportCRMaterialStockAsync(materialEntity, dbContext, optimizationSetting.OffCutOptimizationAutoSettingDto.AutoOptimizationType, optimizationSetting.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.ReuseOptimizationSelectOffcut,
                                                factoryDto, offcutDatas, optimizationSetting.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsRemainMaterial, license);
                                        }

                                        // Only the preliminary type, when called from CSV, goes on
                                        // to optimize against offcuts. The parts are reread from
                                        // the auto-optimize backup queue file planNo + ".csv",
                                        // replacing the list passed in, and the optimization
                                        // result replaces the import result.
                                        if (optimizationSetting.OffCutOptimizationAutoSettingDto.AutoOptimizationType == "OptimizationTypePreliminary"
                                            && optimizeCallType == OptimizeCallType.CSV)
                                        {
                                            productionBatchDetailPartList = CSVFileHelper
                                               .OpenBackCsvQueue(Path.Combine(backupsAutoOptimizeQueueCsvFileDir, planNo + ".csv"), optimizationSetting, importFileSettingDetailDtos);
                                            result = await OptimizationByOffCutList(productionBatchDetailPartList, planNo, dbContext, factoryDto);
                                        }
                                    }
                                }
                                else
                                {
                                    // Task-queue optimization has no emptiness check on the type
                                    // before this loop and runs no follow-up optimization after
                                    // it.
                                    if (isTaskOptimize) //任务队列优化
                                    {
                                        foreach (Fentavan.Optimization.Materials.MaterialDto materialEntity in materialDto_List)
                                        {
                                            if (HasInvalidMaterialCode(materialEntity))
                                            {
                                                return SetFailedResult(result, L["Optimization::WorkOrderDataValidation1"]);
                                            }
                                            else if (HasInvalidMaterialThickness(materialEntity))
                                            {
                                                return SetFailedResult(result, L["Optimization::WorkOrderDataValidation2"]);
                                            }
                                            else if (HasInvalidMaterialParameters(materialEntity))
                                            {
                                                return SetFailedResult(result, L["Optimization::WorkOrderDataValidation3"]);
                                            }

                                            // Same validation order and same base group flags as
                                            // the manual branch below; only the mode differs.
                                            result = await ImportCRMaterialStockAsync(materialEntity, dbContext, optimizationSetting.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType, optimizationSetting.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.ReuseOptimizationSelectOffcut,
                                                factoryDto, offcutDatas, optimizationSetting.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsRemainMaterial, license);
                                        }
                                    }
                                    else
                                    {
                                        // Manual optimization needs a configured base group type;
                                        // an empty one stops the run with OptimizeTypeConfigHint
                                        // before any material is imported.
                                        if (string.IsNullOrEmpty(optimizationSetting.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType))
                                        {
                                            result.ResultType = OperationResultType.Exception;
                                            result.Message = L["iShare::OMS:OptimizeTypeConfigHint"];
                                            return result;
                                        }
                                        else
                                        {
                                            foreach (Fentavan.Optimization.Materials.MaterialDto materialEntity in materialDto_List)
                                            {
                                                if (HasInvalidMaterialCode(materialEntity))
                                                {
                                                    return SetFailedResult(result, L["Optimization::WorkOrderDataValidation1"]);
                                                }
                                                else if (HasInvalidMaterialThickness(materialEntity))
                                                {
                                                    return SetFailedResult(result, L["Optimization::WorkOrderDataValidation2"]);
                                                }
                                                else if (HasInvalidMaterialParameters(materialEntity))
                                                {
                                                    return SetFailedResult(result, L["Optimization::WorkOrderDataValidation3"]);
                                                }

                                                result = await ImportCRMaterialStockAsync(materialEntity, dbContext, optimizationSetting.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType, optimizationSetting.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.ReuseOptimizationSelectOffcut,
                                                    factoryDto, offcutDatas, optimizationSetting.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsRemainMaterial, license);
                                            }

                                            // For the preliminary type, a call type whose numeric
                                            // value is 0 optimizes the parts list passed in
                                            // directly. CSV calls instead reread the parts from
                                            // the regular backup queue file planNo + ".csv". Other
                                            // combinations end after the material import.
                                            if (optimizationSetting.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType == "OptimizationTypePreliminary"
                                                && (int)optimizeCallType == 0)
                                            {
                                                result = await OptimizationByOffCutList(productionBatchDetailPartList, planNo, dbContext, factoryDto);
                                            }
                                            else if (optimizationSetting.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType == "OptimizationTypePreliminary"
                                                && optimizeCallType == OptimizeCallType.CSV)
                                            {
                                                // The CSV file is parsed with the same optimization
                                                // settings and import file settings, and it replaces
                                                // the passed parts list.
                                                productionBatchDetailPartList = CSVFileHelper
                                                    .OpenBackCsvQueue(Path.Combine(backupsOptimizeQueueCsvFileDir, planNo + ".csv"), optimizationSetting, importFileSettingDetailDtos);
                                                result = await OptimizationByOffCutList(productionBatchDetailPartList, planNo, dbContext, factoryDto);
                                            }
                                        }
                                    }
                                }
                                // Explicit close and dispose happen only when settings were found;
                                // every other exit relies on the using block, which disposes
                                // dbContext again when it ends.
                                dbContext.Connection.Close();
                                dbContext.Connection.Dispose();
                                dbContext.Dispose();
                            }
                            else
                            {
                                result.ResultType = OperationResultType.Exception;
                                result.Message = L["iShare::OMS:OptimizeTypeConfigDataHint"];
                                return result;
                            }
                            #endregion

                            if (result.ResultType == OperationResultType.Exception)
                            {
                                return result;
                            }
                        }
                    }
                    else
                    {
                        // Reached when the stock folder exists but holds no .mdb file.
                        result.ResultType = OperationResultType.Exception;
                        result.Message = String.Format(L["Optimization::Nosheetlibraryfileexists"], mdbFile);
                        return result;
                    }
                }
                else
                {
                    result.ResultType = OperationResultType.Exception;
                    result.Message = String.Format(L["Optimization::Nosheetlibraryfileexists1"], stockPath);
                    return result;
                }
            }
            catch (Exception ex)
            {
                result.ResultType = OperationResultType.Exception;
                // The message joins ex.Source directly to the localized BoardsDataValidation text,
                // which is filled with FormatMessage(ex, false); ImportMaterialStock2Async fills
                // it with ex.Message instead.
                result.Message = ex.Source + string.Format(L["Optimization::BoardsDataValidation"], Fentavan.Utility.Extensions.ExceptionExtensions.FormatMessage(ex, false));
                return result;
            }
            return result;
        }
        /// <summary>
        /// 粗排优化导入
        /// </summary>
        /// <param name="stockPath">EBAP物料对应库存文件地址</param>
        /// <param name="matIdList">物料编码列表</param>
        /// <param name="planNo">计划单号</param>
        /// <param name="productionBatchDetailPartList">计划单零件列表</param>
        /// <param name="importFileSettingDetailDtos">计划单配置列表</param>
        /// <param name="factoryDto">工厂对象</param>
        /// <param name="optimizeCallType">调用类型</param>
        /// <returns>导入结果</returns>
        public async Task<OperationResult> ImportMaterialStock2Async(
            string stockPath,
            List<string> matIdList,
            string planNo,
            List<Fentavan.ProductionScheduling.ProductionBatchDetailParts.ProductionBatchDetailPartDto> productionBatchDetailPartList,
            List<Fentavan.Optimization.ImportFileSettingDetails.ImportFileSettingDetailDto> importFileSettingDetailDtos,
            FactoryDto factoryDto,
            OptimizeCallType optimizeCallType
        )
        {
            // Same steps as ImportMaterialStockAsync up to the settings lookup, but it writes no
            // factory log file, checks no license and fetches no offcuts.
            OperationResult result = new(OperationResultType.Success);
            try
            {
                if (!string.IsNullOrEmpty(stockPath) && DirectoryHelper.IsExistDirectory(stockPath))
                {
                    var mdbFile = OptimizeHelper.MdbFile(stockPath); //该目录下的mdb文件具有唯一性，所以可以先找到
                    if (!string.IsNullOrEmpty(mdbFile))
                    {
                        //连接数据库文件
                        var connection = OleConnectionProvider.GetOleConnection(mdbFile);
                        // As above, the connection goes to AccessDapper closed, and the using
                        // block disposes dbContext on every exit.
                        connection.Close();//释放资源、关闭连接
                        using (AccessDapper dbContext = new AccessDapper(connection))
                        {
                            // Both tables are cleared and the change is submitted before any
                            // material or board lookup can fail.
                            dbContext.DeleteAllOnSubmit<BoardEntity>();
                            dbContext.DeleteAllOnSubmit<MaterialEntity>();
                            dbContext.SubmitChanges();

                            List<string> matIds = matIdList;
                            // Same filter as the first method: empty strings, nulls and "null" are
                            // removed, then exact duplicates.
                            matIds = matIds.Where(t => t != "" && t != null && t != "null").Distinct().ToList();

                            GetListMaterialInput getListMaterialInput = new GetListMaterialInput
                            {
                                materialsCodes = matIds,
                                MaterialsType = 0
                            };
                            var materialDto_List = await _materialAppService.GetMaterialsAsync(getListMaterialInput);
                            // With no materials found for the codes, the import stops with
                            // AbnormalPartNoMat.
                            if (materialDto_List.Count() <= 0)
                            {
                                result.ResultType = OperationResultType.Exception;
                                result.Message = L["iShare::OMS:AbnormalPartNoMat"];
                                return result;
                            }

                            // Boards for the filtered codes, restricted by factory code when a
                            // factory is given; the service returns JSON text.
                            var _boardDtos = await _boardAppService.UseBoardsAsync(new UseBoardsDto
                            {
                                MatIds = matIds,
                                FCode = factoryDto == null ? "" : factoryDto.FCode
                            });

                            var boardlist = JsonConvert.DeserializeObject<List<BoardsViewModel>>(_boardDtos);

                            // An empty board list fails; when a factory is given, the message is
                            // prefixed with its name.
                            if (boardlist.Count() <= 0)
                            {
                                result.ResultType = OperationResultType.Exception;
                                if (factoryDto == null)
                                {
                                    result.Message = L["iShare::OMS:AbnormalPartNoMat"];
                                }
                                else
                                {
                                    result.Message = L["Optimization::FName"] + ":" + factoryDto.FName + " - " + L["iShare::OMS:AbnormalPartNoMat"];
                                }
                                return result;
                            }
                            var boardEntityList = _objectMapper.Map<List<BoardsViewModel>, List<Fentavan.DataCutting.iCuttingNestSaw.Model.BoardEntity>>(boardlist);
                            //没有用到的物料提示
                            List<string> noMatlist = matIds.Where(a => !boardEntityList.Exists(t =>
                                a.ToUpper().Trim() == t.MatName.ToUpper().Trim()
                            )).ToList();
                            // Every requested code must match a board MatName ignoring case and
                            // surrounding spaces; the unmatched codes are listed, each followed by
                            // a comma.
                            if (noMatlist.Count() > 0)
                            {
                                string strHint = string.Empty;
                                foreach (string t in noMatlist)
                                {
                                    strHint = strHint + t + ",";
                                }
                                result.ResultType = OperationResultType.Exception;
                                result.Message = L["iShare::OMS:AbnormalPartNoMat"] + strHint;
                                return result;
                            }

                            var optimizationSetting = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();

                            #region 获取废料接口数据

                            // Without settings the run ends with OptimizeTypeConfigDataHint; there
                            // are no auto or task modes in this method.
                            if (optimizationSetting != null)
                            {
                                // Only the base group type is used, and an empty one stops the
                                // import before any material is written.
                                if (string.IsNullOrEmpty(optimizationSetting.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType))
                                {
                                    result.ResultType = OperationResultType.Exception;
                                    result.Message = L["iShare::OMS:OptimizeTypeConfigHint"];
                                    return result;
                                }
                                else
                                {
                                    foreach (Fentavan.Optimization.Materials.MaterialDto materialEntity in materialDto_List)
                                    {
                                        // Same validation order as the first method; the first
                                        // failing material stops the loop after earlier materials
                                        // were already imported.
                                        if (HasInvalidMaterialCode(materialEntity))
                                        {
                                            return SetFailedResult(result, L["Optimization::WorkOrderDataValidation1"]);
                                        }
                                        else if (HasInvalidMaterialThickness(materialEntity))
                                        {
                                            return SetFailedResult(result, L["Optimization::WorkOrderDataValidation2"]);
                                        }
                                        else if (HasInvalidMaterialParameters(materialEntity))
                                        {
                                            return SetFailedResult(result, L["Optimization::WorkOrderDataValidation3"]);
                                        }

                                        // Each material is imported with reuse-offcut off, an
                                        // empty offcut list, remain-material off and license
                                        // false, so offcut stock never enters this path. Each call
                                        // replaces result.
                                        result = await ImportCRMaterialStockAsync(materialEntity, dbContext, optimizationSetting.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType, false, factoryDto, new List<Fentavan.Optimization.Boards.BoardWithNavigationPropertiesDto>(), false, false);
                                    }
                                }
                                // Explicit close and dispose after the loop; the using block
                                // disposes dbContext again when it ends.
                                dbContext.Connection.Close();
                                dbContext.Connection.Dispose();
                                dbContext.Dispose();
                            }
                            else
                            {
                                result.ResultType = OperationResultType.Exception;
                                result.Message = L["iShare::OMS:OptimizeTypeConfigDataHint"];
                                return result;
                            }
                            #endregion

                            if (result.ResultType == OperationResultType.Exception)
                            {
                                return result;
                            }
                        }
                    }
                    else
                    {
                        result.ResultType = OperationResultType.Exception;
                        result.Message = String.Format(L["Optimization::Nosheetlibraryfileexists"], mdbFile);
                        return result;
                    }
                }
                else
                {
                    result.ResultType = OperationResultType.Exception;
                    result.Message = String.Format(L["Optimization::Nosheetlibraryfileexists1"], stockPath);
                    return result;
                }
            }
            catch (Exception ex)
            {
                result.ResultType = OperationResultType.Exception;
                // Unlike the first method, the localized text is filled with ex.Message rather
                // than the formatted exception message.
                result.Message = ex.Source + string.Format(L["Optimization::BoardsDataValidation"], ex.Message);
                return result;
            }
            return result;
        }


        /// <summary>
        /// Measures bytes in Encoding.Default rather than characters, so multi-byte text reaches
        /// the 50-byte limit sooner. Where Encoding.Default is UTF-8, 17 three-byte characters make
        /// 51 bytes and fail. A null or empty code passes.
        /// </summary>
        private bool HasInvalidMaterialCode(Fentavan.Optimization.Materials.MaterialDto materialEntity)
        {
            return !string.IsNullOrEmpty(materialEntity.MaterialsCode) && Encoding.Default.GetBytes(materialEntity.MaterialsCode).Length > 50;
        }
        private bool HasInvalidMaterialThickness(Fentavan.Optimization.Materials.MaterialDto materialEntity)
        {
            // Zero and anything above 9999 fail: 9999 passes, 10000 fails. Negative values are not
            // rejected by this check.
            return materialEntity.MaterialsThickness > 9999 || materialEntity.MaterialsThickness == 0;
        }

        private bool HasInvalidMaterialParameters(Fentavan.Optimization.Materials.MaterialDto materialEntity)
        {
            // Same 50-byte rule under Encoding.Default, applied to the parameter name; a null or
            // empty name passes.
            return !string.IsNullOrEmpty(materialEntity.MaterialsParametersName) && Encoding.Default.GetBytes(materialEntity.MaterialsParametersName).Length > 50;
        }
        /// <summary>
        /// Same byte measure as HasInvalidMaterialCode but with a 100-byte limit, so any code that
        /// fails here also fails the 50-byte check.
        /// </summary>
        private bool HasInvalidBoardsInformation(Fentavan.Optimization.Materials.MaterialDto materialEntity)
        {
            string materialsCode = materialEntity.MaterialsCode;
            return !string.IsNullOrEmpty(materialsCode) && Encoding.Default.GetBytes(materialsCode).Length > 100;
        }

        /// <summary>
        /// Changes and returns the very instance passed in, replacing any earlier message, so
        /// callers can return its result directly.
        /// </summary>
        private OperationResult SetFailedResult(OperationResult result, string message)
        {
            result.ResultType = OperationResultType.Exception;
            result.Message = message;
            return result;
        }


    }
}
