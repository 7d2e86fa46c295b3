/*
 * Imports offcut board records from comma-separated saw-file lines, and stores a saw optimisation
 * database's results against a work order. ImportCSVOffcut sorts the lines by record tag and
 * checks that offcut boards the plan draws from exist and are not awaiting outbound review. It
 * then gives each XBRD2 record an existing or new material, replaces any board with the same code
 * by a new offcut board, and writes one in/out log per created board in a single batch.
 * SawToDatabase opens the file through OLE DB and runs a chain of readers over one connection. It
 * fills board types from stored boards and submits everything as one production batch.
 */
using ELTATO.Data;
using Fentavan.Utility.Data;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.BoardInOutBoundLogs;
using Fentavan.Optimization.Materials;
using Fentavan.ProductionScheduling.OptimizeBatchBrowses;
using Fentavan.ProductionScheduling.OptimizeBoards;
using Fentavan.ProductionScheduling.OptimizeMaterials;
using Fentavan.ProductionScheduling.OptimizeParts;
using Fentavan.ProductionScheduling.OptimizePartsSawPictures;
using Fentavan.ProductionScheduling.OptimizeSawPictureBrowses;
using Fentavan.ProductionScheduling.WorkOrders;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Dynamic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    public partial class CSVOptimizationService : ICSVOptimizationService, ITransientDependency
    {
        /// <summary>
        /// Runs becomes the PlanNo of every created board and is shown in the result message;
        /// nothing here catches exceptions, so a failed lookup or conversion propagates to the
        /// caller instead of becoming an error result.
        /// </summary>
        public async Task<OperationResult> ImportCSVOffcut(string[] lines, string Runs)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);//操作结果

            List<dynamic> ptn2parts = new List<object>();

            List<string> brdList = new List<string>();//BRD2
            List<string> xbrdList = new List<string>();//XBRD2
            List<string> pnlList = new List<string>();//PNL2
            List<string> ptn2List = new List<string>();//PTN2
            List<string> ptnrList = new List<string>();//PTNR
            List<string> csList = new List<string>();//CS
            // Holds the last INFO4 line seen, or stays empty when there is none.
            string info4 = "";

            // Each line is sorted by its leading record tag; the tags differ in their first
            // characters, so a line lands in at most one tag's list besides csList.
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].StartsWith("XBRD2"))
                {
                    xbrdList.Add(lines[i]);
                    // The array is modified in place, so after the call the caller's array holds
                    // these marker strings instead of the XBRD2 and PTN2 records.
                    lines[i] = "xbrd2Remove";
                }
                else if (lines[i].StartsWith("BRD2"))
                {
                    //发料信息
                    brdList.Add(lines[i]);
                }
                //开料信息
                if (lines[i].StartsWith("PNL2"))
                {
                    pnlList.Add(lines[i]);
                }
                //开料单位
                if (lines[i].StartsWith("PTN2"))
                {
                    // The position of each PTN2 line in ptn2List is later paired with the PTNR
                    // line at the same position in ptnrList.
                    ptn2List.Add(lines[i]);
                    csList.Add(lines[i]);
                    lines[i] = "ptnRemove";
                }
                //条形码
                if (lines[i].StartsWith("PTNR"))
                {
                    ptnrList.Add(lines[i]);
                    csList.Add(lines[i]);
                }
                //客户订单号
                if (lines[i].StartsWith("INFO4"))
                {
                    info4 = lines[i];
                }
            }

            List<Action> actions = new List<Action>();
            List<string> spcodeList = new List<string>();
            int importCount = 0;
            // BRD2 records are numbered from 1 because PTN2 field 1 refers to a board by that
            // 1-based position; e.g. the third BRD2 line is matched by PTN2 lines whose field 1 is
            // "3".
            for (int i = 1; i <= brdList.Count; i++)
            {
                var brd2 = brdList.ElementAt(i - 1).Split(',');
                // Only records whose field 12 converts to 1 are checked; a non-numeric field
                // throws FormatException, and a record with fewer than 13 fields throws
                // IndexOutOfRangeException.
                if (Convert.ToDouble(brd2[12]) == 1)
                { //原圈废
                    // The check runs once per board, for the first PTN2 line that refers to it,
                    // and is skipped when no PTN2 line does.
                    foreach(string str in ptn2List) {
                        if (str.Split(',')[1] != i.ToString()) continue;
                        string boardCode = brd2[1];
                        string boardMcode = brd2[7];
                        // Looks up offcut boards by board code (field 1) and material code (field
                        // 7); only the first result is inspected.
                        var resultBrd2 = await _boardAppService.GetListAsync(new GetBoardsInput
                        {
                            BoardsMaterialCode = boardMcode,
                            BoardsCode = boardCode,
                            MaxResultCount = 999,
                            BoardsType= BoardsType.OffCut
                        });
                        var optimizeBoard = resultBrd2.Items.FirstOrDefault();
                        // Throwing here aborts the whole import before any material, board or log
                        // is written, since all writes happen in the later loop.
                        if (optimizeBoard == null || optimizeBoard.Board ==null)
                        {
                            throw new Exception("板材编码：" + boardCode + "余料不存在！");
                        }
                        if (optimizeBoard.Board.BoardsStatus == Fentavan.Optimization.Boards.BoardsStatus.UnReviewedOutBound)
                        {
                            throw new Exception("板材编码：" + optimizeBoard.Board.BoardsCode + "存在非待入库/入库状态余料！");
                        }
                        actions.Add(()=> {
                            });
                        break;
                    }
                    continue;
                }//余料处理
            }
            actions.ForEach(x=> { x.Invoke(); });
            actions = null;

            //审核数据创建
            List<BoardInOutBoundLogCreateDto> outBoundOCRecordDetails = new List<BoardInOutBoundLogCreateDto>();
            HashSet<string> completedSets = new HashSet<string>();
            List<string> scanBoardsCodes = new List<string>();
            importCount = 0;
            // The XBRD2 record at zero-based index i is linked to PTNR lines whose field 1 equals
            // i + 1; records without such a line are skipped.
            for (int i = 0; i < xbrdList.Count; i++)
            {
                var xbrd2 = xbrdList[i];
                //余料
                var ptn2s = ptnrList.Where(x => x.Split(',')[1] == (i + 1).ToString()).ToList();
                if (ptn2s.Count > 0)
                {
                    // Only the first matching PTNR line is used. Its position picks the PTN2 line
                    // at the same position, whose field 1 selects a BRD2 record. E.g. a match at
                    // ptnrList[2] reads ptn2List[2], and if its field 1 is "3", brdList[2]
                    // supplies the data.
                    var ptn2m = ptn2s[0];
                    var ptnrIndex = ptnrList.IndexOf(ptn2m) + 1;
                    var ptnr = ptn2List.ElementAt(ptnrIndex - 1);
                    var infos = info4.Split(',');
                    var xbrd2s = xbrd2.Split(',');
                    string ptnrPart = ptnr.Split(',')[1];
                    // The BRD2 record supplies material code, price and thickness; the XBRD2
                    // record supplies the board code, size, stock quantity and grain.
                    var partm = brdList.ElementAt(Convert.ToInt32(ptnrPart) - 1).Split(',');
                    string cname = partm[1];
                    string mcode = partm[7];//材料编码
                    double partLength = Convert.ToDouble(partm[2]);//长
                    double partWidth = Convert.ToDouble(partm[3]);//宽
                    decimal xcost = Convert.ToDecimal(partm[5]);//板材价格
                    decimal xthickness = Convert.ToDecimal(partm[6]);//板材厚度
                    string boardCode = xbrd2s[1];//板材编码
                    decimal boardsLength = Convert.ToDecimal(xbrd2s[2]);//板材长度
                    decimal boardsWidth = Convert.ToDecimal(xbrd2s[3]);//板材宽度
                    decimal xstock = Convert.ToDecimal(xbrd2s[4]);//板材库存数量
                    var xgrain = xbrd2s[10];//纹理

                    //材料主数据更新
                    var matres = await _materialAppService.GetMaterialListAsync(new GetMaterialsInput
                    {
                        PreciseQueryMaterialsCode = mcode
                    });
                    // A missing material is created from code, grain and thickness alone, then
                    // queried again so that material.Id is the stored record's id; a non-numeric
                    // grain field throws before creation.
                    if (matres.Items.Count == 0)
                    {

                        MaterialViewModel materialViewModel = new MaterialViewModel();
                        materialViewModel.MaterialsCode = mcode;
                        materialViewModel.MaterialsGrain = (MaterialsGrainType)Convert.ToInt32(xgrain);
                        materialViewModel.MaterialsThickness = xthickness;
                        
                        MaterialCreateDto materialCreateDto = _objectMapper.Map<MaterialViewModel, MaterialCreateDto>(materialViewModel);

                        await _materialAppService.CreateAsync(materialCreateDto);
                        matres = await _materialAppService.GetMaterialListAsync(new GetMaterialsInput
                        {
                            PreciseQueryMaterialsCode = mcode
                        });
                    }

                    //覆盖余料
                    var boardResult = await _boardAppService.GetListAsync(new GetBoardsInput
                    {
                        BoardsCode = boardCode,
                    });
                    // The lookup is by code only, so an existing board of any type with that code
                    // is deleted (just the first match) and replaced by the new offcut record.
                    if (boardResult != null && boardResult.Items.Count() > 0)
                    {
                        await _boardAppService.DeleteAsync(boardResult.Items.FirstOrDefault().Board.Id);
                    }

                    var material = matres.Items.FirstOrDefault();
                    // If the material still cannot be found, no board or log is created and the
                    // record is not counted.
                    if (material != null)
                    {
                        BoardCreateDto boardCreateDto = new BoardCreateDto();
                        BoardInOutBoundLogCreateDto logCreateDto = new BoardInOutBoundLogCreateDto();

                        boardCreateDto.PlanNo = Runs;
                        boardCreateDto.BoardsCode = boardCode;
                        boardCreateDto.BoardsLength = boardsLength;
                        boardCreateDto.BoardsWidth = boardsWidth;
                        boardCreateDto.MaterialId = material.Id;
                        boardCreateDto.BoardsMaterialCode = material.MaterialsCode;
                        boardCreateDto.BoardsType = Fentavan.Optimization.Boards.BoardsType.OffCut;
                        boardCreateDto.BoardsStockQuantity = xstock;
                        boardCreateDto.BoardsCost = xcost;
                        boardCreateDto.BoardsMinimumQuantity = 1;
                        // Grain is taken from the material record and cast to the board enum by
                        // numeric value, rather than read from the XBRD2 grain field.
                        boardCreateDto.BoardsGrain = (Fentavan.Optimization.Boards.BoardsGrainType)material.MaterialsGrain;
                        boardCreateDto.BoardsStatus = Fentavan.Optimization.Boards.BoardsStatus.StayStorage;
                        boardCreateDto.FCode = "";
                        boardCreateDto.FName = "";
                        boardCreateDto.LastModificationTime = DateTime.Now;
                        await _boardAppService.CreateAsync(boardCreateDto);


                        // The log copies the values just sent for the board; BinCode was never
                        // assigned on boardCreateDto, so the log gets its default.
                        logCreateDto.BoardCode = boardCreateDto.BoardsCode;
                        logCreateDto.BoardMaterialCode = boardCreateDto.BoardsMaterialCode;
                        logCreateDto.BoardLength = boardCreateDto.BoardsLength;
                        logCreateDto.BoardWidth = boardCreateDto.BoardsWidth;
                        logCreateDto.BoardGrainType = boardCreateDto.BoardsGrain;
                        logCreateDto.BinCode = boardCreateDto.BinCode;
                        logCreateDto.BoardsStatus = boardCreateDto.BoardsStatus;
                        logCreateDto.FCode = boardCreateDto.FCode;
                        logCreateDto.FName = boardCreateDto.FName;
                        logCreateDto.MaterialDescription = material != null ? material.MaterialsDescription : "";
                        outBoundOCRecordDetails.Add(logCreateDto);

                        // Counts only boards actually created; this is the number reported in the
                        // message.
                        importCount++;
                    }
                }
            }

            //审核数据创建
            if (outBoundOCRecordDetails.Count > 0)
            {
                BatchBoardInOutBoundLogDto input = new BatchBoardInOutBoundLogDto()
                {
                    BoardInOutBoundLogCreateDtos = outBoundOCRecordDetails
                };
                await _boardInOutBoundLogsAppService.BatchCreateBoardInOutBoundLogAsync(input); 
            }

            // Appends to any existing message instead of replacing it.
            result.Message += "【saw文件：" + Runs + "】：" + string.Format(L["Optimization::OMS:ImportOffCutHint"], importCount);
            return result;
        }

        /// <summary>
        /// Reads optimisation results from the file at filename and submits them as one production
        /// batch for workOrderDto. Any exception is turned into an Exception result carrying its
        /// message, so the method does not throw.
        /// </summary>
        public async Task<OperationResult> SawToDatabase(string filename, string planNo, string optPartParameter, WorkOrderDto workOrderDto)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);//操作结果
            try
            {
                using (OleDbConnection oleConnection = OleConnectionProvider.GetOleConnection(filename))
                {
                    // The connection is opened only when the provider returns one that is not
                    // already open.
                    if (oleConnection.State != System.Data.ConnectionState.Open)
                    {
                        oleConnection.Open();
                    }         

                    //开料图浏览
                    List<OptimizeSawPictureBrowseDto> sawPictureBrowseDtos = SawPictureBrowseReader(oleConnection, planNo, optPartParameter, filename, workOrderDto);
                    //拼版统览
                    List<OptimizeBatchBrowseDto> batchBrowseDtos= BatchBrowseReader(oleConnection, planNo, optPartParameter, workOrderDto);
                    //零件开料编号图
                    List<OptimizePartsSawPictureDto> partsSawPictureDtos = PartsSawPictureReader(oleConnection, planNo, optPartParameter, workOrderDto); 
                    //机床运行时间?
                    MachineRunningTimeReader(oleConnection, planNo, optPartParameter, workOrderDto);
                    //余料
                    RemainingMaterialReader(oleConnection, planNo, optPartParameter, workOrderDto);
                    //材料
                    List<OptimizeMaterialDto> materialDtos = MaterialReader(oleConnection, planNo, optPartParameter, workOrderDto);
                    //板材信息
                    List<OptimizeBoardDto> boardDtos = BoardReader(oleConnection, planNo, optPartParameter, workOrderDto);
                    // Each board's material code is used as ScanBoardsCode. When the first match
                    // has a Board, its BoardsType is cast by numeric value into the optimize-board
                    // enum; boards without a match keep the type set by BoardReader.
                    foreach(var item in boardDtos)
                    {
                        var resultBrd2 = await _boardAppService.GetListAsync(new GetBoardsInput
                        {
                            ScanBoardsCode = item.BoardsMaterialCode
                        });
                        if(resultBrd2.Items.Count() > 0)
                        {
                            if(resultBrd2.Items.FirstOrDefault()?.Board!=null)
                            {
                                item.BoardsType = (Fentavan.ProductionScheduling.OptimizeBoards.OptimizeBoardsType)resultBrd2.Items.FirstOrDefault().Board.BoardsType;
                            }
                        }
                    }

                    

                    //零件信息
                    List<OptimizePartDto> partDtos = PartReader(oleConnection, planNo, optPartParameter, workOrderDto);     

                    // The batch wraps the single work order together with all reader outputs, and
                    // is submitted in one create call.
                    OptProductionBatchDto optProductionBatch = new OptProductionBatchDto();
                    optProductionBatch.WorkOrderDtos = new List<WorkOrderDto>();
                    optProductionBatch.WorkOrderDtos.Add(workOrderDto);
                    optProductionBatch.OptimizeBatchBrowseDtos = batchBrowseDtos;
                    optProductionBatch.OptimizeBoardDtos= boardDtos;
                    optProductionBatch.OptimizeMaterialDtos = materialDtos;
                    optProductionBatch.OptimizePartDtos= partDtos;
                    optProductionBatch.OptimizePartsSawPictureDtos = partsSawPictureDtos;
                    optProductionBatch.OptimizeSawPictureBrowseDtos = sawPictureBrowseDtos;
                    await _workOrderAppService.CreateOptProductionBatchAsync(optProductionBatch);               

                    // The explicit close runs only on the success path; on an exception the using
                    // block still disposes the connection before the catch runs.
                    oleConnection.Close();
                    oleConnection.Dispose();

                    sawPictureBrowseDtos = null;
                    batchBrowseDtos = null;
                    partsSawPictureDtos = null;
                    materialDtos = null;
                    boardDtos = null;
                }
            }
            catch(Exception ex)
            {
                // Any failure from the readers, the lookups or the submission ends up here, and
                // the success message below is never set.
                result.ResultType = OperationResultType.Exception;
                result.Message = ex.Message;
                return result;
            }

            // Replaces the message with the localized success text, reached only when every step
            // finished without an exception.
            result.Message = Convert.ToString(L["iShare::OMS:OptimizeDataSuccess"]); 
            return result;
        }

    }
}
