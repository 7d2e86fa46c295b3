/*
 * Loads one material's boards from the board service and filters them by factory, offcut policy,
 * storehouse optimization flag and production line. It then writes any boards and the material
 * that are missing from the local Access database that the optimizer reads. ImportMaterialStock
 * uses the class's app-service fields and the localizer _local, and reports most failures by
 * throwing a localized exception. CheckTable and CheckMultipTable look up table names in the OLE
 * DB schema, so ReportManagementReader can query whichever of two report table names exists and
 * read the waste area from it.
 */
using Dapper;
using ELTATO.Data;
using Fentavan.Utility.Data;
using Fentavan.EngineeringOrder.EngineerOptimizeBoards;
using Fentavan.EngineeringOrder.EngineerProductionBatches;
using Fentavan.EngineeringOrder.EngineerWorkOrders;
using Fentavan.EngineeringOrder.Settings;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerProduceBatchs.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.Materials;
using Fentavan.ProductionScheduling.OptimizeBatchBrowses;
using Fentavan.ProductionScheduling.OptimizeParts;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionSolutionBatchBrowses;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.SplitOrder.Factorys;
using Fentavan.Warehouse.Storehouse;
using Newtonsoft.Json;
using Quartz;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Jobs
{
    public partial class OptimizeJob : IJob
    {
        /// <summary>
        /// 导入库存板件
        /// </summary>
        private async Task<OperationResult> ImportMaterialStock(MaterialDto matDto, AccessDapper db, IBoardAppService _boardAppService = null, bool IsOffcutForbidden = false, IProductionSolutionAppService productionSolutionAppService = null, string PlanNo = null, OptimizeQueueDto optimizeQueueEntity = null, IEngineerProductionBatchesAppService engineerProductionBatchesAppService = null, ProductionSchedulingSettingDto schedulingSetDto = null)
        {
            // The result starts as Warning and is returned with that type when the import
            // succeeds. Error paths set ExceptionError and then throw, so callers see the
            // exception instead of a returned result.
            OperationResult result = new OperationResult(OperationResultType.Warning);
            List<Fentavan.Optimization.Boards.BoardWithNavigationPropertiesDto> boardWithNavigationPropertiesDtos = new List<Fentavan.Optimization.Boards.BoardWithNavigationPropertiesDto>();
            // Fetches every board linked to this material id. The filters below only ever narrow
            // this list.
            var boardDtos_materialNew = await _boardAppService.GetListAsync(new Fentavan.Optimization.Boards.GetBoardsInput()
            {
                MaterialId = matDto.Id,
            });

            List<Fentavan.Optimization.Boards.BoardWithNavigationPropertiesDto> boardDtos_material = boardDtos_materialNew.Items.ToList();
            // Factory filtering runs only when the batch setting is on and the queue's
            // OptimizationKind is the literal "Workorder". For example, with factory code "F1" and
            // boards whose FCode is "F1", "F2" and null, the boards "F1" and null are kept, so
            // boards with no factory code count as usable by every factory.
            if (schedulingSetDto.BatchSettingDto.IsOptimizationDifferentiateFactory && optimizeQueueEntity.OptimizationKind == "Workorder")
            {

                if (optimizeQueueEntity.OptimizeQueueType == OptimizeQueueType.ProduceBatch)
                {
                    // A production batch is looked up by the queue's plan number. If no batch is
                    // found, or it has no factory, the list stays unfiltered.
                    var productionBatchDto = await _productionBatchAppService.GetProductionBatchForPlanNoAsync(optimizeQueueEntity.PlanNo);
                    if (productionBatchDto != null)
                    {
                        if (productionBatchDto.FactoryId != null)
                        {
                            if (productionBatchDto.FactoryId != null)
                            {
                                //生产工厂专属
                                var factoryDto = await _factoryAppService.GetAsync(productionBatchDto.FactoryId.Value);
                                if (factoryDto != null)
                                {
                                    string fcode = factoryDto.FCode;
                                    boardDtos_material = boardDtos_material.Where(c => c.Board.FCode == fcode || c.Board.FCode == null).ToList();
                                }
                            }
                        }
                    }
                }
                else if (optimizeQueueEntity.OptimizeQueueType == OptimizeQueueType.EngineerBatch)
                {
                    // Engineer batches are read through a different service, also by plan number,
                    // and the same FCode rule is applied.
                    var productionBatchDto = await _engineerProductionBatchesAll.GetEngineerProductionBatchByPlanNoAsync(optimizeQueueEntity.PlanNo);
                    if (productionBatchDto.FactoryId != null)
                    {
                        if (productionBatchDto.FactoryId != null)
                        {
                            //生产工厂专属
                            var factoryDto = await _factoryAppService.GetAsync(productionBatchDto.FactoryId.Value);
                            if (factoryDto != null)
                            {
                                string fcode = factoryDto.FCode;
                                boardDtos_material = boardDtos_material.Where(c => c.Board.FCode == (fcode) || c.Board.FCode == null).ToList();
                            }
                        }
                    }
                }

            }
            var boardDtos_notret_ToRear = boardDtos_material.ToList();
            // When IsOffcutForbidden is false, boards of type Offcut are dropped. If nothing
            // remains, the OptimizeNoBoard error is thrown with the material code.
            if (!IsOffcutForbidden)
            {
                boardDtos_notret_ToRear = boardDtos_material.Where(v => v.Board.BoardsType != BoardsType.Offcut).ToList();
                //板件数量为空验证
                if (boardDtos_notret_ToRear == null || boardDtos_notret_ToRear.Count == 0)
                {
                    result.ResultType = OperationResultType.ExceptionError;
                    throw new Exception(string.Format(_local["ProductionScheduling::OptimizeNoBoard"], matDto.MaterialsCode));
                }

                boardDtos_notret_ToRear.ForEach(v =>
                {
                    boardWithNavigationPropertiesDtos.Add(v);
                });
            }
            else
            {

                // When IsOffcutForbidden is true, offcut boards are added first and the other
                // boards after them, so offcuts come ahead in the final list.
                boardWithNavigationPropertiesDtos.AddRange(boardDtos_notret_ToRear.Where(v => v.Board.BoardsType == BoardsType.Offcut).ToList());
                var boardDtos_notret = boardDtos_notret_ToRear.Where(v => v.Board.BoardsType != BoardsType.Offcut).ToList();
                if (boardDtos_notret != null && boardDtos_notret.Any())
                {
                    boardWithNavigationPropertiesDtos.AddRange(boardDtos_notret);
                }
                // For every board that is not of type Stock, its BinCode is collected and its
                // storehouse is looked up. Boards whose storehouse has IsEnableOptimization set to
                // false are removed.
                var boardDtos_notStock = boardWithNavigationPropertiesDtos.Where(it => it.Board is not null && it.Board.BoardsType != BoardsType.Stock);
                if (boardDtos_notStock != null && boardDtos_notStock.Any())
                {
                    List<string> binCodes = new List<string>();

                    boardDtos_notStock
                                 .ToList().ForEach(v =>
                                 {
                                     binCodes.Add(v.Board.BinCode);
                                 });
                    var storehouseList = await _storehouseAppService.GetStorehouseForCodesAsync(new GetStorehouseForCodesInput() { Codes = binCodes });
                    foreach (var item in storehouseList)
                    {
                        if (item.IsEnableOptimization == false)
                        {
                            // ToList takes a copy before removing items, so the list is not
                            // changed while it is being enumerated.
                            foreach (var localResult in boardWithNavigationPropertiesDtos.Where(it => it.Board is not null && it.Board.BoardsType != BoardsType.Stock && it.Board.BinCode == item.Code).ToList())
                            {
                                boardWithNavigationPropertiesDtos.Remove(localResult);
                            }
                        }
                    }
                }

            }
            // Production-line matching uses the auto-optimize operation whose OPCode equals the
            // queue's OpCode. If that operation is not found, or its ProductLine is blank, the
            // list is left as it is.
            if (schedulingSetDto != null && schedulingSetDto.BatchSettingDto.IsMatchProductionLine)
            {
                var opCode = optimizeQueueEntity.OpCode;
                var operationList = (await _operationAppService.GetListAsync(new GetOperationsInput() { IsAutoOptimize = true })).Items.ToList();
                var op = operationList.FirstOrDefault(v => v.OPCode == opCode);
                if (op is not null && !string.IsNullOrWhiteSpace(op.ProductLine))
                {
                    // Only boards that are not of type Production are checked against the line.
                    List<BoardWithNavigationPropertiesDto> boardDtos = boardWithNavigationPropertiesDtos.Where(v => v.Board.BoardsType != BoardsType.Production).ToList();
                    if (boardDtos != null && boardDtos.Any())
                    {
                        bool isExist = false;
                        // The loop stops at the first board whose comma-separated ProductLine
                        // contains the operation's line exactly. The split does not trim, so "L1,
                        // L2" yields " L2", which does not match "L2". A board with a blank
                        // ProductLine throws only if it is reached before a match is found.
                        foreach (var board in boardDtos)
                        {
                            if (string.IsNullOrWhiteSpace(board.Board.ProductLine))
                            {
                                throw new Exception(string.Format(_local["ProductionScheduling::BoardNotCatchProductionLine"], board.Board.BoardsCode, op.ProductLine));
                            }
                            var productLineList = board.Board.ProductLine.Split(",").ToList();
                            foreach (var productLineStr in productLineList)
                            {

                                if (productLineStr == op.ProductLine)
                                {
                                    isExist = true;
                                    break;
                                }
                            }
                            if (isExist)
                            {
                                break;
                            }
                        }
                        // If no board serves the operation's line, the error names the first
                        // checked board and the line.
                        if (!isExist)
                        {
                            var firstBoard = boardDtos.FirstOrDefault();
                            string exceptionContent = string.Empty;
                            if (firstBoard != null)
                            {
                                exceptionContent = string.Format(_local["ProductionScheduling::BoardNotCatchProductionLine"], firstBoard.Board.BoardsCode, op.ProductLine);
                            }
                            else
                            {
                                exceptionContent = string.Format(_local["ProductionScheduling::NotProductionLineBoard"], op.ProductLine);
                            }
                            throw new Exception(exceptionContent);
                        }
                        // The list is rebuilt from Stock boards whose ProductLine contains the
                        // line. In the IsOffcutForbidden branch, every offcut is also appended
                        // without a line check. Boards of other types are left out of the result.
                        var boardsResult = new List<BoardWithNavigationPropertiesDto>();
                        if (!IsOffcutForbidden)
                        {
                            foreach (var board in boardWithNavigationPropertiesDtos)
                            {
                                if (board.Board.BoardsType == BoardsType.Stock)
                                {
                                    if (board.Board.ProductLine.Split(",").ToList().Any(c => c == op.ProductLine))
                                    {
                                        boardsResult.Add(board);
                                    }

                                }
                            }
                        }
                        else
                        {
                            foreach (var board in boardWithNavigationPropertiesDtos)
                            {
                                if (board.Board.BoardsType == BoardsType.Stock)
                                {
                                    if (board.Board.ProductLine.Split(",").ToList().Any(c => c == op.ProductLine))
                                    {
                                        boardsResult.Add(board);
                                    }
                                }
                            }
                            boardsResult.AddRange(boardWithNavigationPropertiesDtos.Where(v => v.Board.BoardsType == BoardsType.Offcut));
                        }
                        // From here on, the rebuilt list replaces the filtered list.
                        boardWithNavigationPropertiesDtos = boardsResult;
                    }
                }

            }

            // A board is inserted only if no local Boards row has its BoardsCode. Existing rows,
            // including their stock quantity, are not updated.
            foreach (var item in boardWithNavigationPropertiesDtos)
            {
                var board = db.Connection.Query<BoardsEntity>("SELECT * FROM Boards WHERE BoardsCode = @BoardsCode", new { BoardsCode = item.Board.BoardsCode }).FirstOrDefault();

                if (board == null)
                {
                    board = new BoardsEntity();
                    board.BoardsCode = item.Board.BoardsCode;
                    board.BoardsMaterialCode = item.Board.BoardsMaterialCode;
                    // Convert.ToInt32 rounds to the nearest integer, so an offcut with a quantity
                    // of 0.4 becomes 0 and is skipped. It is not inserted, but it stays in the
                    // list used below.
                    board.BoardsStockQuantity = Convert.ToInt32(item.Board.BoardsStockQuantity);
                    if (item.Board.BoardsType == BoardsType.Offcut && board.BoardsStockQuantity < 1)
                    {
                        continue;
                    }
                    board.BoardsLimit = (int)item.Board.BoardsLimit;
                    board.BoardsType = (int)(item.Board.BoardsType);
                    board.BoardsLength = FormatHelper.FormatDouble(item.Board.BoardsLength.ToString());
                    board.BoardsWidth = FormatHelper.FormatDouble(item.Board.BoardsWidth.ToString());
                    board.BoardsGrain = (int)(item.Board.BoardsGrain);
                    board.BoardsCost = FormatHelper.FormatDouble(item.Board.BoardsCost.ToString());
                    if (item.Material != null)
                    {
                        // Blank descriptions and the literal text "NULL" are both stored as "N". A
                        // board with no material also gets "N".
                        if (!string.IsNullOrWhiteSpace(item.Material.MaterialsDescription) && item.Material.MaterialsDescription != "NULL")
                        {
                            board.BoardsInformation = item.Material.MaterialsDescription;
                        }
                        else
                        {
                            board.BoardsInformation = "N";
                        }
                    }
                    else
                    {
                        board.BoardsInformation = "N";
                    }

                    board.BoardsParametersName = string.IsNullOrWhiteSpace(item.Board.BoardsParametersName)
                        ? ""
                        : item.Board.BoardsParametersName;

                    // Each new board is submitted right away, so a failure part way through leaves
                    // the boards that were already inserted in the database.
                    db.InsertOnSubmit(board);
                    db.SubmitChanges();
                }

            }

            // Takes the material from the first remaining board; if every board was filtered out
            // above, the import fails with the no-board error.
            var firstBoardDto = boardWithNavigationPropertiesDtos.FirstOrDefault();
            // This second empty check covers the case where the IsOffcutForbidden branch or the
            // production-line filter left no boards.
            if (firstBoardDto == null)
            {
                result.ResultType = OperationResultType.ExceptionError;
                throw new Exception(string.Format(_local["ProductionScheduling::OptimizeNoBoard"], matDto.MaterialsCode));
            }
            var m = firstBoardDto.Material;

            // The material row is inserted once per MaterialsCode, taken from the first remaining
            // board's material. An existing row is left unchanged.
            var material = db.Connection.Query<MaterialsEntity>("SELECT * FROM Materials WHERE MaterialsCode = @MaterialsCode", new { MaterialsCode = m.MaterialsCode }).FirstOrDefault();

            if (material == null)
            {
                material = new MaterialsEntity();
                material.MaterialsCode = m.MaterialsCode;
                // The same "N" placeholder rule used for boards applies to the material
                // description.
                if (string.IsNullOrWhiteSpace(m.MaterialsDescription) || m.MaterialsDescription == "NULL")
                {
                    material.MaterialsDescription = "N";
                }
                else
                {
                    material.MaterialsDescription = m.MaterialsDescription;
                }
                material.MaterialsThickness = Convert.ToDouble(m.MaterialsThickness);
                material.MaterialsGrain = (int)(m.MaterialsGrain);
                material.MaterialsBookHeight = m.MaterialsBookHeight;

                material.MaterialsParametersName = string.IsNullOrEmpty(m.MaterialsParametersName) ? string.Empty : m.MaterialsParametersName;
                db.InsertOnSubmit(material);
                db.SubmitChanges();
            }

            return result;
        }

        /// <summary>
        /// Reads the OLE DB "Tables" schema and filters it to user tables (TABLE_TYPE 'TABLE')
        /// whose name matches exactly. Any matching row means the table exists.
        /// </summary>
        private bool CheckTable(OleDbConnection conn, string tableName)
        {
            DataTable dtb = conn.GetSchema("Tables");
            DataRow[] rows = dtb.Select(string.Format("TABLE_TYPE='TABLE' and TABLE_NAME='{0}'", tableName));

            if (rows.Length > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns a select over the first table name that exists, checking cnString first, or an
        /// empty string if neither exists. The enString name is bracketed because names such as
        /// "Pattern summary" contain a space.
        /// </summary>
        private string CheckMultipTable(OleDbConnection conn, string cnString, string enString)
        {
            var result = string.Empty;
            if (CheckTable(conn, cnString))
            {
                result = "select * from {0}".FormatWith(cnString);
            }
            else if (CheckTable(conn, enString))
            {
                result = "select * from [{0}]".FormatWith(enString);
            }
            return result;
        }

        #region
        /// <summary>
        /// Returns the m2 value of the first report row whose first column equals the localized
        /// Waste text. It returns 0 if neither report table exists or no row matches. There is no
        /// await inside, so it runs synchronously.
        /// </summary>
        private async Task<float> ReportManagementReader(OleDbConnection conn, ILocalizationConfiguration L)
        {
            float reval = 0;
            // Holds a table name, not SQL. It is tried before the English name "Pattern summary".
            string originSQL = "管理报表";
            string p_s_div = CheckMultipTable(conn, originSQL, "Pattern summary");

            if (p_s_div.IsNullOrEmpty())
            {
                return reval;
            }
            OleDbCommand odc = new OleDbCommand(p_s_div, conn);
            // The query comes from CheckMultipTable, so it reads every row of the report table in
            // order.
            OleDbDataReader dr = odc.ExecuteReader();
            while (dr.Read())
            {
                if (dr[0].Formate<string>() == (string)L["ProductionScheduling::Waste"])
                {
                    reval = dr["m2"].Formate<float>();
                    break;
                }
            }
            // The reader is closed after the loop ends normally or through break. It is not closed
            // if a read or conversion throws.
            dr.Close();
            return reval;
        }
        #endregion
    }
}
