/*
 * Reads an optimized saw file, parses it into shared fields through AnalysisSaw and then
 * AnalysisPicture, and packs the results into one batch DTO. Picture records become one
 * optimize-board entry per distinct material, and each XBRD2List record becomes one produce-board
 * entry.
 */
using Fentavan.Utility.Data;
using Quartz;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.AutoMapper;
using Fentavan.Optimization.CSVOptimizeBoards;
using Microsoft.Extensions.DependencyInjection;
using Fentavan.Optimization.Boards;
using Microsoft.CSharp.RuntimeBinder;
using System.Windows.Forms;
using ELTATO.Helpers;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.Jobs
{
    public partial class EngineOptimizeJob : IJob
    {
        private async Task<BatchInsertEngineOptimizeDataDto> AfterCalculationOptimizeBoard(string aftreOptimizesawPath, string planNo)
        {
            BatchInsertEngineOptimizeDataDto batchInsertEngineOptimizeDataDto = new BatchInsertEngineOptimizeDataDto();
            List<CSVOptimizeBoardDto> optimizeBoards = new List<CSVOptimizeBoardDto>();
            List<BoardDto> produceBoards = new List<BoardDto>();
            // Fills the shared sawlines field using the class-level encoding, so both analysis
            // calls below work on this file's content.
            FillHelper.ReadAllLines(aftreOptimizesawPath, out sawlines, encoding);
            AnalysisSaw(sawlines);
            AnalysisPicture();
            Dictionary<string, string> pictureBoards = new Dictionary<string, string>();

            foreach (var picturesData in picturesDatas)
            {
                try
                {
                    // Only the first record of a material sets its length, width, type and index.
                    // Later records with the same material are skipped here.
                    if (!pictureBoards.ContainsKey(picturesData.Material))
                    {
                        CSVOptimizeBoardDto optimizeBoard = new CSVOptimizeBoardDto();
                        optimizeBoard.BoardsLength = (double)Convert.ToDouble(picturesData.MaterialLength);
                        optimizeBoard.BoardsWidth = (double)Convert.ToDouble(picturesData.MaterialWidth);
                        optimizeBoard.PlanNo = planNo;
                        optimizeBoard.BoardsMaterialCode = picturesData.Material;
                        // An IsRemaining of 0 gives type 0, and any other value gives 1.
                        optimizeBoard.BoardsType = picturesData.IsRemaining == 0 ? 0 : 1;
                        // Quantity totals every record of this material. For example, totals of 2,
                        // 3 and 1 give 6.
                        optimizeBoard.BoardsOrderQuantity = picturesDatas.Where(x => x.Material == picturesData.Material).Sum(x => (int)x.PictureBoardsTotal);
                        optimizeBoard.MaterialIndex = picturesData.MaterialIndex;
                        optimizeBoards.Add(optimizeBoard);
                    }
                    // The material is recorded only after its entry is built, so later duplicates
                    // fail the check above.
                    if (!pictureBoards.ContainsKey(picturesData.Material))
                    {
                        pictureBoards.Add(picturesData.Material, picturesData.Material);
                    }
                }
                catch
                {
                    // The exception is rethrown unchanged, so a bad length or width aborts the
                    // whole method.
                    throw;
                }
            }

            // Each record is comma-separated and needs at least eight fields: 1 is the code, 2 the
            // length, 3 the width, 4 the stock quantity and 7 the material.
            foreach (var Item in XBRD2List)
            {
                BoardDto board = new BoardDto();
                board.PlanNo = planNo;
                board.BoardsCode = Item.Split(',')[1];
                board.BoardsMaterialCode = Item.Split(',')[7];
                board.BoardsLength = FormatHelper.FormatDecimal(Item.Split(',')[2]);
                board.BoardsWidth = FormatHelper.FormatDecimal(Item.Split(',')[3]);
                board.BoardsStockQuantity = FormatHelper.FormatInteger(Item.Split(',')[4]);
                produceBoards.Add(board);
            }

            // Both lists are returned even when empty.
            batchInsertEngineOptimizeDataDto.OptimizeBoardDtos = optimizeBoards;
            batchInsertEngineOptimizeDataDto.ProduceBoards = produceBoards;
            return batchInsertEngineOptimizeDataDto;
        }
    }
}
