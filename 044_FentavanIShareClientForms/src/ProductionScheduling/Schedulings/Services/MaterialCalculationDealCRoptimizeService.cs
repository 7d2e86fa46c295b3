/*
 * Turns an optimizer result database, opened over OleDb, into material calculation detail rows for
 * a plan. Three readers load the material summary, pattern summary and board summary tables. Each
 * reader looks the table up by its Chinese name and then by its English name, and maps columns by
 * position into DTOs. The entry method runs the readers in that order on one connection. It groups
 * the pattern rows by material, fills each group from the material and board rows, and hands the
 * result to the calculation service. When no pattern rows come back, it returns a failed result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.Utility.Data;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.ProductionScheduling.OptimizeBoards;
using Fentavan.ProductionScheduling.OptimizeMaterials;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.OptimizeSawPictureBrowses;
using Fentavan.SplitOrder.MaterialCalculationDetails;
using Fentavan.SplitOrder.MaterialCalculationQueues;
using Fentavan.SplitOrder.MaterialCalculations;
using Fentavan.SplitOrder.Settings;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services
{
    /// <summary>
    /// Outcome of a calculation. The success flag and the message are set here only for the case
    /// with no pattern rows; otherwise the calculation service supplies the result.
    /// </summary>
    public class CalculationOrdersMaterialResult
    {
        public bool IsScucess { get; set; }
        public string Msg { get; set; }

    }

    public class MaterialCalculationDealCRoptimizeService : IMaterialCalculationDealCRoptimizeService, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private ICalculationOrdersMaterialService _calculationOrdersMaterialService;
        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;
        private Fentavan.Optimization.Boards.IBoardAppService _boardAppServiceAll;

        public MaterialCalculationDealCRoptimizeService(ILocalizationConfiguration l,
            ICalculationOrdersMaterialService
                calculationOrdersMaterialService,
            ISplitOrderSettingsAppService
                splitOrderSettingsAppService,
            Fentavan.Optimization.Boards.IBoardAppService boardAppService
        )
        {
            this._boardAppServiceAll = boardAppService;
            this._splitOrderSettingsAppService = splitOrderSettingsAppService;
            L = l;
            this._calculationOrdersMaterialService = calculationOrdersMaterialService;
        }

        /// <summary>
        /// Reads the material summary table into one DTO per row. It returns an empty list when
        /// neither table name exists, and throws a localized error when the table has fewer than 28
        /// columns. Values are taken by position, so the column order of the table must match the
        /// indexes below.
        /// </summary>
        private async Task<List<OptimizeMaterialDto>> MaterialReader(OleDbConnection conn,
            OptimizeQueueDto optimizeQueueEntity,
            string optimizeParameter, ILocalizationConfiguration L)
        {
            var optimizeMaterialDtosList = new List<OptimizeMaterialDto>();
            var sqlString = CheckMultipTable(conn, "材料报表",
                "Material summary");
            if (sqlString.IsNullOrEmpty())
            {
                return optimizeMaterialDtosList;
            }

            OleDbCommand cmd = new OleDbCommand(sqlString, conn);
            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.FieldCount < 28)
            {
                throw new Exception(L["Optimization::CRDataFormatValidation4"]);
            }

            while (dr.Read())
            {
                var optimizeMaterialDto = new OptimizeMaterialDto();
                optimizeMaterialDto.BatchIndex = (FormatHelper.Formate<int>(dr[0]));
                optimizeMaterialDto.MaterialIndex = (FormatHelper.Formate<int>(dr[1]));
                optimizeMaterialDto.PartsQty = (FormatHelper.Formate<int>(dr[2]));
                // Columns 3, 5, 8, 11, 12 and 13 are converted as int and then widened to double,
                // so these DTO values are always whole numbers.
                optimizeMaterialDto.PartsLength = (double)(FormatHelper.Formate<int>(dr[3]));
                optimizeMaterialDto.PartsArea = (FormatHelper.Formate<double>(dr[4]));
                optimizeMaterialDto.PartsWorkpiece = (double)FormatHelper.Formate<int>(dr[5]);
                optimizeMaterialDto.BoardQtys = (FormatHelper.Formate<int>(dr[6]));
                optimizeMaterialDto.BoardArea =
                    FormatHelper.Formate<double>(dr[7]);
                optimizeMaterialDto.BoardWorkpiece =
                    (double)FormatHelper.Formate<int>(dr[8]);
                optimizeMaterialDto.Cycle = (FormatHelper.Formate<int>(dr[9]));
                optimizeMaterialDto.CutPictureQtys = (FormatHelper.Formate<int>(dr[10]));
                optimizeMaterialDto.CutTime = (double)FormatHelper.Formate<int>(dr[11]);
                optimizeMaterialDto.CutCost = (double)FormatHelper.Formate<int>(dr[12]);
                optimizeMaterialDto.Scrap = (double)FormatHelper.Formate<int>(dr[13]);
                optimizeMaterialDto.MaterialCode = (FormatHelper.Formate<string>(dr[14]));
                optimizeMaterialDto.BoardsQty = (FormatHelper.Formate<double>(dr[15]));
                optimizeMaterialDto.BoardsM2 = (FormatHelper.Formate<double>(dr[16]));
                optimizeMaterialDto.BoardsArea = (FormatHelper.Formate<double>(dr[17]));
                optimizeMaterialDto.BoardsM3 = (FormatHelper.Formate<double>(dr[18]));
                optimizeMaterialDto.BoardsWorkpiece =
                    (FormatHelper.Formate<double>(dr[19]));
                optimizeMaterialDto.RemainingQty =
                    (FormatHelper.Formate<int>(dr[20]));
                optimizeMaterialDto.RemainingArea =
                    (FormatHelper.Formate<double>(dr[21]));
                optimizeMaterialDto.RemainingArea =
                    (FormatHelper.Formate<double>(dr[22]));
                optimizeMaterialDto.RemainingM3 =
                    (FormatHelper.Formate<double>(dr[23]));
                optimizeMaterialDto.RemainingWorkpiece =
                    (FormatHelper.Formate<double>(dr[24]));
                optimizeMaterialDto.Scrap2 =
                    (FormatHelper.Formate<double>(dr[25]));
                optimizeMaterialDto.Remaining = (FormatHelper.Formate<double>(dr[26]));
                optimizeMaterialDto.BoardsUtilization =
                    (FormatHelper.Formate<double>(dr[27]));
                // Every row is stamped with the read time, the queue's plan number and the
                // optimize parameter, which ties it to this optimization run.
                optimizeMaterialDto.CreationTime = DateTime.Now;
                optimizeMaterialDto.PlanNo = optimizeQueueEntity.PlanNo;
                optimizeMaterialDto.OptimizeParameter = optimizeParameter;
                optimizeMaterialDtosList.Add(optimizeMaterialDto);
            }

            dr.Close();
            return optimizeMaterialDtosList;
        }

        /// <summary>
        /// Reads the pattern summary table. It needs at least 18 columns, and columns 9 and 11 are
        /// not read. It is called with T set to OptimizeSawPictureBrowseDto, so the as-cast on
        /// return yields the built list; on a missing table that list is empty. Unlike the other
        /// readers, it does not set a plan number.
        /// </summary>
        private async Task<List<T>> SawPictureBrowseReader<T>(OleDbConnection conn,
            OptimizeQueueDto optimizeQueueEntity, string filename,
            string optimizeParameter, ILocalizationConfiguration L)
            where T : new()
        {
            var OptimizeSawPictureBrowseDtoList = new List<OptimizeSawPictureBrowseDto>();
            var sqlString = CheckMultipTable(conn, "锯切图案纵览",
                "Pattern summary");
            if (sqlString.IsNullOrEmpty())
            {
                return OptimizeSawPictureBrowseDtoList as List<T>;
            }

            OleDbCommand cmd = new OleDbCommand(sqlString, conn);
            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.FieldCount < 18)
            {
                throw new Exception(L["Optimization::CRDataFormatValidation1"]);
            }

            while (dr.Read())
            {
                var OptimizeSawPictureBrowseDto = new OptimizeSawPictureBrowseDto();
                OptimizeSawPictureBrowseDto.BatchIndex = (FormatHelper.Formate<short>(dr[0]));
                OptimizeSawPictureBrowseDto.MaterialIndex = (FormatHelper.Formate<short>(dr[1]));
                OptimizeSawPictureBrowseDto.Pictures = (FormatHelper.Formate<int>(dr[2]));
                OptimizeSawPictureBrowseDto.MaterialCode = (FormatHelper.Formate<string>(dr[3]));
                // Length, width, scrap and the time and utilization columns are read as float and
                // widened to nullable double.
                OptimizeSawPictureBrowseDto.Length =
                    (double?)(FormatHelper.Formate<float>(dr[4]));
                OptimizeSawPictureBrowseDto.Width =
                    (double?)(FormatHelper.Formate<float>(dr[5]));
                OptimizeSawPictureBrowseDto.Scrap =
                    (double?)(FormatHelper.Formate<float>(dr[6]));
                OptimizeSawPictureBrowseDto.BoardsQty =
                    (FormatHelper.Formate<int>(dr[7]));
                OptimizeSawPictureBrowseDto.Cycle =
                    (FormatHelper.Formate<int>(dr[8]));
                OptimizeSawPictureBrowseDto.DieCutting =
                    (FormatHelper.Formate<int>(dr[10]));
                OptimizeSawPictureBrowseDto.TotalHours =
                    (double?)FormatHelper.Formate<float>(dr[12]);
                OptimizeSawPictureBrowseDto.OpenWorkPiece =
                    (FormatHelper.Formate<int>(dr[13]));
                OptimizeSawPictureBrowseDto.SawInformation =
                    (FormatHelper.Formate<string>(dr[14]));
                OptimizeSawPictureBrowseDto.Hours =
                    (double?)FormatHelper.Formate<float>(dr[15]);
                OptimizeSawPictureBrowseDto.CncHours =
                    (double?)FormatHelper.Formate<float>(dr[16]);
                OptimizeSawPictureBrowseDto.BoardsUtilization =
                    (double?)FormatHelper.Formate<float>(dr[17]);
                OptimizeSawPictureBrowseDto.CreationTime = DateTime.Now;
                OptimizeSawPictureBrowseDto.OptimizeParameter = optimizeParameter;
                OptimizeSawPictureBrowseDtoList.Add(OptimizeSawPictureBrowseDto);
            }

            dr.Close();
            return OptimizeSawPictureBrowseDtoList as List<T>;
        }

        /// <summary>
        /// Reads the board summary table, which needs at least 15 columns. Each row is stamped with
        /// the queue's plan number and work order number.
        /// </summary>
        private async Task<List<OptimizeBoardDto>> BoardReader(OleDbConnection conn,
            OptimizeQueueDto optimizeQueueEntity,
            string optimizeParameter, ILocalizationConfiguration L)
        {
            var OptimizeBoardDto_List =
                new List<OptimizeBoardDto>();
            string sqlString =
                CheckMultipTable(conn, "板材报表", "Board summary");
            if (sqlString.IsNullOrEmpty())
            {
                return OptimizeBoardDto_List;
            }

            OleDbCommand cmd = new OleDbCommand(sqlString, conn);
            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.FieldCount < 15)
            {
                throw new Exception(L["Optimization::CRDataFormatValidation4"]);
            }

            // The board catalog is fetched once before the loop rather than once per row.
            var boardDtos = await _boardAppServiceAll.GetBoardsAsync();
            while (dr.Read())
            {
                var OptimizeBoardDto = new OptimizeBoardDto();
                OptimizeBoardDto.BatchIndex = (FormatHelper.Formate<int>(dr[0]));
                OptimizeBoardDto.MaterialIndex = (FormatHelper.Formate<int>(dr[1]));
                OptimizeBoardDto.Qty = (FormatHelper.Formate<int>(dr[2]));
                // Trailing spaces are trimmed from the board material code. The entry method
                // matches this code against the pattern material code, so padding would stop the
                // codes from being equal.
                OptimizeBoardDto.BoardsMaterialCode =
                    (FormatHelper.Formate<string>(dr[3])).TrimEnd();
                OptimizeBoardDto.BoardsLength =
                    (FormatHelper.Formate<double>(dr[4]));
                OptimizeBoardDto.BoardsWidth =
                    (FormatHelper.Formate<double>(dr[5]));
                OptimizeBoardDto.Information =
                    (FormatHelper.Formate<string>(dr[6]));
                OptimizeBoardDto.BoardsStockQuantity =
                    (FormatHelper.Formate<int>(dr[7]));
                OptimizeBoardDto.BoardsOrderQuantity =
                    (FormatHelper.Formate<int>(dr[8]));
                OptimizeBoardDto.BoardTotalLength =
                    (FormatHelper.Formate<double>(dr[9]));
                OptimizeBoardDto.BoardsAreaM2 =
                    (FormatHelper.Formate<double>(dr[10]));
                OptimizeBoardDto.BoardsCost =
                    (FormatHelper.Formate<double>(dr[11]));
                OptimizeBoardDto.BoardsTotalCost =
                    (FormatHelper.Formate<double>(dr[12]));
                OptimizeBoardDto.Parameter =
                    (FormatHelper.Formate<string>(dr[13]));
                OptimizeBoardDto.BoardsCost2 =
                    (FormatHelper.Formate<double>(dr[14]));
                OptimizeBoardDto.CreationTime = DateTime.Now;
                OptimizeBoardDto.PlanNo = optimizeQueueEntity.PlanNo;
                var boardDto = boardDtos.FirstOrDefault(d => d.BoardsCode == OptimizeBoardDto.BoardsMaterialCode);
                OptimizeBoardDto.Wono = optimizeQueueEntity.Wono;
                OptimizeBoardDto_List.Add(OptimizeBoardDto);
            }

            dr.Close();
            return OptimizeBoardDto_List;
        }

        private bool CheckTable(OleDbConnection conn, string tableName)
        {
            // Filters the connection's schema to user tables with exactly this name, which
            // excludes views and system tables.
            DataTable tables = conn.GetSchema("Tables");
            DataRow[] rows = tables.Select(string.Format("TABLE_TYPE='TABLE' and TABLE_NAME='{0}'", tableName));
            if (rows.Length > 0) return true;
            return false;
        }

        private string CheckMultipTable(OleDbConnection conn, string cnString, string enString)
        {
            // The Chinese name is tried first and used unbracketed. The English names contain
            // spaces, so they are wrapped in brackets. An empty string tells each reader that
            // neither table exists.
            if (CheckTable(conn, cnString))
                return "select * from {0}".FormatWith(cnString);
            if (CheckTable(conn, enString))
                return "select * from [{0}]".FormatWith(enString);
            return string.Empty;
        }

        /// <summary>
        /// Reads the materials, patterns and boards in that order, and each reader closes its data
        /// reader before the next command runs. A missing table or a table with too few columns
        /// ends the whole call with the readers' exception or with an empty list. Only the pattern
        /// rows decide whether a calculation happens.
        /// </summary>
        public async Task<CalculationOrdersMaterialResult>
            DealMaterialCalculationDealCRoptimizeResultAsync(OleDbConnection conn,
                OptimizeQueueDto optimizeQueueEntity, string filename,
                string optimizeParameter)
        {
            var optimizeMaterialResult =
                await MaterialReader(conn, optimizeQueueEntity, optimizeParameter, L);
            var sawPictureBrowResult =
                await this.SawPictureBrowseReader<OptimizeSawPictureBrowseDto>(conn, optimizeQueueEntity, filename,
                    optimizeParameter, L);
            var boardResult = await BoardReader(conn, optimizeQueueEntity, optimizeParameter, L);
            if (sawPictureBrowResult != null && sawPictureBrowResult.Any())
            {
                var splitOrderSettings = await _splitOrderSettingsAppService.GetAsync();
                // Pattern rows are grouped by material code and material index together. The same
                // code under two indexes therefore gives two detail rows.
                var sawPictureBrowListGroup = sawPictureBrowResult.GroupBy(c => new
                {
                    c.MaterialCode
                    , c.MaterialIndex
                }).ToList();
                var MaterialCalcDetailDtoAllList =
                    new List<MaterialCalculationDetailDto>();
                foreach (var sawPictureBrowItem in sawPictureBrowListGroup)
                {
                    var d = new MaterialCalculationDetailDto();
                    // Cnt is the sum of BoardsQty in the group. For example, two patterns with 3
                    // and 5 boards give Cnt 8. A null BoardsQty throws here, because Value is
                    // read.
                    d.Cnt = (float)(sawPictureBrowItem.ToList().Sum(item => item.BoardsQty.Value));
                    d.ItemType = ItemType.Board;
                    d.MCNO = optimizeQueueEntity.PlanNo;
                    // The first material summary row with the same material index supplies the
                    // item code. The int index on that row and the short index on the pattern
                    // compare by value. Without a match, the pattern's own material code is used.
                    var materialEntity = optimizeMaterialResult.FirstOrDefault(d1 =>
                        (d1.MaterialIndex) == sawPictureBrowItem.Key.MaterialIndex);
                    d.ItemCode = materialEntity != null ? materialEntity.MaterialCode : sawPictureBrowItem.Key.MaterialCode;
                    d.ItemName = sawPictureBrowItem.Key.MaterialCode;
                    // With automatic entry into the optimize queue turned on, the name and code
                    // are chosen differently. ItemName becomes the material code. ItemCode becomes
                    // the Information of the first board row whose trimmed code equals the pattern
                    // code, and Total becomes that board's area in m2. Without a board match,
                    // ItemCode is the pattern code and Total is 0.
                    if (splitOrderSettings != null && splitOrderSettings.AutomaticSplitOrderSettingDto
                        .IsAutomaticEnterOptimizeQueue)
                    {
                        d.ItemName = materialEntity != null ? materialEntity.MaterialCode : sawPictureBrowItem.Key.MaterialCode;
                        var boardDto =
                            boardResult.FirstOrDefault(d1 => d1.BoardsMaterialCode == sawPictureBrowItem.Key.MaterialCode);
                        d.ItemCode = boardDto == null ? sawPictureBrowItem.Key.MaterialCode : boardDto.Information;
                        d.Total = boardDto == null ? 0 : boardDto.BoardsAreaM2;
                    }

                    MaterialCalcDetailDtoAllList.Add(d);
                }

                // All detail rows go to the calculation service together as a self-optimize run on
                // the CR channel under the plan number, and its result is returned as is.
                return await _calculationOrdersMaterialService
                    .CalculationOrdersMaterialAsync(CalculationNodeType.SelfOptimize,
                        CalculationChannel.CR, MaterialCalcDetailDtoAllList, null,
                        optimizeQueueEntity.PlanNo);
            }

            // Reached only when the pattern table is missing or has no rows. The material and
            // board rows read above are then dropped.
            return new CalculationOrdersMaterialResult()
            {
                IsScucess = false, Msg = "NOT OPTIMIZE Result"
            };
        }
    }
}
