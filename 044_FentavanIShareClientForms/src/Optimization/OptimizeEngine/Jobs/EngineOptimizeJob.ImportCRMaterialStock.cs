/*
 * Copies one material's boards, and the material itself, from the application services into the
 * local engine tables read through Dapper, so the optimizer has stock rows for that material.
 * Boards, the plan's batch materials and the price settings are each fetched once, then every
 * board with a material code is inserted into Boards only when no row with its code exists yet.
 * Board values come from the matching batch material for CSV files from a zip, or from the board
 * otherwise, and a plate's cost may be replaced by a matching price setting. Last, the first
 * board's material is added to Materials if missing.
 */
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.Optimization.EngineOptimizationBatchMaterials;
using Fentavan.Optimization.EnginePriceSettings;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.Settings;
using Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting;
using Quartz;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ELTATO.Helpers;
using Dapper;
using Fentavan.Optimization;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using ELTATO;
using ELTATO.Data;
using Fentavan.Utility.Data;
using ELTATO.Utility;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.Jobs
{
    public partial class EngineOptimizeJob : IJob
    {
        /// <summary>
        /// Needs optimizeQueue.FileName to be non-null, because EndsWith is called on it for each
        /// new board, and db must hold a usable connection; the returned result is never changed
        /// after creation, so it reports success unless an exception escapes.
        /// </summary>
        public async Task<OperationResult> ImportCRMaterialStockAsync(MaterialDto matDto, AccessDapper db, string planNo,
            EngineCsvInformationDto optimizeQueue)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);

            List<BoardWithNavigationPropertiesDto> boardDtoResult = new List<BoardWithNavigationPropertiesDto>();
            // Each query asks for at most 999 items, so only that many boards, batch materials and
            // price settings take part in the import.
            var boardStockMaterialResult =
                await _boardAppService.GetListAsync(new GetBoardsInput { MaterialId = matDto.Id, MaxResultCount = 999 });
            var batchMaterialsResult =
                await _engineOptimizationBatchMaterialsAppService.GetListAsync(new GetEngineOptimizationBatchMaterialsInput
                {
                    PlanNo = planNo,
                    MaxResultCount = 999
                });
            var priceResult = await _enginePriceSettingsAppService.GetListAsync(new GetEnginePriceSettingsInput() { MaxResultCount = 999 });
            boardDtoResult.AddRange(boardStockMaterialResult.Items);

            foreach (var boardItem in boardDtoResult)
            {
                // Boards without a Board part or with an empty material code are skipped entirely.
                if (boardItem.Board != null && !string.IsNullOrEmpty(boardItem.Board.BoardsMaterialCode))
                {
                    // Existing rows are looked up by the untrimmed code and are never updated;
                    // only missing codes get a new row.
                    BoardsEntity boards =
                        db.Connection.Query<BoardsEntity>("SELECT * FROM Boards WHERE BoardsCode = @BoardsCode",
                            new { BoardsCode = boardItem.Board.BoardsCode })
                            .FirstOrDefault();
                    if (boards == null)
                    {
                        boards = new BoardsEntity();
                        // The batch path is taken only for a .csv file that came from a zip and
                        // when a batch material's MatCode equals the trimmed board code, e.g.
                        // board " A01 " matches MatCode "A01".
                        if (optimizeQueue.FileName.EndsWith(".csv") && !string.IsNullOrEmpty(optimizeQueue.ZipName) && batchMaterialsResult.Items.Count > 0 && batchMaterialsResult.Items.Count(x => x.MatCode == boardItem.Board.BoardsCode.Trim()) > 0)
                        {
                            var batchMaterials = batchMaterialsResult.Items.Where(x => x.MatCode == boardItem.Board.BoardsCode.Trim()).FirstOrDefault();
                            if (batchMaterials == null)
                            {
                                continue;
                            }
                            boards.BoardsCode = batchMaterials.MatCode;
                            boards.BoardsMaterialCode = batchMaterials.MatName;
                            boards.BoardsStockQuantity = batchMaterials.Quantity;
                            // An unconstrained batch material gets a stock of 9999 in place of its
                            // quantity.
                            if (batchMaterials.BoardsLimit == BoardsLimitType.Uncostrained)
                            {
                                boards.BoardsStockQuantity = 9999;
                            }
                            boards.BoardsLimit = (int)batchMaterials.BoardsLimit;
                            boards.BoardsType = (int)batchMaterials.BoardsType;
                            // Numbers pass through ToString and FormatHelper.FormatDouble before
                            // being stored as doubles.
                            boards.BoardsLength = FormatHelper.FormatDouble(batchMaterials.BoardsLength.ToString());
                            boards.BoardsWidth = FormatHelper.FormatDouble(batchMaterials.BoardsWidth.ToString());
                            boards.BoardsGrain = (int)batchMaterials.BoardsGrain;
                            boards.BoardsCost = FormatHelper.FormatDouble(batchMaterials.BoardsCost.ToString());

                            // The type test uses the service board, not the batch material, while
                            // the size match uses the batch material's length and width; when
                            // several price settings share that size, the first one wins.
                            if (boardItem.Board.BoardsType == BoardsType.Plate && _optimizationEngineSettingsDto != null &&
                                     _optimizationEngineSettingsDto.IsSetBigboardCost && priceResult.Items.Count > 0 && priceResult.Items.Where(x => x.Length == batchMaterials.BoardsLength && x.Width == batchMaterials.BoardsWidth).Count() > 0)
                            {
                                boards.BoardsCost = Convert.ToDouble(priceResult.Items.Where(x => x.Length == batchMaterials.BoardsLength && x.Width == batchMaterials.BoardsWidth).FirstOrDefault().PriceSetting);
                            }
                            boards.BoardsInformation = batchMaterials.MatName;
                            boards.BoardsParametersName = string.IsNullOrEmpty(batchMaterials.MaterialsParametersName) ? "" : batchMaterials.MaterialsParametersName;
                        }
                        else
                        {
                            // In this path the code is trimmed and upper-cased, whereas the batch
                            // path stores MatCode unchanged.
                            boards.BoardsCode = boardItem.Board.BoardsCode.Trim().ToUpper();
                            boards.BoardsMaterialCode = boardItem.Board.BoardsMaterialCode.Trim();
                            boards.BoardsStockQuantity = Convert.ToInt32(boardItem.Board.BoardsStockQuantity);
                            // Template boards take their stock from the batch material with the
                            // same code, or 0 if none matches; with no batch materials at all they
                            // keep their own stock. Either way, a stock below 1 means no row is
                            // written, e.g. a batch quantity of 0 skips the board.
                            if (boardItem.Board.BoardsType == BoardsType.Template)
                            {
                                if (batchMaterialsResult.Items.Count > 0)
                                {
                                    boards.BoardsStockQuantity = batchMaterialsResult.Items
                                        .Where(x => x.MatCode == boardItem.Board.BoardsCode.Trim()).FirstOrDefault()
                                        ?.Quantity ?? 0;
                                }
                                if (boards.BoardsStockQuantity < 1)
                                {
                                    continue;
                                }
                            }
                            boards.BoardsLimit = (int)boardItem.Board.BoardsLimit;
                            boards.BoardsType = (int)boardItem.Board.BoardsType;
                            boards.BoardsLength = FormatHelper.FormatDouble(boardItem.Board.BoardsLength.ToString());
                            boards.BoardsWidth = FormatHelper.FormatDouble(boardItem.Board.BoardsWidth.ToString());
                            boards.BoardsGrain = (int)boardItem.Board.BoardsGrain;
                            boards.BoardsCost = FormatHelper.FormatDouble(boardItem.Board.BoardsCost.ToString());

                            // Same price override as above, matched on the service board's own
                            // length and width.
                            if (boardItem.Board.BoardsType == BoardsType.Plate && _optimizationEngineSettingsDto != null &&
                                     _optimizationEngineSettingsDto.IsSetBigboardCost && priceResult.Items.Count > 0 && priceResult.Items.Where(x => x.Length == boardItem.Board.BoardsLength && x.Width == boardItem.Board.BoardsWidth).Count() > 0)
                            {
                                boards.BoardsCost = Convert.ToDouble(priceResult.Items.Where(x => x.Length == boardItem.Board.BoardsLength && x.Width == boardItem.Board.BoardsWidth).FirstOrDefault().PriceSetting);
                            }
                            // The board information holds the material code of the board's
                            // Material, which must not be null here.
                            boards.BoardsInformation = boardItem.Material.MaterialsCode;
                            boards.BoardsParametersName = string.IsNullOrEmpty(boardItem.Board.BoardsParametersName) ? "" : boardItem.Board.BoardsParametersName;
                        }

                        // Each new board is submitted on its own, so boards inserted before a
                        // later failure stay written.
                        db.InsertOnSubmit(boards);
                        db.SubmitChanges();
                    }
                }
            }
            // The material is taken from the first board only; with no boards returned, no
            // material row is created.
            if (boardDtoResult.FirstOrDefault() != null)
            {
                var materialDto = boardDtoResult.FirstOrDefault().Material;
                // As with boards, an existing Materials row with this code is left as it is.
                var materials =
                    db.Connection.Query<MaterialsEntity>("SELECT * FROM Materials WHERE MaterialsCode = @MaterialsCode",
                        new { MaterialsCode = materialDto.MaterialsCode })
                        .FirstOrDefault();
                if (materials == null)
                {
                    materials = new MaterialsEntity();
                    materials.MaterialsCode = materialDto.MaterialsCode.Trim();
                    materials.MaterialsDescription = materialDto.MaterialsCode;
                    // The description repeats the code, and thickness is converted to double
                    // before storing.
                    materials.MaterialsThickness = Convert.ToDouble(materialDto.MaterialsThickness);
                    materials.MaterialsGrain = (int)materialDto.MaterialsGrain;
                    materials.MaterialsBookHeight = materialDto.MaterialsBookHeight;
                    materials.MaterialsParametersName = string.IsNullOrEmpty(materialDto.MaterialsParametersName) ? string.Empty : materialDto.MaterialsParametersName;

                    db.InsertOnSubmit(materials);
                    db.SubmitChanges();
                }
            }
            return result;
        }
    }
}
