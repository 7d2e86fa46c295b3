/*
 * Imports offcut boards from an optimizer result database into board stock as scan boards.
 * ImportBoardScanOffcutAsync reads the batch summary first, because the material reader needs it,
 * and then joins the offcut rows to the material rows on MaterialIndex. Each offcut whose code is
 * not yet stored and whose material exists becomes a board, and a log entry is collected for it.
 * All the log entries are saved in one batch after the loop. The message reports how many boards
 * were created and which material codes were missing. ReadMdbWriteOffcutAsync passes straight
 * through to this method.
 */
using ELTATO.Data;
using System;
using System.Net.Http;
using System.Linq;
using Volo.Abp.DependencyInjection;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Data;
using Fentavan.Optimization;
using Fentavan.Optimization.Boards;
using ELTATO.Utility;
using Fentavan.Optimization.BoardInOutBoundLogs;
using System.Data;
using Fentavan.Optimization.CSVOptimizeBatchBrowses;
using System.Xml.Serialization;
using Fentavan.Optimization.CSVOptimizeParts;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.CSVOptimizeMaterials;
using Fentavan.Optimization.CSVOptimizeBoards;
using Microsoft.Extensions.Configuration;
using DevExpress.XtraEditors;
using CSScriptLibrary;
using System.Windows.Forms;
using Fentavan.iShare.Client.Forms.Shared;
using Newtonsoft.Json;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    /// <summary>
    /// CSV优化文件导入服务类
    /// </summary>
    public partial class CSVOptimizationService : ICSVOptimizationService, ITransientDependency
    {       
        /// <summary>
        /// 余材料导入
        /// </summary>
        /// <param name="fileName">文件路径</param>
        /// <param name="safeName">安全名称</param>
        /// <returns></returns>
        public Task<OperationResult> ReadMdbWriteOffcutAsync(string filename, string safeName) => ImportBoardScanOffcutAsync(filename, safeName);

        public async Task<OperationResult> ImportBoardScanOffcutAsync(string fileName, string safeName)
        {
            OperationResult operationResult = new OperationResult(OperationResultType.Success);
            List<string> materials = new List<string>();
            int importCount = 0;
            using (var connection = OleConnectionProvider.GetOleConnection(fileName))
            {
                // The connection is opened only if the provider has not already opened it.
                if (connection.State != System.Data.ConnectionState.Open)
                {
                    connection.Open();
                }
                var BatchBrowses = CSVBatchBrowseReader(connection, "");
                // With no batch rows the import stops as Failed before any board is created.
                if(BatchBrowses.Count == 0)
                {
                    connection.Close();
                    connection.Dispose();
                    operationResult.ResultType = OperationResultType.Failed;
                    operationResult.Message = L["Optimization::CutRiteMDBNotBatchSummaryHint"];
                    return operationResult;
                }
                var materialReaders = CSVMaterialReader(connection, "", BatchBrowses);
                // This is an inner join. Offcuts with no material row of the same MaterialIndex
                // are dropped, and an offcut matching several material rows, for example from
                // different batches, appears once per match.
                var optimizeBoards = CsvOptimizeBoardRemainingMaterialReader(connection).Join(materialReaders, boards => (boards.MaterialIndex), material => (material.MaterialIndex), (boards, material) => new
                {
                    boards,
                    material
                });
                List<BoardInOutBoundLogCreateDto> boardInOutBoundLogCreateDtos = new List<BoardInOutBoundLogCreateDto>();
                foreach (var item in optimizeBoards)
                {
                    // The lookup uses the same code that is stored for new boards below, safeName,
                    // a slash and the offcut code; for safeName "A.mdb" and code "R1" that is
                    // "A.mdb/R1". Re-importing the same file under the same safeName therefore
                    // skips offcuts that are already stored.
                    var _boards = await _boardAppService.GetListAsync(new GetBoardsInput {ScanBoardsCode = safeName + "/" + item.boards.BoardsMaterialCode });
                    if (_boards.Items.FirstOrDefault() != null)
                    {
                        continue;
                    }
                    var materials1 = await _materialAppService.GetMaterialListAsync(new GetMaterialsInput { PreciseQueryMaterialsCode = item.material.MaterialCode });
                    // A missing material is not an error. Its code is kept for the message and the
                    // offcut is skipped.
                    if (materials1.Items.Count() == 0)
                    {
                        materials.Add(item.material.MaterialCode);
                        continue;
                    }

                    var materialDto = materials1.Items.FirstOrDefault();
                    if (materialDto is null) continue;
                    var boardCreateDto = new BoardCreateDto();
                    var createBoardInOutBoundLogDto = new BoardInOutBoundLogCreateDto();
                    // The board is stored without a plan number, as a scan board marked completely
                    // unused, with a minimum quantity of one.
                    boardCreateDto.PlanNo = "";
                    boardCreateDto.BoardsCode = safeName + "/" + item.boards.BoardsMaterialCode;
                    boardCreateDto.BoardsLength = Convert.ToDecimal(item.boards.BoardsLength);
                    boardCreateDto.BoardsWidth = Convert.ToDecimal(item.boards.BoardsWidth);
                    boardCreateDto.MaterialId = materialDto.Id;
                    boardCreateDto.BoardsMaterialCode = materialDto.MaterialsCode;
                    boardCreateDto.BoardsType = BoardsType.Scan;
                    // Stock quantity comes from the offcut's order quantity column.
                    boardCreateDto.BoardsStockQuantity = item.boards.BoardsOrderQuantity;
                    boardCreateDto.BoardsCost = Convert.ToDecimal(item.boards.BoardsCost);
                    boardCreateDto.BoardsMinimumQuantity = decimal.One;
                    // The grain comes from the material record, not from the offcut row.
                    boardCreateDto.BoardsGrain = (Fentavan.Optimization.Boards.BoardsGrainType)materialDto.MaterialsGrain;
                    boardCreateDto.BoardsStatus = BoardsStatus.Completely_Unused;
                    boardCreateDto.FCode = "";
                    boardCreateDto.FName = "";
                    boardCreateDto.LastModificationTime = DateTime.Now;
                    // Boards are created one at a time inside the loop, while their logs are saved
                    // only after it. If an exception is raised partway, the boards already created
                    // stay stored without log entries.
                    await _boardAppService.CreateAsync(boardCreateDto);

                    // The log entry copies its values from the create DTO after the create call,
                    // so it holds exactly the values that were sent.
                    createBoardInOutBoundLogDto.BoardCode = boardCreateDto.BoardsCode;
                    createBoardInOutBoundLogDto.BoardMaterialCode = boardCreateDto.BoardsMaterialCode;
                    createBoardInOutBoundLogDto.BoardLength = boardCreateDto.BoardsLength;
                    createBoardInOutBoundLogDto.BoardWidth = boardCreateDto.BoardsWidth;
                    createBoardInOutBoundLogDto.BoardGrainType = boardCreateDto.BoardsGrain;
                    createBoardInOutBoundLogDto.BinCode = boardCreateDto.BinCode;
                    createBoardInOutBoundLogDto.BoardsStatus = boardCreateDto.BoardsStatus;
                    createBoardInOutBoundLogDto.FCode = boardCreateDto.FCode;
                    createBoardInOutBoundLogDto.FName = boardCreateDto.FName;
                    createBoardInOutBoundLogDto.MaterialDescription = materialDto != null ? materialDto.MaterialsDescription : "";
                    boardInOutBoundLogCreateDtos.Add(createBoardInOutBoundLogDto);
                    importCount++;
                }
                // This call runs even when nothing was imported, sending an empty list.
                await _boardInOutBoundLogsAppService.BatchCreateBoardInOutBoundLogAsync(new BatchBoardInOutBoundLogDto { BoardInOutBoundLogCreateDtos = boardInOutBoundLogCreateDtos });
                connection.Close();
                connection.Dispose();
            }
            // Distinct is needed because several offcuts of one missing material each add its
            // code.
            materials = materials.Distinct().ToList();
            // The result stays Success when materials are missing; only the message changes. With
            // 3 imports and missing codes M1 and M2, the codes are passed as "M1-M2" beside the
            // count 3.
            if(materials.Count > 0) {
                operationResult.Message = string.Format(L["Optimization::OMS:ImportOffCutMatHint"], importCount, string.Join("-", materials));
            }
            else
            {
                operationResult.Message = string.Format(L["Optimization::OMS:ImportOffCutHint"], importCount);
            }
            return operationResult;
        }
    }
}
