/*
 * Prepares an Access database for optimization and processes the optimizer's results.
 * ImportMaterialStock2Async copies one material's offcut and stock boards, and then the material
 * record, into the Boards and Materials tables through AccessDapper, adding only rows whose codes
 * are not there yet. OptimizeBatchMaterialAsync opens an OLE DB connection on the result file and
 * reads the batch, material, offcut and board summaries in that order. It registers offcuts not
 * yet known to the board service, logs them in one batch call, and finally marks the boards from
 * the board summary as used. The connection is passed to each reader, and the board and log
 * services carry the changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using CSScriptLibrary;
using Dapper;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.XtraGrid.Views.Card.Drawing;
using DevExpress.XtraReports.UI;
using ELTATO;
using ELTATO.Data;
using ELTATO.Helpers;
using Fentavan.Utility.Data;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.Optimization.BoardInOutBoundLogs;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.CSVOptimizeBatchBrowses;
using Fentavan.Optimization.CSVOptimizeBoards;
using Fentavan.Optimization.CSVOptimizeMaterials;
using Fentavan.Optimization.CSVOptimizeQueues;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.ProductionScheduling.ProductionBatchDetails;
using Fentavan.SalesOrder.SalesOrderDetails;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SplitOrder.Factorys;
using Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting;
using Fentavan.iShare.Client.Forms.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    public partial class CSVOptimizationService : Contracts.ICSVOptimizationService, ITransientDependency
    {
        #region 新增材料
        /// <summary>
        /// 新增材料到Access数据库Boards，Materials
        /// </summary>
        public async Task<OperationResult> ImportMaterialStock2Async(MaterialDto matDto, AccessDapper db, string fCode,List<BoardWithNavigationPropertiesDto> offcutDatas = null,bool isLicense = true)
        {
            // The result starts as a Query result, and only the missing-stock case changes it to
            // Warning. Every other path returns it unchanged with no message.
            OperationResult result = new OperationResult(OperationResultType.Query);
            List<BoardWithNavigationPropertiesDto> boardDtoResult = new List<BoardWithNavigationPropertiesDto>();
            // Fetches up to 999 unused stock boards of this material for the factory code. Any
            // boards past that count are not copied.
            var boardStockMaterialResult = await _boardAppService.GetListAsync(new GetBoardsInput { MaterialId = matDto.Id, MaxResultCount = 999, BoardsType = BoardsType.Stock, BoardsStatus = BoardsStatus.NotUsed, FCode = fCode });
            // Without stock boards the method returns before writing anything to Access, even if
            // offcuts exist.
            if (boardStockMaterialResult.Items.Count == 0)
            {
                result.Message = matDto.MaterialsCode + "缺少大板";
                result.ResultType = OperationResultType.Warning;
                return result;
            }

            // Chooses where offcuts come from. With no list, or with an empty list while isLicense
            // is false, unused offcuts are fetched from the board service. Otherwise only entries
            // of offcutDatas whose Material matches matDto.Id are used. For example, an empty list
            // with isLicense true adds no offcuts.
            if (offcutDatas == null || (offcutDatas.Count == 0 && !isLicense))
            {
                var boardResult = await _boardAppService.GetListAsync(new GetBoardsInput { MaterialId = matDto.Id, MaxResultCount = 999, BoardsStatus = BoardsStatus.NotUsed, BoardsType = BoardsType.Offcut, FCode = fCode });
                boardDtoResult.AddRange(boardResult.Items);
            }
            else
            {
                var boards = offcutDatas.Where(t => t.Material != null && t.Material.Id == matDto.Id).ToList();
                if (boards.Count > 0)
                {
                    boardDtoResult.AddRange(boards);
                }
            }
            
            // Offcuts go first and stock boards after, so the first element, which later supplies
            // the material data, is an offcut whenever any were found.
            boardDtoResult.AddRange(boardStockMaterialResult.Items);
            foreach (var data in boardDtoResult)
            {
                
                // Matches an existing Access row by board code. Rows that already exist are left
                // untouched and are never updated.
                var exsitBoardsEntity = Dapper.SqlMapper.Query<BoardsEntity>(db.Connection, "SELECT * FROM Boards WHERE BoardsCode = @BoardsCode", new { BoardsCode = data.Board.BoardsCode }).FirstOrDefault();
                if (exsitBoardsEntity == null)
                {
                    exsitBoardsEntity = new BoardsEntity();
                    // New rows store the code trimmed and upper-cased, and the material code
                    // trimmed.
                    exsitBoardsEntity.BoardsCode = data.Board.BoardsCode.Trim().ToUpper();
                    exsitBoardsEntity.BoardsMaterialCode = data.Board.BoardsMaterialCode.Trim();
                    exsitBoardsEntity.BoardsStockQuantity = Convert.ToInt32(data.Board.BoardsStockQuantity);
                    // Offcuts whose stock quantity is below 1 are skipped. Stock boards are
                    // inserted even with zero quantity.
                    if (data.Board.BoardsType == BoardsType.Offcut && exsitBoardsEntity.BoardsStockQuantity < 1)
                    {
                        continue;
                    }
                    exsitBoardsEntity.BoardsLimit = (int)data.Board.BoardsLimit;
                    exsitBoardsEntity.BoardsType = (int)data.Board.BoardsType;
                    // Length, width and cost are passed through FormatDouble on their string form
                    // before they are stored.
                    exsitBoardsEntity.BoardsLength = data.Board.BoardsLength.ToString().FormatDouble();
                    exsitBoardsEntity.BoardsWidth = data.Board.BoardsWidth.ToString().FormatDouble();
                    exsitBoardsEntity.BoardsGrain = (int)data.Board.BoardsGrain;
                    exsitBoardsEntity.BoardsCost = data.Board.BoardsCost.ToString().FormatDouble();
                    exsitBoardsEntity.BoardsInformation = data.Board.BoardsMaterialCode;
                    exsitBoardsEntity.BoardsParametersName = string.IsNullOrEmpty(data.Board.BoardsParametersName) ? "" : data.Board.BoardsParametersName;
                    db.InsertOnSubmit(exsitBoardsEntity);
                    // Each new board is submitted on its own, so boards inserted before a failure
                    // stay in the database.
                    db.SubmitChanges();

                }
            }
            
            // The material row is written only when at least one board was gathered, and it takes
            // its data from the first board's Material.
            if(boardDtoResult.FirstOrDefault() != null)
            {
                var materialDto = boardDtoResult.FirstOrDefault().Material;
                var exsitMaterialsEntity = Dapper.SqlMapper.Query<MaterialsEntity>(db.Connection, "SELECT * FROM Materials WHERE MaterialsCode = @MaterialsCode", new { MaterialsCode = materialDto.MaterialsCode }).FirstOrDefault();
                // Inserted only when no Materials row has this code. The description repeats the
                // code, and an empty parameters name becomes an empty string.
                if (exsitMaterialsEntity == null)
                {
                    exsitMaterialsEntity = new MaterialsEntity();
                    exsitMaterialsEntity.MaterialsCode = materialDto.MaterialsCode.Trim();
                    exsitMaterialsEntity.MaterialsDescription = materialDto.MaterialsCode;
                    exsitMaterialsEntity.MaterialsThickness = Convert.ToDouble(materialDto.MaterialsThickness);
                    exsitMaterialsEntity.MaterialsGrain = (int)materialDto.MaterialsGrain;
                    exsitMaterialsEntity.MaterialsBookHeight = materialDto.MaterialsBookHeight;
                    exsitMaterialsEntity.MaterialsParametersName = string.IsNullOrEmpty(materialDto.MaterialsParametersName) ? string.Empty : materialDto.MaterialsParametersName;
                    db.InsertOnSubmit(exsitMaterialsEntity);
                    db.SubmitChanges();

                }
            }
            return result;
        }
        #endregion


        #region 优化数据
        public async Task<OperationResult> OptimizeBatchMaterialAsync(string filename, CSVOptimizeQueueDto optimizeQueueEntity, string optPartParameter, FactoryDto factoryDto, OffCutOptimizationSettingDto offCutOptimizationSettingDto)
        {

            var result = new OperationResult(OperationResultType.Query);
            // A null factory gives empty factory code and name, and those empty values are then
            // used as filters and stored on new boards.
            var fCode = factoryDto == null ? "" : factoryDto.FCode;
            var fName = factoryDto == null ? "" : factoryDto.FName;
            // The using block disposes the connection on every return path, including the early
            // error returns.
            using (var conn = OleConnectionProvider.GetOleConnection(filename))
            {
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }

                #region csv批次数据
                var batchBrowseList = CSVBatchBrowseReader(conn, optPartParameter);
                // Without batch summary rows the method stops with a ValidError and a localized
                // hint before any board service call.
                if (batchBrowseList.Count == 0)
                {
                    conn.Close();
                    conn.Dispose();
                    result.ResultType = OperationResultType.ValidError;
                    result.Message = L["Optimization::CutRiteMDBNotBatchSummaryHint"];
                    return result;
                }
                #region csv材料
                // The material rows depend on the batch list just read. If there are none, it
                // returns a ValidError.
                var materialList = CSVMaterialReader(conn, optPartParameter, batchBrowseList);
                if (materialList.Count() == 0)
                {
                    result.Message = L["Optimization::NoMaterialReader"];
                    result.ResultType = OperationResultType.ValidError;
                    return result;

                }
                #endregion


                #region csv板材数据
                // Pairs each offcut summary row with the material sharing its MaterialIndex. Rows
                // without a matching material drop out. The query is deferred, so the offcut table
                // is read when the loop below enumerates it.
                var boardMaterialQuery = from boards in CsvOptimizeBoardRemainingMaterialReader(conn)
                                         join material in materialList on boards.MaterialIndex equals material.MaterialIndex
                                         select new { boards, material };
                #endregion

                #region 余料上板同时切割
                var boardInOutBoundLogCreateDtos = new List<BoardInOutBoundLogCreateDto>();
                foreach (var item in boardMaterialQuery)
                {
                    // Looks up the offcut's code in the board service for this factory. Only codes
                    // that are not found lead to a new offcut.
                    var boardsMaterial = await _boardAppService.GetListAsync(new GetBoardsInput { ScanBoardsCode = item.boards.BoardsMaterialCode, FCode = fCode });
                    if (boardsMaterial.Items.FirstOrDefault() == null)
                    {
                        // Finds template boards by the material code, first upper-cased and then
                        // lower-cased. These lookups carry no factory code. If both are empty, the
                        // offcut is skipped.
                        var materialBoardResult = await _boardAppService.GetListAsync(new GetBoardsInput
                        {
                            BoardsMaterialCode = item.material.MaterialCode.ToUpper()
                        });
                        if(materialBoardResult.Items.Count() == 0)
                        {
                            materialBoardResult = await _boardAppService.GetListAsync(new GetBoardsInput
                            {
                                BoardsMaterialCode = item.material.MaterialCode.ToLower()
                            });
                            if (materialBoardResult.Items.Count() == 0)
                            {
                                continue;
                            }
                        }
                        // Picks the first template whose material grain matches and whose
                        // thickness differs by less than 0.001. For example, 18 against 18.0005
                        // matches, but 18 against 18.01 does not. With no match the offcut is
                        // neither created nor logged.
                        var materialBoard = materialBoardResult.Items.Where(t => t.Material.MaterialsGrain == item.material.MaterialGrain && Math.Abs((double)(t.Material.MaterialsThickness - item.material.MaterialThickness)) < 0.001).FirstOrDefault();
                        if (materialBoard != null)
                        {
                            var boardCreateDto = new BoardCreateDto();
                            //缺少板件
                            var boardInOutBoundLogCreateDto = new BoardInOutBoundLogCreateDto();
                            // The new offcut takes its code, size and quantity from the report
                            // row, and its cost, minimum quantity and grain from the template
                            // board.
                            boardCreateDto.PlanNo = optimizeQueueEntity.PlanNo;
                            boardCreateDto.BoardsCode = item.boards.BoardsMaterialCode;
                            boardCreateDto.BoardsLength = Convert.ToDecimal(item.boards.BoardsLength);
                            boardCreateDto.BoardsWidth = Convert.ToDecimal(item.boards.BoardsWidth);
                            if (materialBoard.Material != null)
                            {
                                boardCreateDto.MaterialId = materialBoard.Material.Id;
                                boardCreateDto.BoardsMaterialCode = materialBoard.Material.MaterialsCode;
                            }
                            boardCreateDto.BoardsType = BoardsType.Offcut;
                            boardCreateDto.BoardsStockQuantity = item.boards.BoardsOrderQuantity;
                            boardCreateDto.BoardsCost = materialBoard.Board.BoardsCost;
                            boardCreateDto.BoardsMinimumQuantity = materialBoard.Board.BoardsMinimumQuantity;
                            boardCreateDto.BoardsGrain = materialBoard.Board.BoardsGrain;
                            // Status is the enum's default value, which is also copied into the
                            // log entry.
                            boardCreateDto.BoardsStatus = default(BoardsStatus);
                            boardCreateDto.FCode = fCode;
                            boardCreateDto.FName = fName;
                            boardCreateDto.LastModificationTime = DateTime.Now;
                            // Boards are created one at a time. The log entries are only collected
                            // here and written later in a single call.
                            await _boardAppService.CreateAsync(boardCreateDto);
                            boardInOutBoundLogCreateDto.BoardCode = boardCreateDto.BoardsCode;
                            boardInOutBoundLogCreateDto.BoardMaterialCode = boardCreateDto.BoardsMaterialCode;
                            boardInOutBoundLogCreateDto.BoardLength = boardCreateDto.BoardsLength;
                            boardInOutBoundLogCreateDto.BoardWidth = boardCreateDto.BoardsWidth;
                            boardInOutBoundLogCreateDto.BoardGrainType = boardCreateDto.BoardsGrain;
                            boardInOutBoundLogCreateDto.BinCode = boardCreateDto.BinCode;
                            boardInOutBoundLogCreateDto.BoardsStatus = boardCreateDto.BoardsStatus;
                            boardInOutBoundLogCreateDto.FCode = boardCreateDto.FCode;
                            boardInOutBoundLogCreateDto.FName = boardCreateDto.FName;
                            boardInOutBoundLogCreateDto.MaterialDescription = materialBoard.Material != null ? materialBoard.Material.MaterialsDescription : "";
                            boardInOutBoundLogCreateDtos.Add(boardInOutBoundLogCreateDto);
                        }
                        
                    }
                }
                // Sends the whole collected list in one call, even when it is empty.
                await _boardInOutBoundLogsAppService.BatchCreateBoardInOutBoundLogAsync(new BatchBoardInOutBoundLogDto { BoardInOutBoundLogCreateDtos = boardInOutBoundLogCreateDtos });

                #endregion

                #region 板材变动
                // Reads the board summary. If it is empty, the ValidError return leaves the
                // offcuts already created and logged in place.
                var boardDtos = CSVBoardReader(conn, optimizeQueueEntity, optPartParameter);
                if (boardDtos.Count() == 0)
                {
                    result.Message = L["Optimization::UseOffCutHint"];
                    result.ResultType = OperationResultType.ValidError;
                    return result;
                }
                // Marks every board read from the board summary as Used. The board service
                // resolves which records this affects.
                await _boardAppService.UseOffCutUpdateStatusAsync(new UseOffCutUpdateDto { BoardDtos = boardDtos, BoardsStatus = BoardsStatus.Used });
                #endregion

                // Closes the connection explicitly on the success path. The using block disposes
                // it as well.
                conn.Close();
                conn.Dispose();
            }
            #endregion
            // Success sets only the message. ResultType stays Query.
            result.Message = L["Optimization::Dataoptimizationsucceeded"];
            return result;
        }
        #endregion

        #region csv板材变动
        private List<BoardDto> CSVBoardReader(OleDbConnection conn, CSVOptimizeQueueDto optimizeQueueEntity, string optimizeParameter)
        {
            
            var result = new List<BoardDto>();

            // CheckMultipTable receives both a Chinese and an English table name and returns an
            // SQL command. An empty command means neither table was found, and an empty list is
            // returned.
            var boardSQLCommand = CheckMultipTable(conn, "板材报表", "Board summary");
            if (boardSQLCommand.IsNullOrEmpty())
            {
                return result;
            }
           
            // The reader is closed only after a full read, so the column-count exception leaves it
            // open.
            var sqlCmd = new OleDbCommand(boardSQLCommand, conn);
            OleDbDataReader dataReader;
            dataReader = sqlCmd.ExecuteReader();
            /***********比对数据格式*************/
            if (dataReader.FieldCount < 15)
            {
                // A board summary with fewer than 15 columns is rejected with a localized
                // validation message.
                throw new Exception(L["Optimization::WorkOrderDataValidation4"]);
            }
            /************数据格式result**************/
            while (dataReader.Read())
            {
                var boardDto = new BoardDto();
                // Column 3 fills both the board code and the material code, with trailing spaces
                // trimmed. Columns 4 and 5 give length and width, and columns 7 and 8 give the
                // stock and order quantities.
                boardDto.BoardsCode = FormatHelper.Formate<string>(dataReader[3]).TrimEnd();
                boardDto.BoardsMaterialCode = FormatHelper.Formate<string>(dataReader[3]).TrimEnd();
                boardDto.BoardsLength = Convert.ToDecimal(FormatHelper.Formate<double>(dataReader[4]));
                boardDto.BoardsWidth = Convert.ToDecimal(FormatHelper.Formate<double>(dataReader[5]));
                boardDto.BoardsStockQuantity = FormatHelper.Formate<int>(dataReader[7]);
                boardDto.BoardsOrderQuantity = FormatHelper.Formate<int>(dataReader[8]);
                boardDto.CreationTime = DateTime.Now;
                // UsePlanNo links each used board to the queue entry's plan number. CreationTime
                // is the local time when the row was read.
                boardDto.UsePlanNo = optimizeQueueEntity.PlanNo;
                result.Add(boardDto);
            }
            dataReader.Close();
            return result;
        }
        #endregion

        #region csv余料材料变动
        private List<CSVOptimizeBoardDto> CsvOptimizeBoardRemainingMaterialReader(OleDbConnection conn)
        {

            
            // Same lookup pattern as for boards, for the offcut summary. A missing table yields an
            // empty list, so nothing is created or logged.
            var boardSQLCommand = CheckMultipTable(conn, "余料报表", "Offcut summary");
            if (boardSQLCommand.IsNullOrEmpty())
            {
                return new List<CSVOptimizeBoardDto>();
            }
            
            var sqlCmd = new OleDbCommand(boardSQLCommand, conn);
            OleDbDataReader dataReader;
            dataReader = sqlCmd.ExecuteReader();
            /***********比对数据格式*************/
            if (dataReader.FieldCount < 11)
            {
                // An offcut summary with fewer than 11 columns raises an exception with a fixed
                // message.
                throw new Exception("CR【余料报表】数据格式有问题！");
            }
            /************数据格式result**************/
            var result = new List<CSVOptimizeBoardDto>();
            while (dataReader.Read())
            {
                var data = new CSVOptimizeBoardDto();
                // Columns 0 to 9 map in order to batch index, material index, quantity, code,
                // length, width, order quantity, area, cost and total cost. Column 10 is not read.
                data.BatchIndex = FormatHelper.Formate<int>(dataReader[0]);
                data.MaterialIndex = FormatHelper.Formate<int>(dataReader[1]);
                data.Qty = FormatHelper.Formate<int>(dataReader[2]);
                data.BoardsMaterialCode = FormatHelper.Formate<string>(dataReader[3]);
                data.BoardsLength = FormatHelper.Formate<double>(dataReader[4]);
                data.BoardsWidth = FormatHelper.Formate<double>(dataReader[5]);
                data.BoardsOrderQuantity = FormatHelper.Formate<int>(dataReader[6]);
                data.BoardsAreaM2 = FormatHelper.Formate<double>(dataReader[7]);
                data.BoardsCost = FormatHelper.Formate<double>(dataReader[8]);
                data.BoardsTotalCost = FormatHelper.Formate<double>(dataReader[9]);
                // Information comes from column 11, the twelfth column.
                data.Information = FormatHelper.Formate<string>(dataReader[11]);
                result.Add(data);
            }
            dataReader.Close();
            return result;
        }
        #endregion
    }
}
