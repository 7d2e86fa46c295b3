/*
 * Rebuilds the Boards and Materials tables of the optimiser's Access database from a nesting
 * result, and adjusts the saw file and stock records for a list of picture numbers.
 * ImportMaterialStockCustomOptimization2Async and DetalUseBoardAsync follow the same path: find
 * the database under stockPath, empty both tables, collect material codes from the result, import
 * each stock material through ImportMaterialStock2Async, then insert one Boards row per board id
 * used and one Materials row per material not yet present. DetalFileAsync lowers or deletes the
 * stock boards that name each picture, drops that picture's two lines from the .saw file, signs
 * the file and can delete a saw file afterwards. GetTransomPartCount counts one barcode within one
 * saw picture, and GetPictureName builds a zero-padded picture name. Every insert is committed on
 * its own, so each later lookup by code sees the rows written earlier in the same call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Dapper;
using Fentavan.DataCutting.Utility.FileCore.SawFileCopy;
using ELTATO;
using ELTATO.Data;
using ELTATO.DataSign;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.CustomMenu.LicenseVersions;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.CSVOptimizeBoards;
using Fentavan.Optimization.CSVOptimizeMaterials;
using Fentavan.Optimization.CSVOptimizePartsSawPictures;
using Fentavan.Optimization.CSVOptimizeSawPictureBrowses;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.Warehouse.Storehouse;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.Enums;
using Fentavan.iShare.Client.Forms.ProductionScheduling;
using Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using NestingLibPort.Model;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    public partial class CSVOptimizationService : ICSVOptimizationService, ITransientDependency
    {
        /// <summary>
        /// 保存csv并进行优化
        /// </summary>
        /// <param name="backOptimizeCsv"></param>
        /// <param name="dataParams"></param>
        /// <param name="stockPath"></param>
        /// <param name="planNo"></param>
        /// <param name="reportName"></param>
        /// <param name="reportXml"></param>
        /// <param name="optimizeFilePath"></param>
        /// <param name="sawPictureBrowseDtos"></param>
        /// <param name="optimizePartsSawPictureDtos"></param>
        /// <param name="optimizeBoardDtos"></param>
        /// <param name="optimizeMaterialDtos"></param>
        /// <param name="transomProductionBatchDetailPartList"></param>
        /// <param name="offCutOptimizationSettingDto"></param>
        /// <param name="importFileSettingDetailDtos"></param>
        /// <param name="optimizeCallType"></param>
        /// <param name="fCode"></param>
        /// <param name="isAutoOptimize"></param>
        /// <returns></returns>
        public async Task<OperationResult> ImportMaterialStockCustomOptimization2Async(string backOptimizeCsv,
            string[] dataParams,
            string stockPath, string planNo, string reportName, string reportXml, string optimizeFilePath, List<CSVOptimizeSawPictureBrowseDto> sawPictureBrowseDtos
            , List<CSVOptimizePartsSawPictureDto> optimizePartsSawPictureDtos, List<CSVOptimizeBoardDto> optimizeBoardDtos, List<CSVOptimizeMaterialDto> optimizeMaterialDtos
            , List<ProductionBatchDetailPartDto> transomProductionBatchDetailPartList, OffCutOptimizationSettingDto offCutOptimizationSettingDto
            , List<ImportFileSettingDetailDto> importFileSettingDetailDtos, OptimizeCallType optimizeCallType, string fCode, bool isAutoOptimize, bool isDelCRSawFile)
        {
            // With no stockPath directory or no database file, this initial result is returned
            // untouched. Only the per-material import results or the catch block replace it.
            OperationResult operationResult = new OperationResult();
            try
            {
                // An empty or missing stockPath skips all database work, including reading the
                // nesting result below.
                if (!string.IsNullOrEmpty(stockPath) && DirectoryHelper.IsExistDirectory(stockPath))
                {
                    // MdbFile looks for the Access database under stockPath. An empty return means
                    // there is nothing to rebuild, and the method falls through to return the
                    // initial result.
                    string mdbFile = OptimizeHelper.MdbFile(stockPath);

                    //在线优化模式
                    if (!string.IsNullOrEmpty(mdbFile))
                    {
                        // The connection is closed before it is handed to AccessDapper, which is
                        // left to open and use it.
                        OleDbConnection mdbConnection = OleConnectionProvider.GetOleConnection(mdbFile);
                        mdbConnection.Close();
                        using (AccessDapper db = new AccessDapper(mdbConnection))
                        {
                            // The stock tables in the optimiser's Access database are emptied
                            // first, so every run rebuilds them only from the current stock and
                            // result.
                            db.DeleteAllOnSubmit<BoardsEntity>();
                            db.DeleteAllOnSubmit<MaterialsEntity>();
                            // The two deletes are committed before anything else, so the code
                            // lookups further down only find rows written during this call.
                            db.SubmitChanges();

                            var resultEntity = new ResultNestingEntity();
                            // The call reads the nesting result for planNo from optimizeFilePath.
                            // Its unUsedParts and its ResultEitiesDic groups drive every later
                            // step. Each group entry carries a BoardEntity with MatName and
                            // BoardID.
                            var resultNestingEntityDIC = OptimizeHelper.ImportResultNestingEntity(optimizeFilePath, planNo,
                                0, ref resultEntity);

                            // Materials are gathered from both the unused parts and the first
                            // entry of each result group. AddIfNotContains keeps the list free of
                            // duplicates.
                            List<string> materialsCodes = resultNestingEntityDIC.unUsedParts.Select(p => p.MatName)
                                .Distinct().ToList();
                            // FirstOrDefault on an empty result group yields null, and reading
                            // MaterialsCode from it throws. The block at 248 filters out empty
                            // groups, but this one does not.
                            foreach (string item in resultNestingEntityDIC.ResultEitiesDic
                                .Select(p => p.Value.FirstOrDefault().BoardEntity.MatName).Distinct().ToList())
                            {
                                // Example: unused parts in M1, and groups whose first entries are
                                // in M1 and M2, give [M1, M2].
                                materialsCodes.AddIfNotContains(item);
                            }

                            //获取库存材料数据
                            GetListMaterialInput getListMaterialInput = new GetListMaterialInput
                            {
                                materialsCodes = materialsCodes.ToList(),
                                MaterialsType = (int)MaterialsType.Stock
                            };
                            // The query asks only for the collected codes and the Stock material
                            // type. Each material returned is then imported in turn by
                            // ImportMaterialStock2Async, against the same open database.
                            List<MaterialDto> materialDto_List =
                                await _materialAppService.GetMaterialsAsync(getListMaterialInput);

                            List<BoardWithNavigationPropertiesDto> offcutDatas =
                                new List<BoardWithNavigationPropertiesDto>();
                            // Offcuts from storehouses are loaded only when the
                            // Warehouse.Storehouses license is present and at least one enabled
                            // storehouse exists for fCode. Otherwise an empty list is passed on.
                            bool license =
                                await _licenseVersionsAppService.CheckLicenseAsync("Warehouse.Storehouses");
                            if (license)
                            {
                                var deviceLists = await _storehouseAppService
                                    .GetEnableOptimizationStorehouseByCodeAsync(new GetStorehouseInput()
                                    {
                                        FCode = fCode
                                    });
                                if (deviceLists.Count > 0)
                                {
                                    // The code of every enabled storehouse is passed as a bin
                                    // code, so the offcuts of all of them come back in one list.
                                    // That list is shared by every material import below.
                                    offcutDatas = await _boardAppService.GetOffcutByBinCodesDataAsync(
                                        new OffcutByBinCodeDataDto()
                                        {
                                            BinCodes = deviceLists.Select(p => p.Code).ToList()
                                        });
                                }
                            }

                            // The import stops at the first material that returns an error, and
                            // that error becomes the method's result.
                            foreach (MaterialDto materials in materialDto_List)
                            {
                                // Each call writes into the same open db and receives the shared
                                // offcut list and the license flag. The result is overwritten on
                                // every pass, so after the loop it holds the last material's
                                // result. With no materials returned, it keeps its initial value.
                                operationResult =
                                    await ImportMaterialStock2Async(materials, db, fCode, offcutDatas, license);
                                if (operationResult.ResultType == OperationResultType.Error)
                                {
                                    break;
                                }
                            }

                            // Boards and Materials rows from the result are added only after every
                            // material has imported without error. On an Error, the rows already
                            // imported stay committed and the Error is returned as it is.
                            if (operationResult.ResultType == OperationResultType.Error)
                            {
                                return operationResult;
                            }
                            else
                            {
                                #region 调整工艺

                                //调整工艺参数前时，先更新PartCrInfo值
                                await NestingOptimizeJob.AutoUpdatePartCrInfo(planNo);

                                #endregion

                                // With no result groups, the tables hold only what the material
                                // import wrote.
                                if (resultNestingEntityDIC.ResultEitiesDic.Count > 0)
                                {
                                    //根据排版结果添加板材信息
                                    var boardCodesDics = resultNestingEntityDIC.ResultEitiesDic.Values.Select(p =>
                                            p.Select(r => r.BoardEntity))
                                        .Select(q => q.Select(s => s.BoardID));

                                    // Each element is one group's BoardID sequence in layout
                                    // order, repeats included. The sequences are lazy, so the
                                    // group is walked again for the distinct list and once more
                                    // for every count below.
                                    foreach (var fBoardIds in boardCodesDics)
                                    {
                                        // Distinct keeps first-seen order, so each board id of the
                                        // group is looked up and written at most once for that
                                        // group.
                                        List<string> fBoardIdsList = fBoardIds.ToList().Distinct().ToList();
                                        foreach (string boardId in fBoardIdsList)
                                        {
                                            // dealQty is the number of times this board id appears
                                            // in the group's layouts. Example: ids [A, A, B] give
                                            // A 2 and B 1.
                                            int dealQty = fBoardIds.Where(p => p == boardId).Count();
                                            // Empty ids are passed over, with no service lookup
                                            // and no row written.
                                            if (!string.IsNullOrEmpty(boardId))
                                            {
                                                // Guid.Parse throws on an id that is not a GUID; the
                                                // outer catch then turns it into an Error result.
                                                BoardDto boardDto = await _boardAppService.GetAsync(Guid.Parse(boardId));
                                                // An id for which the board service returns null
                                                // adds no row.
                                                if (boardDto != null)
                                                {
                                                    // Dapper maps a matching Boards row onto
                                                    // BoardsEntity. With no match, FirstOrDefault yields
                                                    // null and a new row is built below.
                                                    BoardsEntity boardEntity = db
                                                        .Connection.Query<BoardsEntity>
                                                        ("SELECT * FROM Boards WHERE BoardsCode = @BoardsCode",
                                                            new
                                                            {
                                                                BoardsCode = boardDto.BoardsCode
                                                            })?.FirstOrDefault();
                                                    // A board code already in the Boards table is
                                                    // skipped, so quantities from later groups are not
                                                    // added to it.
                                                    if (boardEntity == null)
                                                    {
                                                        boardEntity = new BoardsEntity();
                                                        boardEntity.BoardsCode = boardDto.BoardsCode.Trim();
                                                        // An offcut takes its material code from its linked
                                                        // material record. Any other board type uses its own
                                                        // BoardsMaterialCode.
                                                        if (boardDto.BoardsType == BoardsType.Offcut)
                                                        {
                                                            // An offcut with no stock left is not written. The
                                                            // decrement to dealQty has no effect, because
                                                            // continue moves straight on to the next id.
                                                            if (boardDto.BoardsStockQuantity < 1)
                                                            {
                                                                dealQty--;
                                                                continue;
                                                            }

                                                            // MaterialId is read with .Value, so an offcut
                                                            // without a material id throws
                                                            // InvalidOperationException. The outer catch returns
                                                            // that as an Error result.
                                                            var materialDto =
                                                                await _materialAppService.GetAsync(boardDto.MaterialId
                                                                    .Value);
                                                            boardEntity.BoardsMaterialCode =
                                                                materialDto.MaterialsCode.Trim();
                                                        }
                                                        else
                                                        {
                                                            boardEntity.BoardsMaterialCode =
                                                                boardDto.BoardsMaterialCode.Trim();
                                                        }

                                                        // Limit, type and grain are stored as int values in
                                                        // the entity.
                                                        boardEntity.BoardsLimit = (int)boardDto.BoardsLimit;
                                                        boardEntity.BoardsType = (int)boardDto.BoardsType;
                                                        // The order quantity is clamped at zero.
                                                        boardEntity.BoardsOrderQuantity =
                                                            dealQty <= 0 ? 0 : dealQty;
                                                        boardEntity.BoardsStockQuantity =
                                                            (int)boardDto.BoardsStockQuantity;
                                                        boardEntity.BoardsLength =
                                                            Convert.ToDouble(boardDto.BoardsLength);
                                                        boardEntity.BoardsWidth = Convert.ToDouble(boardDto.BoardsWidth);
                                                        boardEntity.BoardsGrain = (int)boardDto.BoardsGrain;
                                                        boardEntity.BoardsCost = Convert.ToDouble(boardDto.BoardsCost);
                                                        // BoardsInformation takes the board's own material
                                                        // code untrimmed. It does so even for an offcut,
                                                        // whose BoardsMaterialCode came from the material
                                                        // record instead.
                                                        boardEntity.BoardsInformation =
                                                            boardDto.BoardsMaterialCode;
                                                        // A null or empty parameter name is stored as an
                                                        // empty string, so this property never receives
                                                        // null.
                                                        boardEntity.BoardsParametersName =
                                                            string.IsNullOrEmpty(
                                                                boardDto.BoardsParametersName)
                                                                ? ""
                                                                : boardDto
                                                                    .BoardsParametersName;

                                                        // Submitting each row at once lets the code lookup
                                                        // above find it, so the same board code met in a
                                                        // later group is skipped.
                                                        db.InsertOnSubmit(boardEntity);
                                                        db.SubmitChanges();
                                                    }
                                                }
                                            }
                                        }
                                    }


                                    //添加材料数据
                                    IEnumerable<string> materialIds = resultNestingEntityDIC.ResultEitiesDic
                                        .Where(p => p.Value.Count > 0)
                                        .Select(matKeyValue => matKeyValue.Value.FirstOrDefault().BoardEntity.MatName)
                                        .Distinct();
                                    // Each non-empty group contributes the MatName of its first
                                    // entry. Distinct leaves one pass per material code.
                                    foreach (string matId in materialIds)
                                    {
                                        // A Materials row already present for the code is left as
                                        // it is and not refreshed from the service.
                                        MaterialsEntity materialsEntity = db.Connection.Query<MaterialsEntity>
                                            ("SELECT * FROM Materials WHERE MaterialsCode = @MaterialsCode",
                                                new { MaterialsCode = matId })?.FirstOrDefault();
                                        if (materialsEntity == null)
                                        {
                                            // The list query is filtered by code. The
                                            // exact-equality FirstOrDefault then keeps only the
                                            // entry whose code equals matId, and discards any
                                            // other entries the filter returned.
                                            MaterialDto materialDto = (await _materialAppService.GetListAsync(
                                                new GetMaterialsInput()
                                                {
                                                    MaterialsCode = matId
                                                })).Items.FirstOrDefault(p => p.MaterialsCode == matId);
                                            // A material code the service cannot find is skipped
                                            // rather than failing the run.
                                            if (materialDto == null)
                                            {
                                                continue;
                                            }

                                            materialsEntity = new MaterialsEntity();
                                            // The code is stored trimmed, while the description
                                            // keeps the code untrimmed.
                                            materialsEntity.MaterialsCode = materialDto.MaterialsCode.Trim();
                                            materialsEntity.MaterialsDescription = materialDto.MaterialsCode;
                                            materialsEntity.MaterialsThickness =
                                                Convert.ToDouble(materialDto.MaterialsThickness);
                                            materialsEntity.MaterialsGrain = (int)materialDto.MaterialsGrain;
                                            materialsEntity.MaterialsBookHeight =
                                                materialDto.MaterialsBookHeight;
                                            // A null or empty parameter name becomes string.Empty.
                                            materialsEntity.MaterialsParametersName =
                                                string.IsNullOrEmpty(materialDto.MaterialsParametersName)
                                                    ? string.Empty
                                                    : materialDto.MaterialsParametersName;

                                            // Each material row is committed on its own, so an
                                            // exception later in the loop leaves the earlier rows
                                            // in place.
                                            db.InsertOnSubmit(materialsEntity);
                                            db.SubmitChanges();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is returned as an Error result with its message, not rethrown.
                // Rows already submitted stay in the database.
                operationResult.ResultType = OperationResultType.Error;
                operationResult.Message = ex.Message;
            }

            // The method returns the initial result, the last material import result, or the Error
            // set by the catch block.
            return operationResult;
        }

        /// <summary>
        /// Works on the saw file named after dealPlanNo. For every picture number, it first lowers
        /// or deletes the stock boards whose Information names that picture, then marks the
        /// picture's two saw lines. Once all pictures are done, the marked lines are removed and
        /// the file is rewritten and signed. The stock changes happen only when that saw file
        /// exists. The optional saw file deletion at the end runs either way.
        /// </summary>
        public async Task DetalFileAsync(string optimizeFilePath, string dealPlanNo, List<int> pictures
            , List<CSVOptimizeBoardDto> optimizeBoardDtos, List<ProductionBatchDetailPartDto> transomProductionBatchDetailPartList, bool isDelCRSawFile)
        {
            string cutRiteSawfilePath = Path.Combine(optimizeFilePath, dealPlanNo + ".saw");
            if (File.Exists(cutRiteSawfilePath))
            {
                // The file is read with Encoding.Default and written back with the same encoding,
                // so reading and writing use one encoding.
                List<string> lines =
                    new List<string>(File.ReadAllLines(cutRiteSawfilePath, Encoding.Default));
                List<string> newLines = new List<string>();
                // Pictures are sorted in place, so the caller's list is reordered as well.
                pictures.Sort();
                // The board pass sits inside the picture loop, so every entry of optimizeBoardDtos
                // is checked again for each picture number.
                for (int i = 0; i < pictures.Count; i++)
                {
                    //处理库存板件
                    foreach (var pic in optimizeBoardDtos)
                    {
                        // Information holds space-separated "quantity/picture" tokens. Example:
                        // "2/1 3/4" books 2 boards for picture 1 and 3 for picture 4.
                        var tempInformation = pic.Information.Split(' ');
                        // Two or more tokens take the quantity path below, and a single token
                        // takes the delete path.
                        if (tempInformation.Count() > 1)
                        {
                            foreach (var item in tempInformation)
                            {
                                var tempArry = item.Split('/');
                                // A token without a "/" has no second element, and indexing it
                                // throws.
                                if (tempArry[1] == pictures[i].ToString())
                                {
                                    //剩余库存
                                    PagedResultDto<BoardWithNavigationPropertiesDto> optimizationWithNavigationProperties = await
                                        _boardAppService.GetListAsync(
                                            new GetBoardsInput { ScanBoardsCode = pic.BoardsMaterialCode })
                                        ;
                                    // Stock boards are looked up with ScanBoardsCode set to the
                                    // dto's BoardsMaterialCode. Only the first board found is
                                    // changed.
                                    if (optimizationWithNavigationProperties.Items.Count() > 0)
                                    {
                                        // The running BoardsOrderQuantity on the dto is reduced
                                        // for each matching token across pictures. The stored
                                        // stock is then set to that remainder, not to its own
                                        // stock less the quantity used.
                                        pic.BoardsOrderQuantity =
                                            pic.BoardsOrderQuantity - Convert.ToInt32(tempArry[0]);
                                        var dealBoard =
                                            optimizationWithNavigationProperties.Items.FirstOrDefault();
                                        // Example: BoardsOrderQuantity 5, Information "2/1 3/4"
                                        // and pictures [1, 4]. Picture 1 leaves 3 and updates the
                                        // stock to 3. Picture 4 leaves 0 and deletes the record.
                                        dealBoard.Board.BoardsStockQuantity = pic.BoardsOrderQuantity;
                                        // The update dto is mapped after the stock quantity is
                                        // set, so the update carries the new value.
                                        BoardUpdateDto boardUpdateDto =
                                            _objectMapper
                                                .Map<BoardDto, BoardUpdateDto>(dealBoard.Board);

                                        // If the remainder is zero or less, the stock record is
                                        // deleted instead of updated.
                                        if (pic.BoardsOrderQuantity > 0)
                                        {
                                            //更新库存数据
                                            await _boardAppService.UpdateAsync(dealBoard.Board.Id, boardUpdateDto);
                                        }
                                        else
                                        {
                                            //删除库存数据
                                            await _boardAppService.DeleteAsync(dealBoard.Board.Id);
                                        }
                                    }
                                }
                            }
                        }
                        else if (tempInformation.Length > 0)
                        {
                            // With a single token the matching board is deleted outright, without
                            // comparing the quantity.
                            var tempArry = tempInformation[0].Split('/');
                            // The picture is matched on the text after the slash, compared with
                            // the string form of the picture number.
                            if (tempArry[1] == pictures[i].ToString())
                            {
                                PagedResultDto<BoardWithNavigationPropertiesDto> optimizationWithNavigationProperties = await
                                    _boardAppService.GetListAsync(
                                        new GetBoardsInput { ScanBoardsCode = pic.BoardsMaterialCode })
                                    ;
                                // Only the first board found by ScanBoardsCode is deleted.
                                if (optimizationWithNavigationProperties.Items.Count() > 0)
                                {
                                    //删除库存数据
                                    await _boardAppService.DeleteAsync(
                                        optimizationWithNavigationProperties.Items.First().Board.Id);
                                }
                            }
                        }
                    }

                    //根据图号-0000--查找位置 替换为delete
                    int indexStart = 0; //排版优化行
                    // Lines only ever gain a DELETE suffix inside this loop, so the scan finds the
                    // same start line for each picture.
                    bool indexExist = false;
                    // The scan runs to the end even after the match; indexExist keeps the first
                    // "PTN2" line as the start. If no line contains "PTN2", indexStart stays 0 and
                    // the offsets count from the top of the file.
                    for (int j = 0; j < lines.Count; j++)
                    {
                        //找到PTN2的起始行
                        if (!indexExist && lines[j].Contains("PTN2"))
                        {
                            indexExist = true;
                            indexStart = j;
                        }
                    }

                    // Each picture owns two lines after the first line containing "PTN2"; picture
                    // N maps to indexStart + 2N - 2 and indexStart + 2N - 1. Example: PTN2 found
                    // at line 10, picture 3 marks lines 14 and 15.
                    lines[indexStart + pictures[i] * 2 - 2] = lines[indexStart + pictures[i] * 2 - 2] + "DELETE";
                    // Lines are only marked here and removed after the loop, so the offsets for
                    // later pictures still point at the original lines. A picture number past the
                    // end of the file makes the indexer throw. This method has no catch, so that
                    // exception reaches the caller.
                    lines[indexStart + pictures[i] * 2 - 1] = lines[indexStart + pictures[i] * 2 - 1] + "DELETE";
                }

                // Any line that contains "DELETE" anywhere is dropped, including a line that held
                // that text before marking.
                for (int i = 0; i < lines.Count; i++)
                {
                    // Contains is case-sensitive, so only the upper-case marker removes a line.
                    if (!lines[i].Contains("DELETE"))
                    {
                        newLines.Add(lines[i]);
                    }
                }

                StringBuilder builder = new StringBuilder();
                // FileMode.Create truncates the saw file, so the kept lines fully replace its
                // content. WriteLine after AppendLine leaves one extra blank line at the end.
                FileStream fileStream = new FileStream(cutRiteSawfilePath, FileMode.Create, FileAccess.Write);
                StreamWriter streamWriter = new StreamWriter(fileStream, Encoding.Default);
                foreach (var myline in newLines)
                {
                    builder.AppendLine(myline);
                }

                streamWriter.WriteLine(builder.ToString());
                // Closing the writer flushes the built text to the file before the file is signed.
                streamWriter.Close();
                fileStream.Close();
                //电子签名
                DataSignFactory.SignSawFile(cutRiteSawfilePath, true, false);
            }

            //处理条码文件
            if (isDelCRSawFile)
            {
                //处理拼板生产单号
                string reprintNo = dealPlanNo;
                // For a plan number containing "_C", the text before the first underscore names
                // the base saw file to delete. Example: "P100_C2" deletes "P100.saw".
                if (dealPlanNo.Contains("_C"))
                {
                    reprintNo = dealPlanNo.Split('_')[0];
                }

                // Without "_C", this path is the saw file rewritten and signed above, so that same
                // file is deleted.
                string reprintSawfilePath = Path.Combine(optimizeFilePath, reprintNo + ".saw");
                if (File.Exists(reprintSawfilePath))
                {
                    File.Delete(reprintSawfilePath);
                }
            }
        }

        /// <summary>
        /// 统计条码数量
        /// </summary>
        /// <param name="barCode"></param>
        /// <param name="boardsPictureNumber">板件id</param>
        /// <param name="optSawFile">器材图</param>
        /// <returns></returns>
        public int GetTransomPartCount(string barCode, int boardsPictureNumber, string optSawFile)
        {
            // The picture number starts at 1 and is turned into a 0-based index. A value of 0 or
            // one past the last picture makes ElementAt throw.
            boardsPictureNumber--; //器材图索引

            // partBarCodes only ever holds the one picture string read below, so the outer loop
            // runs once.
            List<string> partBarCodes = new List<string>();
            int transomBardSameCoont = 0;
            int transomPartCount = 0;
            // With no saw file the method returns 0.
            if (File.Exists(optSawFile))
            {
                // SawStrs and PartInfos are both read at the same picture index, so the barcode
                // string and the pattern info refer to the same picture.
                SawDeserializerCopy sawDeserializer =
                    new SawDeserializerCopy(optSawFile);
                // Brackets, "!" and ">" are removed and "<" becomes a comma, so the codes can be
                // split on commas below.
                string item = sawDeserializer.SawFile.SawStrs.ElementAt(boardsPictureNumber).Replace("(", "")
                    .Replace(")", "")
                    .Replace("!", "").Replace("<", ",").Replace(">", "");
                item = DealSawValue(item);
                partBarCodes.Add(item);

                foreach (var bardSubCode in partBarCodes)
                {
                    // The match count is reset for each entry, and the value left by the last
                    // entry is what the method returns.
                    transomBardSameCoont = 0;
                    // Only exact whole-code matches are counted.
                    foreach (var code in bardSubCode.Split(','))
                    {
                        //找相同全条码数量
                        if (code == barCode)
                        {
                            transomBardSameCoont++;
                            // Each match is also written to the console.
                            Console.WriteLine(code);
                        }
                    }

                    //优化每排器材图的使用件数
                    var ptn2 = sawDeserializer.SawFile.PartInfos.ElementAt(boardsPictureNumber);
                    if (ptn2 != null)
                    {
                        // transomPartCount multiplies the matches by the pattern's PanelQuantity,
                        // but the method returns the raw match count.
                        transomPartCount = transomPartCount + (transomBardSameCoont * ptn2.PanelQuantity);
                    }
                }
            }

            // The result is the number of matches within the single picture read, or 0 if the file
            // does not exist.
            return transomBardSameCoont;
        }

        /// <summary>
        /// 获取板件图名称
        /// </summary>
        /// <param name="dealPlanNo">生产单号</param>
        /// <param name="picture">图纸索引</param>
        /// <returns></returns>
        public string GetPictureName(string dealPlanNo, int picture)
        {
            string pictureName = string.Empty;
            // The number is zero-padded to five digits after a hyphen. Example: plan "P1" and
            // picture 12 give "P1-00012". Numbers with five or more digits are not padded.
            int pictureLength = picture.ToString().Length;
            // The width comes from the string length of picture, so a minus sign counts as a
            // digit. Example: plan "P1" and picture -5 give "P1-000-5".
            if (pictureLength == 1)
            {
                pictureName = dealPlanNo + "-0000" + picture.ToString();
            }
            else if (pictureLength == 2)
            {
                pictureName = dealPlanNo + "-000" + picture.ToString();
            }
            else if (pictureLength == 3)
            {
                pictureName = dealPlanNo + "-00" + picture.ToString();
            }
            else if (pictureLength == 4)
            {
                pictureName = dealPlanNo + "-0" + picture.ToString();
            }
            else
            {
                // Example: plan "P1" and picture 123456 give "P1-123456".
                pictureName = dealPlanNo + "-" + picture.ToString();
            }

            return pictureName;
        }

        /// <summary>
        /// 处理余料替代数据
        /// </summary>
        /// <param name="stockPath"></param>
        /// <param name="result"></param>
        /// <param name="optimizationType"></param>
        /// <returns></returns>
        public async Task<OperationResult> DetalUseBoardAsync(string stockPath, ResultNestingEntityDIC result,
            string optimizationType, string fCode)
        {
            // Unlike the import method, the nesting result arrives as the result argument instead
            // of being read from a file. AutoUpdatePartCrInfo is not called before boards are
            // added.
            var operationResult = new OperationResult(OperationResultType.Success);
            try
            {
                //更新库存表没在sqlite库中执行
                if (!string.IsNullOrEmpty(stockPath) && DirectoryHelper.IsExistDirectory(stockPath))
                {
                    string mdbFile = OptimizeHelper.MdbFile(stockPath);
                    //在线优化模式
                    if (!string.IsNullOrEmpty(mdbFile))
                    {
                        OleDbConnection mdbConnection = OleConnectionProvider.GetOleConnection(mdbFile);
                        mdbConnection.Close();
                        using (AccessDapper db = new AccessDapper(mdbConnection))
                        {
                            db.DeleteAllOnSubmit<BoardsEntity>();
                            db.DeleteAllOnSubmit<MaterialsEntity>();
                            // Both tables are emptied on every call, so running this after the
                            // import method replaces everything the import wrote.
                            db.SubmitChanges();

                            //获取已读取的板库材料种类
                            List<string> materialsCodes = result.unUsedParts.Select(p => p.MatName).Distinct()
                                .ToList();
                            // Unlike the later material loop, this selection does not guard
                            // against empty groups, so an empty group throws here.
                            foreach (string item in result.ResultEitiesDic
                                .Select(p => p.Value.FirstOrDefault().BoardEntity.MatName).Distinct().ToList())
                            {
                                materialsCodes.AddIfNotContains(item);
                            }

                            //获取库存材料数据
                            GetListMaterialInput getListMaterialInput = new GetListMaterialInput
                            {
                                materialsCodes = materialsCodes.ToList(),
                                MaterialsType = (int)MaterialsType.Stock
                            };
                            // As in the import method, only stock materials for the collected
                            // codes are requested, and each is imported below.
                            List<MaterialDto> materialDto_List =
                                await _materialAppService.GetMaterialsAsync(getListMaterialInput);

                            List<BoardWithNavigationPropertiesDto> offcutDatas =
                                new List<BoardWithNavigationPropertiesDto>();
                            bool license =
                                await _licenseVersionsAppService.CheckLicenseAsync("Warehouse.Storehouses");
                            // Offcuts are loaded only with the Warehouse.Storehouses license and
                            // at least one enabled storehouse for fCode. Otherwise the list stays
                            // empty.
                            if (license)
                            {
                                var deviceLists = await _storehouseAppService
                                    .GetEnableOptimizationStorehouseByCodeAsync(new GetStorehouseInput()
                                    {
                                        FCode = fCode
                                    });
                                if (deviceLists.Count > 0)
                                {
                                    offcutDatas = await _boardAppService.GetOffcutByBinCodesDataAsync(
                                        new OffcutByBinCodeDataDto()
                                        {
                                            BinCodes = deviceLists.Select(p => p.Code).ToList()
                                        });
                                }
                            }

                            foreach (MaterialDto materials in materialDto_List)
                            {
                                // The result is replaced on each pass. The first Error stops the
                                // loop and is returned below, with the earlier imports left
                                // committed.
                                operationResult =
                                    await ImportMaterialStock2Async(materials, db, fCode, offcutDatas, license);
                                if (operationResult.ResultType == OperationResultType.Error)
                                {
                                    break;
                                }
                            }

                            if (operationResult.ResultType == OperationResultType.Error)
                            {
                                return operationResult;
                            }
                            else
                            {
                                // Board rows are built as in the import method: one row per
                                // distinct non-empty board id per group, skipped when its code is
                                // already in Boards.
                                if (result.ResultEitiesDic.Count > 0)
                                {
                                    //根据排版结果添加板材信息
                                    var boardCodesDics = result.ResultEitiesDic.Values.Select(p =>
                                            p.Select(r => r.BoardEntity))
                                        .Select(q => q.Select(s => s.BoardID));

                                    foreach (var fBoardIds in boardCodesDics)
                                    {
                                        List<string> fBoardIdsList = fBoardIds.ToList().Distinct().ToList();
                                        foreach (string boardId in fBoardIdsList)
                                        {
                                            // Example: a group with ids [A, B, A] writes A with
                                            // order quantity 2 and B with order quantity 1.
                                            int dealQty = fBoardIds.Where(p => p == boardId).Count();
                                            if (!string.IsNullOrEmpty(boardId))
                                            {
                                                // An id that is not a GUID throws here, and the
                                                // catch turns it into an Error result.
                                                BoardDto boardDto = await _boardAppService.GetAsync(Guid.Parse(boardId));
                                                if (boardDto != null)
                                                {
                                                    BoardsEntity boardEntity = db
                                                        .Connection.Query<BoardsEntity>
                                                        ("SELECT * FROM Boards WHERE BoardsCode = @BoardsCode",
                                                            new
                                                            {
                                                                BoardsCode = boardDto.BoardsCode
                                                            })?.FirstOrDefault();
                                                    if (boardEntity == null)
                                                    {
                                                        boardEntity = new BoardsEntity();
                                                        boardEntity.BoardsCode = boardDto.BoardsCode.Trim();
                                                        // Offcuts with stock below 1 are left out. Other
                                                        // offcuts take their material code from the linked
                                                        // material record, whose MaterialId must have a
                                                        // value.
                                                        if (boardDto.BoardsType == BoardsType.Offcut)
                                                        {
                                                            if (boardDto.BoardsStockQuantity < 1)
                                                            {
                                                                dealQty--;
                                                                continue;
                                                            }

                                                            var materialDto =
                                                                await _materialAppService.GetAsync(boardDto.MaterialId
                                                                    .Value);
                                                            boardEntity.BoardsMaterialCode =
                                                                materialDto.MaterialsCode.Trim();
                                                        }
                                                        else
                                                        {
                                                            boardEntity.BoardsMaterialCode =
                                                                boardDto.BoardsMaterialCode.Trim();
                                                        }

                                                        boardEntity.BoardsLimit = (int)boardDto.BoardsLimit;
                                                        boardEntity.BoardsType = (int)boardDto.BoardsType;
                                                        // The order quantity is the id's count within its
                                                        // group, clamped at zero.
                                                        boardEntity.BoardsOrderQuantity =
                                                            dealQty <= 0 ? 0 : dealQty;
                                                        boardEntity.BoardsStockQuantity =
                                                            (int)boardDto.BoardsStockQuantity;
                                                        boardEntity.BoardsLength =
                                                            Convert.ToDouble(boardDto.BoardsLength);
                                                        boardEntity.BoardsWidth = Convert.ToDouble(boardDto.BoardsWidth);
                                                        boardEntity.BoardsGrain = (int)boardDto.BoardsGrain;
                                                        boardEntity.BoardsCost = Convert.ToDouble(boardDto.BoardsCost);
                                                        boardEntity.BoardsInformation =
                                                            boardDto.BoardsMaterialCode;
                                                        boardEntity.BoardsParametersName =
                                                            string.IsNullOrEmpty(
                                                                boardDto.BoardsParametersName)
                                                                ? ""
                                                                : boardDto
                                                                    .BoardsParametersName;

                                                        // Each row is committed at once, so a repeated code
                                                        // in a later group finds it and is skipped.
                                                        db.InsertOnSubmit(boardEntity);
                                                        db.SubmitChanges();
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    //添加材料数据
                                    IEnumerable<string> materialIds = result.ResultEitiesDic
                                        .Select(matKeyValue => matKeyValue.Value.FirstOrDefault()?.BoardEntity.MatName)
                                        .Where(matCode => !string.IsNullOrEmpty(matCode))
                                        .Distinct();
                                    // Before Distinct, the ?. and the empty-string filter drop
                                    // groups with no entries and entries whose MatName is null or
                                    // empty.
                                    foreach (string matId in materialIds)
                                    {
                                        MaterialsEntity materialsEntity = db.Connection.Query<MaterialsEntity>
                                            ("SELECT * FROM Materials WHERE MaterialsCode = @MaterialsCode",
                                                new { MaterialsCode = matId })?.FirstOrDefault();
                                        // Only codes with no Materials row yet are fetched from
                                        // the service and inserted.
                                        if (materialsEntity == null)
                                        {
                                            MaterialDto materialDto = (await _materialAppService.GetListAsync(
                                                new GetMaterialsInput()
                                                {
                                                    MaterialsCode = matId
                                                })).Items.FirstOrDefault(p => p.MaterialsCode == matId);
                                            // A material code the service cannot match exactly is
                                            // skipped without failing the call.
                                            if (materialDto == null)
                                            {
                                                continue;
                                            }

                                            materialsEntity = new MaterialsEntity();
                                            // The code is trimmed and the description keeps the
                                            // raw code. A null or empty parameter name becomes
                                            // string.Empty.
                                            materialsEntity.MaterialsCode = materialDto.MaterialsCode.Trim();
                                            materialsEntity.MaterialsDescription = materialDto.MaterialsCode;
                                            materialsEntity.MaterialsThickness =
                                                Convert.ToDouble(materialDto.MaterialsThickness);
                                            materialsEntity.MaterialsGrain = (int)materialDto.MaterialsGrain;
                                            materialsEntity.MaterialsBookHeight =
                                                materialDto.MaterialsBookHeight;
                                            materialsEntity.MaterialsParametersName =
                                                string.IsNullOrEmpty(materialDto.MaterialsParametersName)
                                                    ? string.Empty
                                                    : materialDto.MaterialsParametersName;

                                            // Rows are committed one at a time, so earlier
                                            // material rows survive a later exception.
                                            db.InsertOnSubmit(materialsEntity);
                                            db.SubmitChanges();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The result starts as Success, so with no stock path or no database file the
                // method reports success without doing anything.
                operationResult.ResultType = OperationResultType.Error;
                operationResult.Message = ex.Message;
            }

            // The method returns Success, the last material import result, or the Error set in the
            // catch.
            return operationResult;
        }
    }
}
