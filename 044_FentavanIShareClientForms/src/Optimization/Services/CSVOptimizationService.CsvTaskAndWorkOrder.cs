/*
 * Turns the external optimizer's output into application data for the CSV multitask flow.
 * CutRiteCsvTaskOptimizeAsync drives one run: an optional stock import, saving the task as
 * optimizing, running the optimizer into a saw file named after the plan, and then either passing
 * the generated .mdb to CsvOptimizeWorkorderMaterialAsync or clearing the temporary export folder.
 * InsertWorkOrderAsync finds or creates the work order for a plan number and hands it to
 * SawToDatabase. The five private readers each query one report sheet through an open
 * OleDbConnection. They map its columns by position into DTOs and stamp each row with the plan
 * number, the work order and the optimize parameter. AnalysisSaw sorts saw-file lines by prefix
 * into shared list fields and two INFO string fields.
 */
using ELTATO.DataSign;
using ELTATO.DataTransform.Optimize;
using ELTATO.Helpers;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.Enums;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling.OptimizeBatchBrowses;
using Fentavan.ProductionScheduling.OptimizeMachineRunningTimes;
using Fentavan.ProductionScheduling.OptimizeMaterials;
using Fentavan.ProductionScheduling.OptimizePartsSawPictures;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.OptimizeSawPictureBrowses;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.SplitOrder.Factorys;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    public partial class CSVOptimizationService : ICSVOptimizationService, ITransientDependency
    {
        /// <summary>
        /// 分析指定的行内容
        /// </summary>
        /// <param name="sawlines"></param>
        public void AnalysisSaw(string[] sawlines)
        {
            // Each call starts from fresh lists and empty INFO strings, so the results of an
            // earlier call are dropped rather than merged with the new ones.
            BRD2List = new List<string>();
            XBRD2List = new List<string>();
            PNL2List = new List<string>();
            PTN2List = new List<string>();
            PTNRList = new List<string>();
            PTNList = new List<string>();
            INFO4 = "";
            INFO2 = "";
            // The loop rewrites the caller's array in place. Matched XBRD2, PNL2, PTN2 and PTNR
            // lines are replaced with marker strings, so afterwards the caller sees the array
            // without them. BRD2, INFO4 and INFO2 lines stay as they were.
            for (int i = 0; i < sawlines.Length; i++)
            {
                // The XBRD2 line is overwritten as soon as it is collected, so the later prefix
                // checks on this element only see the marker. A line such as "BRD2 a" is added to
                // BRD2List and left unchanged in the array.
                if (sawlines[i].StartsWith("XBRD2"))
                {
                    XBRD2List.Add(sawlines[i]);
                    sawlines[i] = "xbrd2Remove";
                }
                else if (sawlines[i].StartsWith("BRD2"))
                {
                    BRD2List.Add(sawlines[i]);
                }

                // These checks are separate ifs, not else-ifs. Still, a line lands in at most one
                // group, because the prefixes differ and each matched line is replaced before the
                // next test.
                if (sawlines[i].StartsWith("PNL2"))
                {

                    PNL2List.Add(sawlines[i]);
                    sawlines[i] = "PNL2Remove";
                }
                // PTN2 and PTNR lines go both into their own list and into PTNList, which keeps
                // them in file order. For example, the lines "PTNR x" then "PTN2 y" give PTNRList
                // [PTNR x], PTN2List [PTN2 y] and PTNList [PTNR x, PTN2 y].
                if (sawlines[i].StartsWith("PTN2"))
                {
                    PTN2List.Add(sawlines[i]);
                    PTNList.Add(sawlines[i]);
                    sawlines[i] = "ptnRemove";
                }
                if (sawlines[i].StartsWith("PTNR"))
                {
                    PTNRList.Add(sawlines[i]);
                    PTNList.Add(sawlines[i]);
                    sawlines[i] = "ptnRemove";
                }
                // INFO4 and INFO2 keep only the last matching line, since each later match
                // overwrites the earlier one; if no such line appears, they stay empty strings.
                if (sawlines[i].StartsWith("INFO4"))
                {
                    INFO4 = sawlines[i];
                }
                if (sawlines[i].StartsWith("INFO2"))
                {
                    INFO2 = sawlines[i];
                }
            }
        }

        /// <summary>
        ///   Cutrite器件库优化并生成数据
        /// </summary>
        /// <param name="generateCsvPath">csv生成工单路径</param>
        /// <param name="exportPath">优化数据生成路径</param>
        /// <param name="stockPath">库存文件路径</param>
        /// <param name="sysexportPath">Cr临时导出路径</param>
        /// <param name="matId_List">材料Code</param>
        /// <param name="planNo">计划编号</param>
        /// <param name="filename">优化完成保存的路径和文件Excel</param>
        /// <param name="csvMultitaskOptimizationDto">CSV多任务优化数据</param>
        /// <param name="optimizeSettingDto">优化设置数据</param>
        /// <param name="offCutOptimizationSettingDto">余料优化设置页面完整数据</param>
        /// <returns>返回消息Task<OperationResult></returns>
        public async Task<OperationResult> CutRiteCsvTaskOptimizeAsync(List<string> generateCsvPath, string exportPath, string stockPath, string sysexportPath,
          List<string> matId_List, string planNo, string filename, CsvMultitaskOptimizationDto csvMultitaskOptimizationDto, OptimizeSettingDto optimizeSettingDto, OffCutOptimizationSettingDto offCutOptimizationSettingDto)
        {
            // The result starts as success, so when material docking is off the flow goes straight
            // on to the optimization step.
            OperationResult optResultMsg = new OperationResult(OperationResultType.Success);

            // Stock import runs only when material docking is enabled. It is called with the CSV
            // call type, an empty part list and a new factory. An error from it ends the method
            // before the task record is touched.
            if (optimizeSettingDto.IsDockMaterial)
            {
                optResultMsg = await ImportMaterialStockAsync(stockPath, matId_List, csvMultitaskOptimizationDto.PlanNo,
                    new List<ProductionBatchDetailPartDto>(), null, new FactoryDto(),
                    OptimizeCallType.CSV, false, true);

                if (optResultMsg.ResultType == OperationResultType.Error)
                {
                    return optResultMsg;
                }
            }

            // The task is marked as optimizing, with its update and start times set, before the
            // optimizer runs. The stored state therefore changes even if a later step fails, and
            // no code here sets it back.
            csvMultitaskOptimizationDto.OptimizeState = OptimizeState.Optimizating;
            csvMultitaskOptimizationDto.UpdateTime = DateTime.Now;
            csvMultitaskOptimizationDto.StartTime = DateTime.Now;

            // The DTO is mapped to an update DTO and saved under its Id, so the persisted record
            // carries the new state and times.
            var csvMultitaskOptimizationUpdateDto = _objectMapper.Map<CsvMultitaskOptimizationDto, CsvMultitaskOptimizationUpdateDto>(csvMultitaskOptimizationDto);

            await _csvMultitaskOptimizationsAppService.UpdateAsync(csvMultitaskOptimizationDto.Id, csvMultitaskOptimizationUpdateDto);

            // The saw file is named after the plan number inside the configured saw folder; for
            // example, plan P100 gives SawPath\P100.saw. It is both the optimizer's target and the
            // file signed later.
            string sawFile = Path.Combine(optimizeSettingDto.SawPath, (planNo + ".saw"));
            OptimizeResult optResult = new OptimizeResult(OptimizeResultType.Success);
            // The timeout in minutes comes from the group optimization settings inside the off-cut
            // configuration. It is passed to OptimizeCreateAsync together with the CSV work-order
            // paths.
            int minuteTimeOut = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.MinuteTimeOut;
            //csv优化
            optResultMsg = await OptimizeCreateAsync("", optimizeSettingDto, sawFile,
                  minuteTimeOut, true, planNo, generateCsvPath);
            // The operation result is folded into optResult. An Error returns at once, a Warning
            // becomes Warn, and a Success only carries its message over. A warning therefore takes
            // the failure branch below.
            if (optResultMsg.ResultType == OperationResultType.Error)
            {
                return optResultMsg;
            }
            else if (optResultMsg.ResultType == OperationResultType.Warning)
            {
                optResult.ResultType = OptimizeResultType.Warn;
                optResult.Message = optResultMsg.Message;
            }
            else
            {
                optResult.Message = optResultMsg.Message;
            }

            // If the export folder does not exist, nothing is read and an error asking for the
            // export path is returned, even though the optimizer has already run.
            if (Directory.Exists(exportPath))
            {
                //开始  CR 优化
                if (optResult.ResultType == OptimizeResultType.Success)
                {
                    // The filename argument must already exist. If it is missing, the method
                    // returns ValidError and stops before signing or exporting anything.
                    if (!FileHelper.IsExistFile(filename))
                    {
                        optResultMsg.ResultType = OperationResultType.ValidError;
                        optResultMsg.Message = L["Optimization::MDBFileDataNotGenerated"].Value;
                        return optResultMsg;
                    }

                    // The saw file is signed only for the CutRite2020 saw type, and only when the
                    // file was actually produced.
                    if (optimizeSettingDto.SawType == SawType.CutRite2020 && FileHelper.IsExistFile(sawFile))
                    {
                        DataSignFactory.SignSawFile(sawFile, false, false);
                    }

                    // The optimizer's output is exported from the temporary folder using the
                    // off-cut settings before the database path is built.
                    OptimizeHelper.OutPutCutRiteOptimizeFile(planNo, sysexportPath, offCutOptimizationSettingDto, false, false);
                    // The filename variable is reused here. It becomes exportPath\planNo, which is
                    // kept as planNoPath, and then exportPath\planNo\planNo.mdb, the database read
                    // by the work-order material step. The fixed values 20 and false are passed to
                    // that step as they are.
                    filename = Path.Combine(exportPath, planNo);

                    string planNoPath = filename;

                    filename = Path.Combine(filename, (planNo + ".mdb"));
                    optResultMsg = await CsvOptimizeWorkorderMaterialAsync(filename, "", planNo, offCutOptimizationSettingDto, planNoPath, 20, false);
                }
                else
                {
                    // A failure message that contains this phrase and is at most 40 characters
                    // long is downgraded to a warning. Any other message becomes an error. Both
                    // cases use the same formatted localized text.
                    if (optResult.Message.Contains("行动不成功") && optResult.Message.Length <= 40)
                    {
                        optResultMsg.ResultType = OperationResultType.Warning;
                        optResultMsg.Message = string.Format(L["Optimization::FailedToOptimizeData"].Value, optResult.Message);
                    }
                    else
                    {
                        optResultMsg.ResultType = OperationResultType.Error;
                        optResultMsg.Message = string.Format(L["Optimization::FailedToOptimizeData"].Value, optResult.Message);
                    }

                    // On failure, every file directly inside the temporary export folder is
                    // deleted; subfolders are not touched, because Directory.GetFiles lists only
                    // the top level.
                    foreach (string removeFile in Directory.GetFiles(sysexportPath))
                    {
                        if (File.Exists(removeFile))
                            FileHelper.DeleteFile(removeFile, false);
                    }
                }

                // This cap applies on both the success and the failure path. Any message longer
                // than 3900 characters is cut to its first 3900, so a 5000-character message keeps
                // 3900.
                if (!string.IsNullOrWhiteSpace(optResultMsg.Message) && optResultMsg.Message.Length > 3900)
                {
                    optResultMsg.Message = optResultMsg.Message.Substring(0, 3900);
                }
            }
            else
            {
                optResultMsg.ResultType = OperationResultType.Error;
                optResultMsg.Message = L["Optimization::Settheoptimizedsoftwareexportpath"].Value;
            }

            return optResultMsg;
        }

        /// <summary>
        /// 根据工单插入优化数据
        /// </summary>
        public async Task<OperationResult> InsertWorkOrderAsync(string fileName, string optPartParameter, string planNo, Guid batchId)
        {
            // Existing work orders are looked up by plan number, and a new one is created only
            // when none is found.
            OperationResult result = new OperationResult(OperationResultType.Success);

            var workOrder = await _workOrderAppService.GetListAsync(new GetWorkOrdersInput()
            {
                PlanNo = planNo
            });

            // This instance is replaced before use, either by the created order or by the first
            // order found.
            WorkOrderDto workOrderDto = new WorkOrderDto();
            if (workOrder.Items.Count() <= 0)
            {
                // For a new order, the totals come from the plan's batch detail parts. TotalCnt is
                // their count and TotalArea is the sum of AssemblyArea; for example, parts with
                // 0.5 and 1.2 give 2 and 1.7.
                List<ProductionBatchDetailPartDto> productionBatchDetailPartDatas = await _productionBatchDetailPartAppService.GetProductionBatchDetailPartsAsync(
                    new GetProductionBatchDetailPartsInput()
                    {
                        PlanNo = planNo
                    });

                //工单自动生成
                var workOrderCreateDto = new WorkOrderCreateDto();
                // The Wono comes from the code-rule service with the prefix W. The solution
                // number, config code and config name are fixed values.
                string _wono = await _codeRuleAppService.GenerateWaterNumberAsync("W", null);
                workOrderCreateDto.SolutionNo = "001";
                workOrderCreateDto.SolutionConfigCode = "1";
                workOrderCreateDto.SolutionConfigName = "2";
                workOrderCreateDto.ProductionBatchId = batchId;
                workOrderCreateDto.PlanNo = planNo;
                workOrderCreateDto.Wono = _wono;
                workOrderCreateDto.TotalCnt = productionBatchDetailPartDatas.Count();
                workOrderCreateDto.TotalArea = productionBatchDetailPartDatas.Sum(t => t.AssemblyArea);

                BatchCreateWorkOrderDto batchCreateWorkOrderDto = new BatchCreateWorkOrderDto();

                batchCreateWorkOrderDto.WorkOrderCreateDto = workOrderCreateDto;

                // The new order is saved through the work-order service, and the DTO it returns is
                // what SawToDatabase receives.
                workOrderDto = await _workOrderAppService.CreateAsync(workOrderCreateDto);
            }
            else
            {
                // When several orders share the plan number, the first one returned is used.
                workOrderDto = workOrder.Items.FirstOrDefault();
            }

            // If no work order is available, no saw data is stored and the method still reports
            // success.
            if (workOrderDto != null)
            {

                var optResult = await SawToDatabase(fileName, planNo, optPartParameter, workOrderDto);

                // Any result from SawToDatabase other than success, including a warning, is
                // reported as an Error carrying its message.
                if (optResult.ResultType != OperationResultType.Success)
                {
                    result.ResultType = OperationResultType.Error;
                    result.Message = optResult.Message;
                    return result;
                }
            }

            return result;
        }

        /// <summary>
        ///  阅读锯切图案
        /// </summary>
        /// <param name="planNo">计划编号</param>
        /// <returns>返回锯切图案浏览集合</returns>
        private List<OptimizeSawPictureBrowseDto> SawPictureBrowseReader(OleDbConnection conn, string planNo, string optimizeParameter, string filename, WorkOrderDto workOrderDto)
        {
            // The sheet is located by either its Chinese or its English name, so a report in
            // either language can be read. When CheckMultipTable returns null or empty, an empty
            // list comes back instead of an exception.
            List<OptimizeSawPictureBrowseDto> optimizeSawPictureBrowses = new List<OptimizeSawPictureBrowseDto>();

            //根据Excel里面的表格名称获取sheet里面的数据
            string strExcel = CheckMultipTable(conn, "锯切图案纵览", "Pattern summary");
            if (strExcel.IsNullOrEmpty())
            {
                return optimizeSawPictureBrowses;
            }

            // The query text from CheckMultipTable is run as it is on the caller's connection; the
            // connection is neither opened nor closed here.
            OleDbCommand myCommand = new OleDbCommand(strExcel, conn);
            OleDbDataReader dataReader = myCommand.ExecuteReader();

            //FieldCount取得列的数目
            if (dataReader.FieldCount < 18)
            {
                // A sheet with fewer than 18 columns does not match the expected layout, so the
                // whole read fails with an exception and no rows are returned.
                throw new Exception("CR【锯切图案纵览】数据格式有问题！");
            }


            optimizeSawPictureBrowses = new List<OptimizeSawPictureBrowseDto>();

            // Unlike the other readers, this one loads the rows into a DataTable, so the
            // utilization column can be found by its header name. DataTable.Load consumes the
            // reader to its end.
            DataTable dt = new DataTable();
            dt.Load(dataReader);


            // The header of the utilization column differs by report language: the Chinese header
            // is used if present, otherwise the English one. Every other field is read by
            // position, and columns 9 and 11 are skipped.
            string _boardsUtilization = dt.Columns.Contains("板材利用率 %") ? "板材利用率 %" : "Yield %";
            foreach (DataRow oleRsd in dt.Rows)
            {

                OptimizeSawPictureBrowseDto optimizeSawPictureBrowseDto = new OptimizeSawPictureBrowseDto();
                //循序号
                optimizeSawPictureBrowseDto.BatchIndex = FormatHelper.Formate<System.Int16>(oleRsd[0]);
                //单元编号
                optimizeSawPictureBrowseDto.MaterialIndex = FormatHelper.Formate<System.Int16>(oleRsd[1]);
                //图片
                optimizeSawPictureBrowseDto.Pictures = FormatHelper.Formate<int>(oleRsd[2]);
                //雪面材料代码
                optimizeSawPictureBrowseDto.MaterialCode = FormatHelper.Formate<string>(oleRsd[3]);
                //长度
                optimizeSawPictureBrowseDto.Length = FormatHelper.Formate<float>(oleRsd[4]);
                //宽度
                optimizeSawPictureBrowseDto.Width = FormatHelper.Formate<float>(oleRsd[5]);
                //余料
                optimizeSawPictureBrowseDto.Scrap = FormatHelper.Formate<float>(oleRsd[6]);
                //数量 板
                optimizeSawPictureBrowseDto.BoardsQty = FormatHelper.Formate<int>(oleRsd[7]);
                //循环时间
                optimizeSawPictureBrowseDto.Cycle = FormatHelper.Formate<int>(oleRsd[8]);
                //开料切数
                optimizeSawPictureBrowseDto.DieCutting = FormatHelper.Formate<int>(oleRsd[10]);
                //总时间
                optimizeSawPictureBrowseDto.TotalHours = FormatHelper.Formate<float>(oleRsd[12]);
                //作业件数
                optimizeSawPictureBrowseDto.OpenWorkPiece = FormatHelper.Formate<int>(oleRsd[13]);
                //锯切信息
                optimizeSawPictureBrowseDto.SawInformation = FormatHelper.Formate<string>(oleRsd[14]);
                //小时
                optimizeSawPictureBrowseDto.Hours = FormatHelper.Formate<float>(oleRsd[15]);
                //Cnc时间
                optimizeSawPictureBrowseDto.CncHours = FormatHelper.Formate<float>(oleRsd[16]);

                //板材利用率 %
                optimizeSawPictureBrowseDto.BoardsUtilization = FormatHelper.Formate<float>(oleRsd[_boardsUtilization]);

                //图片名称
                string imgPath = Path.Combine(Path.GetDirectoryName(filename), Path.GetFileNameWithoutExtension(filename) + "-" + FormatHelper.Formate<int>(oleRsd[2]).ToString("00000") + "J.bmp");
                // The image file sits next to filename. Its name is the base name, a dash, the
                // picture number padded to five digits, and J.bmp; for example, out\P100.mdb with
                // picture 12 gives out\P100-00012J.bmp.
                optimizeSawPictureBrowseDto.SawPhoto = ELTATO.Utility.Drawing.ImageUntil.ReadImage(imgPath);

                // Each row is stamped with the time of reading, the optimize parameter, the plan
                // number, and the work order's number and id.
                optimizeSawPictureBrowseDto.CreationTime = DateTime.Now;
                optimizeSawPictureBrowseDto.OptimizeParameter = optimizeParameter;
                optimizeSawPictureBrowseDto.PlanNo = planNo;
                optimizeSawPictureBrowseDto.Wono = workOrderDto.Wono;
                optimizeSawPictureBrowseDto.WorkOrderId = workOrderDto.Id;
                optimizeSawPictureBrowses.Add(optimizeSawPictureBrowseDto);
            }

            // The reader is closed only on the normal path, after all rows have been mapped.
            dataReader.Close();

            return optimizeSawPictureBrowses;
        }

        /// <summary>
        ///  读取零件锯切图案
        /// </summary>
        /// <param name="planNo">计划编号</param>
        /// <returns>返回零件锯切图案集合</returns>
        private List<OptimizePartsSawPictureDto> PartsSawPictureReader(OleDbConnection conn, string planNo, string optimizeParameter, WorkOrderDto workOrderDto)
        {
            // An empty list is returned when the distribution sheet cannot be located. Otherwise
            // at least 9 columns are required, and rows are read straight from the reader without
            // a DataTable.
            List<OptimizePartsSawPictureDto> optimizePartsSawPictures = new List<OptimizePartsSawPictureDto>();

            //根据Excel里面的表格名称获取sheet里面的数据
            string strExcel = CheckMultipTable(conn, "分配报表", "Distribution summary");
            if (strExcel.IsNullOrEmpty())
            {
                return optimizePartsSawPictures;
            }

            OleDbCommand myCommand = new OleDbCommand(strExcel, conn);
            OleDbDataReader oleRsd = myCommand.ExecuteReader();

            //FieldCount取得列的数目
            if (oleRsd.FieldCount < 9)
            {
                throw new Exception("CR【分配报表】数据格式有问题！");
            }

            //Read()方法读取数据
            while (oleRsd.Read())
            {
                OptimizePartsSawPictureDto optimizePartsSawPictureDto = new OptimizePartsSawPictureDto();
                //序号
                optimizePartsSawPictureDto.BatchIndex = FormatHelper.Formate<System.Int16>(oleRsd[0]);
                //单元编号
                optimizePartsSawPictureDto.MaterialIndex = FormatHelper.Formate<System.Int16>(oleRsd[1]);
                //数量
                optimizePartsSawPictureDto.Qty = FormatHelper.Formate<int>(oleRsd[2]);
                //零件描述
                optimizePartsSawPictureDto.PartDescription = FormatHelper.Formate<string>(oleRsd[3]);
                //有效锯片X尺寸
                optimizePartsSawPictureDto.Length = FormatHelper.Formate<float>(oleRsd[4]);
                //有效锯片Y尺寸
                optimizePartsSawPictureDto.Width = FormatHelper.Formate<float>(oleRsd[5]);
                //总数量
                optimizePartsSawPictureDto.TotalQty = FormatHelper.Formate<int>(oleRsd[6]);
                //封边
                optimizePartsSawPictureDto.EdgeBanding = FormatHelper.Formate<string>(oleRsd[7]);
                //图片描述
                optimizePartsSawPictureDto.PictureDescription = FormatHelper.Formate<string>(oleRsd[8]);

                // Columns 9 to 16 are not read. The picture number at index 17 and the UPI at
                // index 20 are read only when the sheet has that many columns; otherwise they keep
                // their defaults.
                if (oleRsd.FieldCount > 17)//图片编号
                {
                    optimizePartsSawPictureDto.PictureNumber = FormatHelper.Formate<string>(oleRsd[17]);
                }

                if (oleRsd.FieldCount > 20)//UPI信息
                {
                    optimizePartsSawPictureDto.UPI = FormatHelper.Formate<string>(oleRsd[20]);
                }

                optimizePartsSawPictureDto.OptimizeParameter = optimizeParameter;
                optimizePartsSawPictureDto.PlanNo = planNo;
                optimizePartsSawPictureDto.Wono = workOrderDto.Wono;
                optimizePartsSawPictureDto.WorkOrderId = workOrderDto.Id;
                optimizePartsSawPictures.Add(optimizePartsSawPictureDto);
            }

            oleRsd.Close();

            return optimizePartsSawPictures;
        }

        /// <summary>
        ///  材料阅读器
        /// </summary>
        /// <param name="planNo">计划编号</param>
        /// <returns>返回材料集合</returns>
        private List<OptimizeMaterialDto> MaterialReader(OleDbConnection conn, string planNo, string optimizeParameter, WorkOrderDto workOrderDto)
        {
            //根据Excel里面的表格名称获取sheet里面的数据
            string strExcel = CheckMultipTable(conn, "材料报表", "Material summary");

            // An empty list is returned when the material sheet cannot be located.
            List<OptimizeMaterialDto> optimizeMaterialDtos = new List<OptimizeMaterialDto>();
            if (strExcel.IsNullOrEmpty())
            {
                return optimizeMaterialDtos;
            }

            OleDbCommand myCommand = new OleDbCommand(strExcel, conn);
            OleDbDataReader oleRsd = myCommand.ExecuteReader();

            //FieldCount取得列的数目
            if (oleRsd.FieldCount < 28)
            {
                // All 28 columns are mapped by position, so the sheet must have at least 28; any
                // extra columns are ignored.
                throw new Exception("CR【材料报表】数据格式有问题！");
            }

            //Read()方法读取数据
            while (oleRsd.Read())
            {
                // Indexes 0 to 13 and 20 are read as integers, index 14 as the material code text,
                // and all the others as doubles.
                OptimizeMaterialDto optimizeMaterialDto = new OptimizeMaterialDto();
                //序号
                optimizeMaterialDto.BatchIndex = FormatHelper.Formate<int>(oleRsd[0]);
                //单元编号
                optimizeMaterialDto.MaterialIndex = FormatHelper.Formate<int>(oleRsd[1]);
                //供应数量
                optimizeMaterialDto.PartsQty = FormatHelper.Formate<int>(oleRsd[2]);
                //零件长
                optimizeMaterialDto.PartsLength = FormatHelper.Formate<int>(oleRsd[3]);
                //零件面积
                optimizeMaterialDto.PartsArea = FormatHelper.Formate<int>(oleRsd[4]);
                //零件工件
                optimizeMaterialDto.PartsWorkpiece = FormatHelper.Formate<int>(oleRsd[5]);
                //板数量
                optimizeMaterialDto.BoardQtys = FormatHelper.Formate<int>(oleRsd[6]);
                //板面积
                optimizeMaterialDto.BoardArea = FormatHelper.Formate<int>(oleRsd[7]);
                //板工件
                optimizeMaterialDto.BoardWorkpiece = FormatHelper.Formate<int>(oleRsd[8]);
                //循环
                optimizeMaterialDto.Cycle = FormatHelper.Formate<int>(oleRsd[9]);
                //图大量
                optimizeMaterialDto.CutPictureQtys = FormatHelper.Formate<int>(oleRsd[10]);
                //切割时间
                optimizeMaterialDto.CutTime = FormatHelper.Formate<int>(oleRsd[11]);
                //切成本
                optimizeMaterialDto.CutCost = FormatHelper.Formate<int>(oleRsd[12]);
                //废料
                optimizeMaterialDto.Scrap = FormatHelper.Formate<int>(oleRsd[13]);
                //雪面材料代码
                optimizeMaterialDto.MaterialCode = FormatHelper.Formate<string>(oleRsd[14]);
                //板数量
                optimizeMaterialDto.BoardsQty = FormatHelper.Formate<double>(oleRsd[15]);
                //板M2
                optimizeMaterialDto.BoardsM2 = FormatHelper.Formate<double>(oleRsd[16]);
                //板面积
                optimizeMaterialDto.BoardsArea = FormatHelper.Formate<double>(oleRsd[17]);
                //板m3
                optimizeMaterialDto.BoardsM3 = FormatHelper.Formate<double>(oleRsd[18]);
                //板工件
                optimizeMaterialDto.BoardsWorkpiece = FormatHelper.Formate<double>(oleRsd[19]);
                //剩余数量
                optimizeMaterialDto.RemainingQty = FormatHelper.Formate<int>(oleRsd[20]);
                //剩余M2
                optimizeMaterialDto.RemainingM2 = FormatHelper.Formate<double>(oleRsd[21]);
                //剩余面积
                optimizeMaterialDto.RemainingArea = FormatHelper.Formate<double>(oleRsd[22]);
                //剩余m3
                optimizeMaterialDto.RemainingM3 = FormatHelper.Formate<double>(oleRsd[23]);
                //剩余工件
                optimizeMaterialDto.RemainingWorkpiece = FormatHelper.Formate<double>(oleRsd[24]);
                //余料
                optimizeMaterialDto.Scrap2 = FormatHelper.Formate<double>(oleRsd[25]);
                //剩余
                optimizeMaterialDto.Remaining = FormatHelper.Formate<double>(oleRsd[26]);
                //板材利用率
                optimizeMaterialDto.BoardsUtilization = FormatHelper.Formate<double>(oleRsd[27]);

                // Unlike the sheet data, these fields come from the arguments and the current
                // time.
                optimizeMaterialDto.CreationTime = DateTime.Now;
                optimizeMaterialDto.PlanNo = planNo;
                optimizeMaterialDto.Wono = workOrderDto.Wono;
                optimizeMaterialDto.WorkOrderId = workOrderDto.Id;
                optimizeMaterialDto.OptimizeParameter = optimizeParameter;

                optimizeMaterialDtos.Add(optimizeMaterialDto);
            }

            oleRsd.Close();

            return optimizeMaterialDtos;
        }

        /// <summary>
        ///  批次浏览
        /// </summary>
        /// <param name="planNo">计划编号</param>
        private List<OptimizeBatchBrowseDto> BatchBrowseReader(OleDbConnection conn, string planNo, string optimizeParameter, WorkOrderDto workOrderDto)
        {

            // The list stays null until the sheet is found, so a missing batch sheet yields null
            // rather than an empty list. Callers have to check for null.
            List<OptimizeBatchBrowseDto> optimizeBatchBrowseDtos = null;
            //根据Excel里面的表格名称获取sheet里面的数据
            string strExcel = CheckMultipTable(conn, "批量浏览", "Batch summary");
            if (strExcel.IsNullOrEmpty())
            {
                return optimizeBatchBrowseDtos;
            }

            OleDbCommand myCommand = new OleDbCommand(strExcel, conn);

            OleDbDataReader oleRsd = myCommand.ExecuteReader();

            //FieldCount取得列的数目
            if (oleRsd.FieldCount < 13)
            {
                // At least 13 columns are required, for the fixed fields at indexes 0 to 12.
                throw new Exception("CR【批量浏览】数据格式有问题！");
            }

            optimizeBatchBrowseDtos = new List<OptimizeBatchBrowseDto>();
            //Read()方法读取数据
            while (oleRsd.Read())
            {
                OptimizeBatchBrowseDto optimizeBatchBrowseDto = new OptimizeBatchBrowseDto();
                //循环号
                optimizeBatchBrowseDto.BatchIndex = FormatHelper.Formate<System.Int16>(oleRsd[0]);
                //批次
                optimizeBatchBrowseDto.Batch = FormatHelper.Formate<string>(oleRsd[1]);
                //剪切文件
                optimizeBatchBrowseDto.CutFile = FormatHelper.Formate<string>(oleRsd[2]);
                //生产板M2
                optimizeBatchBrowseDto.ProductedPartm2 = FormatHelper.Formate<float>(oleRsd[3]);
                //板M2
                optimizeBatchBrowseDto.Boardm2 = FormatHelper.Formate<float>(oleRsd[4]);
                //时间
                optimizeBatchBrowseDto.TotalHours = FormatHelper.Formate<float>(oleRsd[5]);
                //成本
                optimizeBatchBrowseDto.Cost = FormatHelper.Formate<float>(oleRsd[6]);
                //数量零件
                optimizeBatchBrowseDto.PartQtys = FormatHelper.Formate<int>(oleRsd[7]);
                //数量板
                optimizeBatchBrowseDto.BoardQtys = FormatHelper.Formate<int>(oleRsd[8]);
                //图大量
                optimizeBatchBrowseDto.PictureQtys = FormatHelper.Formate<int>(oleRsd[9]);
                //循环
                optimizeBatchBrowseDto.Cycle = FormatHelper.Formate<int>(oleRsd[10]);
                //废料
                optimizeBatchBrowseDto.Scrap = FormatHelper.Formate<float>(oleRsd[11]);
                //成本
                optimizeBatchBrowseDto.Cost2 = FormatHelper.Formate<float>(oleRsd[12]);

                // Indexes 13 to 19 are optional, and each is read only if the sheet has it. For
                // example, with 16 columns, SplitNumber, UsedBoardQty and UsedRemainingQty are
                // filled, and Scrap2, Remaining, BoardsUtilization and RemainingQty keep their
                // defaults.
                if (oleRsd.FieldCount > 13)//拆分号
                {
                    optimizeBatchBrowseDto.SplitNumber = FormatHelper.Formate<string>(oleRsd[13]);
                }

                if (oleRsd.FieldCount > 14)//使用的板数量
                {
                    optimizeBatchBrowseDto.UsedBoardQty = FormatHelper.Formate<int>(oleRsd[14]);
                }

                if (oleRsd.FieldCount > 15)//使用的剩余数量
                {
                    optimizeBatchBrowseDto.UsedRemainingQty = FormatHelper.Formate<int>(oleRsd[15]);
                }

                if (oleRsd.FieldCount > 16)//余料
                {
                    optimizeBatchBrowseDto.Scrap2 = FormatHelper.Formate<float>(oleRsd[16]);
                }

                if (oleRsd.FieldCount > 17)//剩余
                {
                    optimizeBatchBrowseDto.Remaining = FormatHelper.Formate<float>(oleRsd[17]);
                }

                if (oleRsd.FieldCount > 18)//板材利用率
                {
                    optimizeBatchBrowseDto.BoardsUtilization = FormatHelper.Formate<float>(oleRsd[18]);
                }

                if (oleRsd.FieldCount > 19)//剩余的数量
                {
                    optimizeBatchBrowseDto.RemainingQty = FormatHelper.Formate<int>(oleRsd[19]);
                }

                optimizeBatchBrowseDto.CreationTime = DateTime.Now;
                optimizeBatchBrowseDto.OptimizeParameter = optimizeParameter;
                optimizeBatchBrowseDto.Wono = workOrderDto.Wono;
                optimizeBatchBrowseDto.WorkOrderId = workOrderDto.Id;
                optimizeBatchBrowseDto.PlanNo = planNo;
                optimizeBatchBrowseDtos.Add(optimizeBatchBrowseDto);
            }
            oleRsd.Close();


            return optimizeBatchBrowseDtos;
        }

        /// <summary>
        /// 机器的加工时间
        /// </summary>
        /// <param name="planNo">计划编号</param>
        private List<OptimizeMachineRunningTimeDto> MachineRunningTimeReader(OleDbConnection conn, string planNo, string optimizeParameter, WorkOrderDto workOrderDto)
        {

            // Like the batch reader, this returns null rather than an empty list when the
            // machine-times sheet cannot be located.
            List<OptimizeMachineRunningTimeDto> optimizeMachineRunningTimeDtos = null;
            //根据Excel里面的表格名称获取sheet里面的数据
            string strExcel = CheckMultipTable(conn, "机器的加工时间", "Machine times");
            if (strExcel.IsNullOrEmpty())
            {
                return optimizeMachineRunningTimeDtos;
            }

            OleDbCommand myCommand = new OleDbCommand(strExcel, conn);
            OleDbDataReader oleRsd = myCommand.ExecuteReader();

            //FieldCount取得列的数目
            if (oleRsd.FieldCount < 7)
            {
                // Of the seven required columns, only indexes 0 to 5 are read; index 6 is not
                // used.
                throw new Exception("CR【机器的加工时间】报表数据格式有问题！");
            }

            optimizeMachineRunningTimeDtos = new List<OptimizeMachineRunningTimeDto>();
            //Read()方法读取数据
            while (oleRsd.Read())
            {
                OptimizeMachineRunningTimeDto optimizeMachineRunningTimeDto = new OptimizeMachineRunningTimeDto();
                //循环号
                optimizeMachineRunningTimeDto.BatchIndex = FormatHelper.Formate<System.Int16>(oleRsd[0]);
                //数量
                optimizeMachineRunningTimeDto.Qty = FormatHelper.Formate<int>(oleRsd[1]);
                //描述
                optimizeMachineRunningTimeDto.Description = FormatHelper.Formate<string>(oleRsd[2]);
                //数量
                optimizeMachineRunningTimeDto.Qty2 = FormatHelper.Formate<int>(oleRsd[3]);
                //锯机小时
                optimizeMachineRunningTimeDto.SawMachines = FormatHelper.Formate<float>(oleRsd[4]);
                //加工小时
                optimizeMachineRunningTimeDto.Processing = FormatHelper.Formate<float>(oleRsd[5]);
                // The line number at index 27 is read only from sheets with more than 27 columns;
                // otherwise Line keeps its default.
                if (oleRsd.FieldCount > 27)
                {
                    //线
                    optimizeMachineRunningTimeDto.Line = FormatHelper.Formate<int>(oleRsd[27]);
                }

                // Of the fields shared with the other readers, only the plan number, Wono and
                // optimize parameter are set here; no work order id or creation time is assigned.
                optimizeMachineRunningTimeDto.PlanNo = planNo;
                optimizeMachineRunningTimeDto.Wono = workOrderDto.Wono;
                optimizeMachineRunningTimeDto.OptimizeParameter = optimizeParameter;
                optimizeMachineRunningTimeDtos.Add(optimizeMachineRunningTimeDto);
            }

            oleRsd.Close();

            return optimizeMachineRunningTimeDtos;
        }

    }
}
