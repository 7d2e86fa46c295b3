/*
 * Reads the result tables of a cutting optimization through an OLE DB connection and turns them
 * into DTO lists for one optimize queue entry. The lists cover board summary, material summary,
 * parts distribution per saw picture, offcut summary and machine times. Each reader gets its
 * command text from CheckMultipTable, given a Chinese and an English table name. It returns early
 * when that text is empty and throws a localized exception when the result has fewer columns than
 * its positional mapping needs. Every row is stamped with plan number, work order number, work
 * order id and the optimize parameter, taken from the work order or the engineering work order
 * depending on the queue type. The file also encodes a bitmap as JPEG bytes and builds copies of
 * saw-picture browse DTOs marked as split-saw cutting pictures.
 */
using Fentavan.Utility.Data;
using Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses;
using Fentavan.EngineeringOrder.EngineerWorkOrders;
using Fentavan.ProductionScheduling.OptimizeBoards;
using Fentavan.ProductionScheduling.OptimizeMachineRunningTimes;
using Fentavan.ProductionScheduling.OptimizeMaterials;
using Fentavan.ProductionScheduling.OptimizePartsSawPictures;
using Fentavan.ProductionScheduling.OptimizeRemainingMaterials;
using Fentavan.ProductionScheduling.OptimizeSawPictureBrowses;
using Fentavan.ProductionScheduling.WorkOrders;
using Quartz;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Drawing.Imaging;
using Fentavan.ProductionScheduling.OptimizeQueues;
using System.Drawing;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.ViewModels;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Jobs
{
    public partial class OptimizeJob: IJob
    {
        #region ReaderDataFromCutRite
        /// <summary>
        /// 板材统计
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="optimizeQueueEntity"></param>
        /// <param name="optimizeParameter"></param>
        /// <param name="workOrderDto"></param>
        /// <param name="engineerWorkOrderDto"></param>
        /// <returns></returns>
        private async Task<List<OptimizeBoardDto>> BoardReader(OleDbConnection conn, OptimizeQueueDto optimizeQueueEntity, string optimizeParameter,
            ILocalizationConfiguration L,
            WorkOrderDto workOrderDto, EngineerWorkOrderDto engineerWorkOrderDto)
        {
            // The list is created before the table check, so when the board summary is absent the
            // caller gets an empty list rather than null.
            List<OptimizeBoardDto> OptimizeBoardDto_List = new List<OptimizeBoardDto>();
            //检查是否有多份表格
            string boardSumString = CheckMultipTable(conn, "板材报表", "Board summary");
            // An empty command text means no board summary table was found for this result, so
            // nothing is read and the empty list is returned.
            if (boardSumString.IsNullOrEmpty())
            {
                return OptimizeBoardDto_List;
            }
            OleDbCommand cmdBoardSum = new OleDbCommand(boardSumString, conn);
            // The reader stays open for the whole loop and is closed at the end, after the last
            // row has been mapped.
            OleDbDataReader readerBoardSum = cmdBoardSum.ExecuteReader();
            //board Reader
            if (readerBoardSum.FieldCount < 15)
            {
                // The mapping below reads columns 0 to 14 by position, so a result with fewer than
                // 15 columns is rejected before any row is read and nothing is returned.
                throw new Exception(L["Optimization::CRDataFormatValidation4"]);
            }
            //获取所有工程档案表
            var boardDtoAll = await _boardAppServiceAll.GetBoardsAsync();
            while (readerBoardSum.Read())
            {
                OptimizeBoardDto optimizeBoardDto = new OptimizeBoardDto();
                // Columns are mapped strictly by position, so their order must match the board
                // summary layout. Each value is converted with FormatHelper.Formate to the DTO
                // property's type.
                optimizeBoardDto.BatchIndex = FormatHelper.Formate<int>(readerBoardSum[0]);
                optimizeBoardDto.MaterialIndex = FormatHelper.Formate<int>(readerBoardSum[1]);
                optimizeBoardDto.Qty = FormatHelper.Formate<int>(readerBoardSum[2]);
                // Trailing spaces are trimmed so the code can match BoardsCode exactly in the
                // lookup below. For example, "MDF18   " becomes "MDF18".
                optimizeBoardDto.BoardsMaterialCode = FormatHelper.Formate<string>(readerBoardSum[3]).TrimEnd();
                optimizeBoardDto.BoardsLength = FormatHelper.Formate<double>(readerBoardSum[4]);
                optimizeBoardDto.BoardsWidth = FormatHelper.Formate<double>(readerBoardSum[5]);
                optimizeBoardDto.Information = FormatHelper.Formate<string>(readerBoardSum[6]);
                optimizeBoardDto.BoardsStockQuantity = FormatHelper.Formate<int>(readerBoardSum[7]);
                optimizeBoardDto.BoardsOrderQuantity = FormatHelper.Formate<int>(readerBoardSum[8]);
                optimizeBoardDto.BoardTotalLength = FormatHelper.Formate<double>(readerBoardSum[9]);
                optimizeBoardDto.BoardsAreaM2 = FormatHelper.Formate<double>(readerBoardSum[10]);
                optimizeBoardDto.BoardsCost = FormatHelper.Formate<double>(readerBoardSum[11]);
                optimizeBoardDto.BoardsTotalCost = FormatHelper.Formate<double>(readerBoardSum[12]);
                optimizeBoardDto.Parameter = FormatHelper.Formate<string>(readerBoardSum[13]);
                optimizeBoardDto.BoardsCost2 = FormatHelper.Formate<double>(readerBoardSum[14]);
                // Every row gets the local time at which it was read, so rows from one call carry
                // slightly different times.
                optimizeBoardDto.CreationTime = DateTime.Now;
                optimizeBoardDto.PlanNo = optimizeQueueEntity.PlanNo;
                // 获取是否是分割锯材料
                var boardDto = boardDtoAll.FirstOrDefault(d => d.BoardsCode == optimizeBoardDto.BoardsMaterialCode);
                if (boardDto != null)
                {
                    optimizeBoardDto.ProcessingType = boardDto.ProcessingType;
                }
                // For a work-order queue, the loaded work order is preferred. Without it, only the
                // queue's own Wono is copied and WorkOrderId stays unset.
                if (optimizeQueueEntity.OptimizeQueueType == OptimizeQueueType.WorkOrder)
                {
                    if (workOrderDto != null)
                    {
                        optimizeBoardDto.Wono = workOrderDto.Wono;
                        optimizeBoardDto.WorkOrderId = workOrderDto.Id;
                    }
                    else
                    {
                        optimizeBoardDto.Wono = optimizeQueueEntity.Wono;
                    }
                }
                else
                {
                    // Every other queue type is treated as an engineering order. When no
                    // engineering work order was passed, Wono and WorkOrderId stay unset.
                    if (engineerWorkOrderDto != null)
                    {
                        optimizeBoardDto.Wono = engineerWorkOrderDto.Wono;
                        optimizeBoardDto.WorkOrderId = engineerWorkOrderDto.Id;
                    }
                }
                // The same optimize parameter string is stored on every row, so the rows can be
                // tied back to the optimization run that produced them.
                optimizeBoardDto.OptimizeParameter = optimizeParameter;         
                OptimizeBoardDto_List.Add(optimizeBoardDto);
            }
            // The reader is closed before returning, so it no longer holds the connection when the
            // next reader opens a command on it.
            readerBoardSum.Close();
            return OptimizeBoardDto_List;
        }

        /// <summary>
        /// 材料统计
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="optimizeQueueEntity"></param>
        /// <param name="optimizeParameter"></param>
        /// <param name="L"></param>
        /// <param name="workOrderDto"></param>
        /// <param name="engineerWorkOrderDto"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        private async Task<List<OptimizeMaterialDto>> MaterialReader(OleDbConnection conn, OptimizeQueueDto optimizeQueueEntity, string optimizeParameter,
            ILocalizationConfiguration L,
            WorkOrderDto workOrderDto, EngineerWorkOrderDto engineerWorkOrderDto)
        {
            // As in BoardReader, an empty list rather than null is returned when the material
            // summary is missing.
            List<OptimizeMaterialDto> optimizeMaterialDtoLst = new List<OptimizeMaterialDto> ();
            //检查是否有多份表格
            string materialSumString = CheckMultipTable(conn, "材料报表", "Material summary");
            if (materialSumString.IsNullOrEmpty())
            {
                return optimizeMaterialDtoLst;
            }
            OleDbCommand cmdMaterialSum = new OleDbCommand(materialSumString, conn);
            OleDbDataReader readerMaterialSum = cmdMaterialSum.ExecuteReader();
            //material Reader
            if (readerMaterialSum.FieldCount < 28)
            {
                // Columns 0 to 27 are read by position below, so at least 28 columns are needed. A
                // shorter result stops the whole read with a localized message.
                throw new Exception(L["Optimization::CRDataFormatValidation5"]);
            }
            while (readerMaterialSum.Read())
            {
                OptimizeMaterialDto optimizeMaterialDto = new OptimizeMaterialDto ();
                // The positional mapping must follow the material summary layout exactly. Counts,
                // time, cost and scrap in columns 0 to 13 are converted to int, and the columns
                // from 15 on are mostly converted to double.
                optimizeMaterialDto.BatchIndex = FormatHelper.Formate<int>(readerMaterialSum[0]);
                optimizeMaterialDto.MaterialIndex = FormatHelper.Formate<int>(readerMaterialSum[1]);
                optimizeMaterialDto.PartsQty = FormatHelper.Formate<int>(readerMaterialSum[2]);
                optimizeMaterialDto.PartsLength = FormatHelper.Formate<int>(readerMaterialSum[3]);
                optimizeMaterialDto.PartsArea = FormatHelper.Formate<double>(readerMaterialSum[4]);
                optimizeMaterialDto.PartsWorkpiece = FormatHelper.Formate<int>(readerMaterialSum[5]);
                optimizeMaterialDto.BoardQtys = FormatHelper.Formate<int>(readerMaterialSum[6]);
                optimizeMaterialDto.BoardArea = FormatHelper.Formate<double>(readerMaterialSum[7]);
                optimizeMaterialDto.BoardWorkpiece = FormatHelper.Formate<int>(readerMaterialSum[8]);
                optimizeMaterialDto.Cycle = FormatHelper.Formate<int>(readerMaterialSum[9]);
                optimizeMaterialDto.CutPictureQtys = FormatHelper.Formate<int>(readerMaterialSum[10]);
                optimizeMaterialDto.CutTime = FormatHelper.Formate<int>(readerMaterialSum[11]);
                optimizeMaterialDto.CutCost = FormatHelper.Formate<int>(readerMaterialSum[12]);
                optimizeMaterialDto.Scrap = FormatHelper.Formate<int>(readerMaterialSum[13]);
                optimizeMaterialDto.MaterialCode = FormatHelper.Formate<string>(readerMaterialSum[14]);
                optimizeMaterialDto.BoardsQty = FormatHelper.Formate<double>(readerMaterialSum[15]);
                optimizeMaterialDto.BoardsM2 = FormatHelper.Formate<double>(readerMaterialSum[16]);
                optimizeMaterialDto.BoardsArea = FormatHelper.Formate<double>(readerMaterialSum[17]);
                optimizeMaterialDto.BoardsM3 = FormatHelper.Formate<double>(readerMaterialSum[18]);
                optimizeMaterialDto.BoardsWorkpiece = FormatHelper.Formate<double>(readerMaterialSum[19]);
                optimizeMaterialDto.RemainingQty = FormatHelper.Formate<int>(readerMaterialSum[20]);
                optimizeMaterialDto.RemainingM2 = FormatHelper.Formate<double>(readerMaterialSum[21]);
                optimizeMaterialDto.RemainingArea = FormatHelper.Formate<double>(readerMaterialSum[22]);
                optimizeMaterialDto.RemainingM3 = FormatHelper.Formate<double>(readerMaterialSum[23]);
                optimizeMaterialDto.RemainingWorkpiece = FormatHelper.Formate<double>(readerMaterialSum[24]);
                optimizeMaterialDto.Scrap2 = FormatHelper.Formate<double>(readerMaterialSum[25]);
                optimizeMaterialDto.Remaining = FormatHelper.Formate<double>(readerMaterialSum[26]);
                optimizeMaterialDto.BoardsUtilization = FormatHelper.Formate<double>(readerMaterialSum[27]);
                // The material summary only gets PlanNo from the queue entry, and this holds for
                // both queue types.
                optimizeMaterialDto.CreationTime = DateTime.Now;
                optimizeMaterialDto.PlanNo = optimizeQueueEntity.PlanNo;
                // The work-order branch works the same way as in BoardReader and falls back to the
                // queue's Wono when no work order was loaded.
                if (optimizeQueueEntity.OptimizeQueueType == OptimizeQueueType.WorkOrder)
                {
                    if (workOrderDto != null)
                    {
                        optimizeMaterialDto.Wono = workOrderDto.Wono;
                        optimizeMaterialDto.WorkOrderId = workOrderDto.Id;
                    }
                    else
                    {
                        optimizeMaterialDto.Wono = optimizeQueueEntity.Wono;
                    }
                }
                else if(optimizeQueueEntity.OptimizeQueueType == OptimizeQueueType.EngineerOrder)
                {
                    if (engineerWorkOrderDto != null)
                    {
                        optimizeMaterialDto.Wono = engineerWorkOrderDto.Wono;
                        optimizeMaterialDto.WorkOrderId = engineerWorkOrderDto.Id;
                    }
                }
                // The optimize parameter is set last and is the same for every material row of
                // this read.
                optimizeMaterialDto.OptimizeParameter = optimizeParameter;
                optimizeMaterialDtoLst.Add(optimizeMaterialDto);
            }
            readerMaterialSum.Close();
            return optimizeMaterialDtoLst;
        }

        /// <summary>
        /// 统计分割锯锯切图和生产批次切图的无价格的材料统计
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="optimizeParameter"></param>
        /// <param name="workOrderDto"></param>
        /// <param name="engineerWorkOrderDto"></param>
        /// <param name="sawPictureNo">锯切图编号</param>
        /// <param name="upiNo">UPI编号</param>
        /// <returns></returns>
        private async Task<List<OptimizePartsSawPictureDto>> PartsSawPictureReader(
            OleDbConnection conn,
            ProductionBatchViewModel productionBatchViewModel,
            string optimizeParameter,
            WorkOrderDto workOrderDto,
            ILocalizationConfiguration L,
            EngineerWorkOrderDto engineerWorkOrderDto,
            OptimizeQueueDto optimizeQueueDto,
            string sawPictureNo,
            string upiNo
            )
        {
            // The list starts as null and is only created once the distribution table exists.
            // Callers therefore get null, not an empty list, when the table is missing.
            List<OptimizePartsSawPictureDto> optimizePartsSawPictureDtoLst = null;
            //检查是否有多份表格
            string distRepString = CheckMultipTable(conn, "分配报表", "Distribution summary");
            if (distRepString.IsNullOrEmpty())
            {
                // Returns null here, unlike BoardReader and MaterialReader, so code that uses this
                // result must check for null first.
                return optimizePartsSawPictureDtoLst;
            }
            OleDbCommand cmdDistRep = new OleDbCommand(distRepString, conn);
            OleDbDataReader dataReader = cmdDistRep.ExecuteReader();
            // The list is created after the command has run, so a missing table is the only case
            // that yields null. A present table with no rows yields an empty list.
            optimizePartsSawPictureDtoLst = new List<OptimizePartsSawPictureDto>();
            if (dataReader.FieldCount < 9)
            {
                // Nine columns, indices 0 to 8, are read unconditionally below. The optional saw
                // picture number and UPI columns are checked separately against FieldCount.
                throw new Exception(L["ProductionScheduling::DistributionReportError"]);
            }
            while (dataReader.Read())
            {
                OptimizePartsSawPictureDto optimizePartsSawPictureDto = new OptimizePartsSawPictureDto();
                // Batch and material indexes are converted to short, and length and width to
                // float. The DTO properties take these narrower types in this report.
                optimizePartsSawPictureDto.BatchIndex = FormatHelper.Formate<short>(dataReader[0]);
                optimizePartsSawPictureDto.MaterialIndex = FormatHelper.Formate<short>(dataReader[1]);
                optimizePartsSawPictureDto.Qty = FormatHelper.Formate<int>(dataReader[2]);
                optimizePartsSawPictureDto.PartDescription = FormatHelper.Formate<string>(dataReader[3]);
                optimizePartsSawPictureDto.Length = FormatHelper.Formate<float>(dataReader[4]);
                optimizePartsSawPictureDto.Width = FormatHelper.Formate<float>(dataReader[5]);
                optimizePartsSawPictureDto.TotalQty = FormatHelper.Formate<int>(dataReader[6]);
                optimizePartsSawPictureDto.EdgeBanding = FormatHelper.Formate<string>(dataReader[7]);
                optimizePartsSawPictureDto.PictureDescription = FormatHelper.Formate<string>(dataReader[8]);
                //处理与CR的"分配报表"的自定义锯切图号列
                if (!sawPictureNo.IsNullOrWhiteSpace())
                {
                    int sawPictureNoColIndex = Convert.ToInt32(sawPictureNo);
                    if (dataReader.FieldCount > sawPictureNoColIndex)
                    {
                        var sawPictureNoColValue = FormatHelper.Formate<string>(dataReader[sawPictureNoColIndex]);
                        if (!sawPictureNoColValue.IsNullOrWhiteSpace())
                        {
                            // Splitting on a space decides which branch runs. Even one leading or
                            // trailing space produces more than one piece, for example "12 " gives
                            // two pieces.
                            var sawPictureNoArray = sawPictureNoColValue.Split(" ");
                            if (sawPictureNoArray.Length == 1)
                            {
                                // With no space in the value, trimming would change nothing. Only
                                // the text after the last slash is kept, so "A/B/17" gives "17"
                                // and a value without a slash is kept whole.
                                var strArray = sawPictureNoColValue.Split("/");
                                optimizePartsSawPictureDto.PictureNumber = strArray[strArray.Length - 1];
                            }
                            else if (sawPictureNoArray.Length > 1)
                            {
                                // With spaces present, the value is trimmed before splitting on
                                // slashes. For example, "12 " becomes "12", and "P 3/45" gives
                                // "45", the text after the last slash.
                                var itemArr = sawPictureNoColValue.Trim().Split("/");
                                var itemArrString = itemArr[itemArr.Length - 1];
                                optimizePartsSawPictureDto.PictureNumber = itemArrString;
                            }
                        }
                    }
                }
                //处理与CR的"分配报表"的自定义UPI列
                if (!upiNo.IsNullOrWhiteSpace())
                {
                    // upiNo is also a column index given as text. The column's value is stored
                    // unchanged, including when it is empty.
                    int upiColIndex = Convert.ToInt32(upiNo);
                    if (dataReader.FieldCount > upiColIndex)
                    {
                        var UPIValue = FormatHelper.Formate<string>(dataReader[upiColIndex]);
                        optimizePartsSawPictureDto.UPI = UPIValue;
                    }
                }
                optimizePartsSawPictureDto.OptimizeParameter = optimizeParameter;
                // For work orders, PlanNo comes from the production batch view model even when no
                // work order was loaded. Wono and WorkOrderId come only from a loaded work order.
                if (optimizeQueueDto.OptimizeQueueType == OptimizeQueueType.WorkOrder)
                {
                    optimizePartsSawPictureDto.PlanNo = productionBatchViewModel.PlanNo;
                    if (workOrderDto != null)
                    {
                        optimizePartsSawPictureDto.Wono = workOrderDto.Wono;
                        optimizePartsSawPictureDto.WorkOrderId = workOrderDto.Id;
                    }
                }
                else
                {
                    // For every other queue type, PlanNo, Wono and WorkOrderId come together from
                    // the engineering work order. Without one, all three stay unset.
                    if (engineerWorkOrderDto != null)
                    {
                        optimizePartsSawPictureDto.PlanNo = engineerWorkOrderDto.PlanNo;
                        optimizePartsSawPictureDto.Wono = engineerWorkOrderDto.Wono;
                        optimizePartsSawPictureDto.WorkOrderId = engineerWorkOrderDto.Id;
                    }
                }
                optimizePartsSawPictureDtoLst.Add(optimizePartsSawPictureDto);
            }
            // The reader is closed before returning, so the next reader can run a command on the
            // same connection.
            dataReader.Close();
            return optimizePartsSawPictureDtoLst;
        }

        /// <summary>
        /// 统计分割锯余料图和生产批次余料图的无价格的余料统计
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="optimizeParameter"></param>
        /// <param name="workOrderDto"></param>
        /// <param name="engineerWorkOrderDto"></param>
        /// <param name="optimizeQueueDto"></param>
        /// <returns></returns>
        private async Task<List<OptimizeRemainingMaterialDto>> RemainingMaterialReader(
            OleDbConnection conn,
            ProductionBatchViewModel productionBatchViewModel,
            string optimizeParameter,
            WorkOrderDto workOrderDto,
            ILocalizationConfiguration L,
            EngineerWorkOrderDto engineerWorkOrderDto,
            OptimizeQueueDto optimizeQueueDto
)
        {
            // The list starts as null, so a missing offcut summary returns null rather than an
            // empty list.
            List<OptimizeRemainingMaterialDto> optimizeRemainingMaterialDtoLst = null;
            //检查是否有多份表格
            string offcutString = CheckMultipTable(conn, "余料报表", "Offcut summary");
            if (offcutString.IsNullOrEmpty())
            {
                return optimizeRemainingMaterialDtoLst;
            }
            OleDbCommand cmdoffcutString = new OleDbCommand(offcutString, conn);
            OleDbDataReader dataReader = cmdoffcutString.ExecuteReader();
            if (dataReader.FieldCount < 11)
            {
                // Columns up to index 10 are read unconditionally, so at least 11 columns are
                // needed. The picture description in column 11 is optional.
                throw new Exception(L["ProductionScheduling::OffcutReportError"]);
            }
            optimizeRemainingMaterialDtoLst = new List<OptimizeRemainingMaterialDto>();
            while (dataReader.Read())
            {
                OptimizeRemainingMaterialDto optimizeRemainingMaterialDto = new OptimizeRemainingMaterialDto();
                // The positional mapping follows the offcut summary layout and fills the DTO from
                // column 1 through column 10.
                optimizeRemainingMaterialDto.MaterialIndex = FormatHelper.Formate<int>(dataReader[1]);
                optimizeRemainingMaterialDto.Qty = FormatHelper.Formate<int>(dataReader[2]);
                optimizeRemainingMaterialDto.RemainingMaterialCode = FormatHelper.Formate<string>(dataReader[3]);
                optimizeRemainingMaterialDto.BoardsLength = FormatHelper.Formate<double>(dataReader[4]);
                optimizeRemainingMaterialDto.BoardsWidth = FormatHelper.Formate<double>(dataReader[5]);
                optimizeRemainingMaterialDto.BoardsOrderQuantity = FormatHelper.Formate<int>(dataReader[6]);
                optimizeRemainingMaterialDto.BoardsAreaM2 = FormatHelper.Formate<double>(dataReader[7]);
                optimizeRemainingMaterialDto.BoardsCost = FormatHelper.Formate<int>(dataReader[8]);
                optimizeRemainingMaterialDto.BoardsTotalCost = FormatHelper.Formate<double>(dataReader[9]);
                optimizeRemainingMaterialDto.RemainingBoardsTotalCost = FormatHelper.Formate<double>(dataReader[10]);
                // 余料图描述
                if (dataReader.FieldCount > 11)
                {
                    optimizeRemainingMaterialDto.PictureDescription = FormatHelper.Formate<string>(dataReader[11]);
                }
                // The work-order branch takes PlanNo from the production batch view model. Wono
                // and WorkOrderId are filled only when a work order was loaded.
                if (optimizeQueueDto.OptimizeQueueType == OptimizeQueueType.WorkOrder)
                {
                    optimizeRemainingMaterialDto.PlanNo = productionBatchViewModel.PlanNo;
                    if (workOrderDto != null)
                    {
                        optimizeRemainingMaterialDto.Wono = workOrderDto.Wono;
                        optimizeRemainingMaterialDto.WorkOrderId = workOrderDto.Id;
                    }
                }
                else
                {
                    if (engineerWorkOrderDto != null)
                    {
                        optimizeRemainingMaterialDto.PlanNo = engineerWorkOrderDto.PlanNo;
                        optimizeRemainingMaterialDto.Wono = engineerWorkOrderDto.Wono;
                        optimizeRemainingMaterialDto.WorkOrderId = engineerWorkOrderDto.Id;
                    }
                }
                optimizeRemainingMaterialDto.OptimizeParameter = optimizeParameter;
                optimizeRemainingMaterialDtoLst.Add(optimizeRemainingMaterialDto);
            }
            // The reader is closed before returning. The caller gets the rows, or an empty list
            // when the table exists but holds no offcuts.
            dataReader.Close();
            return optimizeRemainingMaterialDtoLst;
        }

        /// <summary>
        /// 统计分割锯和生产批次的加工时间统计的机器加工时间统计
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="optimizeParameter"></param>
        /// <param name="workOrderDto"></param>
        /// <param name="L"></param>
        /// <param name="engineerWorkOrderDto"></param>
        /// <param name="optimizeQueueDto"></param>
        /// <returns></returns>
        private async Task<List<OptimizeMachineRunningTimeDto>> MachineRunningTimeReader(
            OleDbConnection conn,
            ProductionBatchViewModel productionBatchViewModel,
            string optimizeParameter,
            WorkOrderDto workOrderDto,
            ILocalizationConfiguration L,
            EngineerWorkOrderDto engineerWorkOrderDto,
            OptimizeQueueDto optimizeQueueDto
            )
        {
            // The list starts as null, so a missing machine times table returns null rather than
            // an empty list.
            List<OptimizeMachineRunningTimeDto> optimizeMachineRunningTimeDto_List = null;
            //检查是否有多份表格
            string machineRunString = CheckMultipTable(conn, "机器加工时间", "Machine times");
            if (machineRunString.IsNullOrEmpty())
            {
                return optimizeMachineRunningTimeDto_List;
            }
            OleDbCommand cmdMachineRun = new OleDbCommand(machineRunString, conn);
            OleDbDataReader dataReader = cmdMachineRun.ExecuteReader();
            if (dataReader.FieldCount < 7)
            {
                // A result with fewer than 7 columns is rejected with a localized message before
                // any row is read.
                throw new Exception(L["ProductionScheduling::MachineTimesError"]);
            }
            optimizeMachineRunningTimeDto_List = new List<OptimizeMachineRunningTimeDto>();
            while (dataReader.Read())
            {
                OptimizeMachineRunningTimeDto optimizeMachineRunningTimeDto = new OptimizeMachineRunningTimeDto();
                // Columns 0 to 5 are mapped by position. Quantities are converted to int, and saw
                // and processing times to float.
                optimizeMachineRunningTimeDto.BatchIndex = FormatHelper.Formate<short>(dataReader[0]);
                optimizeMachineRunningTimeDto.Qty = FormatHelper.Formate<int>(dataReader[1]);
                optimizeMachineRunningTimeDto.Description = FormatHelper.Formate<string>(dataReader[2]);
                optimizeMachineRunningTimeDto.Qty2 = FormatHelper.Formate<int>(dataReader[3]);
                optimizeMachineRunningTimeDto.SawMachines = FormatHelper.Formate<float>(dataReader[4]);
                optimizeMachineRunningTimeDto.Processing = FormatHelper.Formate<float>(dataReader[5]);
                //自定义列：线位
                if (dataReader.FieldCount > 27)
                {
                    optimizeMachineRunningTimeDto.Line = FormatHelper.Formate<int>(dataReader[27]);
                }
                // The work order or engineering work order is used here without a null check. The
                // caller must therefore pass the one that matches the queue type, or the read
                // fails at the first row.
                if (optimizeQueueDto.OptimizeQueueType == OptimizeQueueType.WorkOrder)
                {
                    optimizeMachineRunningTimeDto.PlanNo = productionBatchViewModel.PlanNo;
                    optimizeMachineRunningTimeDto.Wono = workOrderDto.Wono;
                }
                else
                {
                    optimizeMachineRunningTimeDto.PlanNo = engineerWorkOrderDto.PlanNo;
                    optimizeMachineRunningTimeDto.Wono = engineerWorkOrderDto.Wono;
                }
                // Every machine time row gets the same optimize parameter, as in the other
                // readers.
                optimizeMachineRunningTimeDto.OptimizeParameter = optimizeParameter;
                optimizeMachineRunningTimeDto_List.Add(optimizeMachineRunningTimeDto);
            }
            // The reader is closed before returning, once all rows have been read.
            dataReader.Close();
            return optimizeMachineRunningTimeDto_List;
        }

        /// <summary>
        /// 锯切图转为byte[]
        /// </summary>
        /// <param name="bitmap"></param>
        /// <returns></returns>
        private async Task<byte[]> TurnImagAsync(Bitmap bitmap)
        {
            // The result stays null only if saving throws, in which case the exception propagates
            // and nothing is returned.
            byte[] result = null;
            // The memory stream is disposed when the block ends. ToArray has already copied its
            // contents into a new array by then, so the returned bytes stay valid.
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // The bitmap is encoded as JPEG, which is lossy. The bitmap itself is not disposed
                // here, so the caller remains its owner.
                bitmap.Save(memoryStream, ImageFormat.Jpeg);
                result = memoryStream.ToArray();
            }
            return result;
        }
        #endregion

        #region 复制优化锯切图的快照

        /// <summary>
        /// 复制优化锯切图
        /// </summary>
        /// <param name="optimizeSawPictureBrowse">优化锯切图</param>
        /// <returns></returns>
        private async Task<OptimizeSawPictureBrowseDto> MakeNewOptimizeSawPictureBrowseDto(OptimizeSawPictureBrowseDto optimizeSawPictureBrowse)
        {
            // Builds a new DTO from the listed properties of the source. The copy is always
            // flagged as a split-saw cutting picture whatever the source's flag, and any property
            // not listed keeps its default value.
            var newOptimizeSawPictureBrowseDto = new OptimizeSawPictureBrowseDto
            {
                BatchIndex = optimizeSawPictureBrowse.BatchIndex,
                BinCode = optimizeSawPictureBrowse.BinCode,
                BoardsQty = optimizeSawPictureBrowse.BoardsQty,
                BoardsUtilization = optimizeSawPictureBrowse.BoardsUtilization,
                CncHours = optimizeSawPictureBrowse.CncHours,
                Cycle = optimizeSawPictureBrowse.Cycle,
                CycleMiniute = optimizeSawPictureBrowse.CycleMiniute,
                DieCutting = optimizeSawPictureBrowse.DieCutting,
                Hours = optimizeSawPictureBrowse.Hours,
                IsSplitSawCuttingPicture = true,
                Length = optimizeSawPictureBrowse.Length,
                MaterialCode = optimizeSawPictureBrowse.MaterialCode,
                MaterialIndex = optimizeSawPictureBrowse.MaterialIndex,
                MatID = optimizeSawPictureBrowse.MatID,
                OpenWorkPiece = optimizeSawPictureBrowse.OpenWorkPiece,
                OptimizeParameter = optimizeSawPictureBrowse.OptimizeParameter,
                PlanNo = optimizeSawPictureBrowse.PlanNo,
                ProcessingType = optimizeSawPictureBrowse.ProcessingType,
                Remark = optimizeSawPictureBrowse.Remark,
                SawInformation = optimizeSawPictureBrowse.SawInformation,
                SawPhoto = optimizeSawPictureBrowse.SawPhoto,
                Scrap = optimizeSawPictureBrowse.Scrap,
                Slanting = optimizeSawPictureBrowse.Slanting,
                THK = optimizeSawPictureBrowse.THK,
                TotalHours = optimizeSawPictureBrowse.TotalHours,
                Width = optimizeSawPictureBrowse.Width,
                Wono = optimizeSawPictureBrowse.Wono,
                WorkOrderId = optimizeSawPictureBrowse.WorkOrderId
            };
            // The source DTO is not modified, so the original and the copy can both be kept as
            // separate records.
            return newOptimizeSawPictureBrowseDto;
        }
        /// <summary>
        /// 复制工程单优化锯切图
        /// </summary>
        /// <param name="engineerOptimizeSawPictureBrowse">优化锯切图</param>
        /// <returns></returns>
        private async Task<EngineerOptimizeSawPictureBrowseDto> MakeNewEngineerOptimizeSawPictureBrowseDto(EngineerOptimizeSawPictureBrowseDto engineerOptimizeSawPictureBrowse)
        {
            // Works the same way as MakeNewOptimizeSawPictureBrowseDto, but for engineering
            // orders. It carries EngineerWorkOrderId instead of WorkOrderId and also forces
            // IsSplitSawCuttingPicture to true.
            var newEngineerOptimizeSawPictureBrowseDto = new EngineerOptimizeSawPictureBrowseDto
            {
                BatchIndex = engineerOptimizeSawPictureBrowse.BatchIndex,
                BinCode = engineerOptimizeSawPictureBrowse.BinCode,
                BoardsQty = engineerOptimizeSawPictureBrowse.BoardsQty,
                BoardsUtilization = engineerOptimizeSawPictureBrowse.BoardsUtilization,
                CncHours = engineerOptimizeSawPictureBrowse.CncHours,
                Cycle = engineerOptimizeSawPictureBrowse.Cycle,
                CycleMiniute = engineerOptimizeSawPictureBrowse.CycleMiniute,
                DieCutting = engineerOptimizeSawPictureBrowse.DieCutting,
                Hours = engineerOptimizeSawPictureBrowse.Hours,
                IsSplitSawCuttingPicture = true,
                Length = engineerOptimizeSawPictureBrowse.Length,
                MaterialCode = engineerOptimizeSawPictureBrowse.MaterialCode,
                MaterialIndex = engineerOptimizeSawPictureBrowse.MaterialIndex,
                MatID = engineerOptimizeSawPictureBrowse.MatID,
                OpenWorkPiece = engineerOptimizeSawPictureBrowse.OpenWorkPiece,
                OptimizeParameter = engineerOptimizeSawPictureBrowse.OptimizeParameter,
                PlanNo = engineerOptimizeSawPictureBrowse.PlanNo,
                ProcessingType = engineerOptimizeSawPictureBrowse.ProcessingType,
                Remark = engineerOptimizeSawPictureBrowse.Remark,
                SawInformation = engineerOptimizeSawPictureBrowse.SawInformation,
                SawPhoto = engineerOptimizeSawPictureBrowse.SawPhoto,
                Scrap = engineerOptimizeSawPictureBrowse.Scrap,
                Slanting = engineerOptimizeSawPictureBrowse.Slanting,
                THK = engineerOptimizeSawPictureBrowse.THK,
                TotalHours = engineerOptimizeSawPictureBrowse.TotalHours,
                Width = engineerOptimizeSawPictureBrowse.Width,
                Wono = engineerOptimizeSawPictureBrowse.Wono,
                EngineerWorkOrderId = engineerOptimizeSawPictureBrowse.EngineerWorkOrderId
            };
            // The copy is returned without being saved. Storing it is left to the caller.
            return newEngineerOptimizeSawPictureBrowseDto;
        }
        #endregion
    }
}
