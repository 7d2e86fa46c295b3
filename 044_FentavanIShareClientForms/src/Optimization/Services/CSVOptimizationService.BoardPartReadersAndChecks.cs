/*
 * Loads an optimizer's report tables from an Access database over OleDb into board, part and
 * machine-loading DTOs, rebuilds the material and board stock of a stock database, and
 * cross-checks the saw files an optimization produced. The three readers share one pattern.
 * CheckMultipTable picks whichever of a Chinese or English table name exists and returns a
 * select-all query, and an empty query yields an empty list. A column count below the minimum
 * throws, and each row gets a plan number that is either passed in or looked up by batch index.
 * The two CheckOptimizedData overloads read the .Saw and _C.Saw pattern files under the configured
 * saw path, using a per-plan subfolder when IsGenerateSawFolder is set. The bool overload compares
 * per-barcode quantities with the queue CSVs, while the int overload returns a total part count
 * built with DealSawValue and DealPartCountSaw2.
 */
using Volo.Abp.DependencyInjection;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Fentavan.Optimization.CSVOptimizeBoards;
using Fentavan.Optimization.CSVOptimizeParts;
using Fentavan.Optimization.CSVOptimizeSawloadings;
using Fentavan.Optimization.CSVOptimizeBatchBrowses;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Utility.IO;
using ELTATO.Helpers;
using ELTATO.Data;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using Fentavan.Utility.Data;

using System.IO;
using Fentavan.Optimization.Boards;

using Fentavan.Optimization.Materials;
using Fentavan.Optimization.Settings;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.CsvOptimizeFileHelper;
using Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.Warehouse.Storehouse;
using Fentavan.DataCutting.Utility.FileCore.SawFileCopy;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    public partial class CSVOptimizationService :ICSVOptimizationService, ITransientDependency
    {
        /// <summary>
        /// Reads the board summary table into one DTO per row, mapping columns by position 0 to 14.
        /// When isImportOptimizeData is true every row takes planNo. Otherwise the plan number
        /// comes from the first batch browse entry whose BatchIndex matches the row's, so the list
        /// needs an entry for every batch index in the table, or reading PlanNo from the null
        /// FirstOrDefault result throws.
        /// </summary>
        private List<CSVOptimizeBoardDto> CSVBoardReader(OleDbConnection conn, string optimizeParameter, List<CSVOptimizeBatchBrowseDto> cSVOptimizeBatchBrowseDtos, string planNo = "", bool isImportOptimizeData = false)
        {
            List<CSVOptimizeBoardDto> result = new List<CSVOptimizeBoardDto>();
            // Tries the Chinese table name first, then the English one. An empty string means
            // neither exists, and the method then returns an empty list rather than failing.
            string scs = CheckMultipTable(conn, "板材报表", "Board summary");
            if (scs.IsNullOrEmpty())
            {
                return result;
            }
            OleDbCommand scom = new OleDbCommand(scs, conn);
            OleDbDataReader sctReader = scom.ExecuteReader();
            // Fewer than 15 columns means positions 0 to 14 cannot all be read, so the read stops
            // here with an exception.
            if (sctReader.FieldCount < 15)
                throw new Exception("CR【板材报表】数据格式有问题！");
            while (sctReader.Read())
            {
                var optimizeBoardDto = new CSVOptimizeBoardDto();
                optimizeBoardDto.BatchIndex = sctReader[0].Formate<int>();
                optimizeBoardDto.MaterialIndex = sctReader[1].Formate<int>();
                optimizeBoardDto.Qty = sctReader[2].Formate<int>();
                // Trailing blanks are removed from the material code; leading ones are kept.
                optimizeBoardDto.BoardsMaterialCode = sctReader[3].Formate<string>().TrimEnd();
                optimizeBoardDto.BoardsLength = sctReader[4].Formate<double>();
                optimizeBoardDto.BoardsWidth = sctReader[5].Formate<double>();
                // Information is only assigned when column 6 is non-empty, so an empty cell leaves
                // the DTO's default value in place.
                if (!string.IsNullOrEmpty(sctReader[6].Formate<string>()))
                {
                    optimizeBoardDto.Information = sctReader[6].Formate<string>();
                }
                optimizeBoardDto.BoardsStockQuantity = sctReader[7].Formate<int>();
                optimizeBoardDto.BoardsOrderQuantity = sctReader[8].Formate<int>();
                optimizeBoardDto.BoardTotalLength = sctReader[9].Formate<double>();
                optimizeBoardDto.BoardsAreaM2 = sctReader[10].Formate<double>();
                optimizeBoardDto.BoardsCost = sctReader[11].Formate<double>();
                optimizeBoardDto.BoardsTotalCost = sctReader[12].Formate<double>();
                optimizeBoardDto.Parameter = sctReader[13].Formate<string>();
                optimizeBoardDto.BoardsCost2 = sctReader[14].Formate<double>();
                // The creation time is the local clock at read time, not a value from the table,
                // so all rows of one read carry nearly the same stamp.
                optimizeBoardDto.CreationTime = DateTime.Now;
                optimizeBoardDto.PlanNo = isImportOptimizeData ? planNo : cSVOptimizeBatchBrowseDtos.FirstOrDefault(t => t.BatchIndex == optimizeBoardDto.BatchIndex).PlanNo;
                optimizeBoardDto.OptimizeParameter = optimizeParameter;
                result.Add(optimizeBoardDto);
            }
            sctReader.Close();
            return result;
        }

        /// <summary>
        /// Reads the part summary table the same way as CSVBoardReader, requiring at least 16
        /// columns and mapping positions 0 to 15 directly. Batch and material indexes are read as
        /// Int16 here, while the board reader reads them as int.
        /// </summary>
        private List<CSVOptimizePartDto> CSVPartReader(OleDbConnection conn, string optimizeParameter, List<CSVOptimizeBatchBrowseDto> cSVOptimizeBatchBrowseDtos, string planNo = "", bool isImportOptimizeData = false)
        {
            List<CSVOptimizePartDto> result = new List<CSVOptimizePartDto>();

            string scs = CheckMultipTable(conn, "工件报表", "Part summary");
            if (scs.IsNullOrEmpty())
            {
                return result;
            }
            OleDbCommand scom = new OleDbCommand(scs, conn);
            OleDbDataReader sctReader = scom.ExecuteReader();

            if (sctReader.FieldCount < 16)
                throw new Exception("CR【工件报表】数据格式有问题！");
            while (sctReader.Read())
            {
                var optimizePartDto = new CSVOptimizePartDto();
                optimizePartDto.BatchIndex = sctReader[0].Formate<Int16>();
                optimizePartDto.MaterialIndex = sctReader[1].Formate<Int16>();
                optimizePartDto.Qty = sctReader[2].Formate<int>();
                optimizePartDto.PartDescription = sctReader[3].Formate<string>();
                optimizePartDto.Length = sctReader[4].Formate<float>();
                optimizePartDto.Width = sctReader[5].Formate<float>();
                optimizePartDto.TotalQty = sctReader[6].Formate<int>();
                optimizePartDto.StorageQtys = sctReader[7].Formate<int>();
                optimizePartDto.ProductionQtys = sctReader[8].Formate<string>();
                optimizePartDto.TotalProductionQtys = sctReader[9].Formate<int>();
                optimizePartDto.PartArea = sctReader[10].Formate<float>();
                optimizePartDto.TotalArea = sctReader[11].Formate<float>();
                optimizePartDto.PartMaterialCost = sctReader[12].Formate<float>();
                optimizePartDto.TotalPartMaterialCost = sctReader[13].Formate<double>();

                optimizePartDto.Matgrid = sctReader[14].Formate<string>();
                optimizePartDto.EdgeBanding = sctReader[15].Formate<string>();

                // Picture number and part name sit at positions 24 and 28, beyond the required 16,
                // so each is read only when the table is wide enough. For example, a 25-column
                // table yields PictureNumber but no PartName, while 29 columns yield both.
                if (sctReader.FieldCount > 24)
                {
                    optimizePartDto.PictureNumber = sctReader[24].Formate<string>();
                }

                if (sctReader.FieldCount > 28)
                {
                    optimizePartDto.PartName = sctReader[28].Formate<string>();
                }

                optimizePartDto.CreationTime = DateTime.Now;
                // Uses the same plan number rule as the board reader: passed in on import,
                // otherwise looked up by BatchIndex in the batch browse list.
                optimizePartDto.PlanNo = isImportOptimizeData ? planNo : cSVOptimizeBatchBrowseDtos.FirstOrDefault(t => t.BatchIndex == optimizePartDto.BatchIndex).PlanNo;
                optimizePartDto.OptimizeParameter = optimizeParameter;
                result.Add(optimizePartDto);
            }
            sctReader.Close();
            return result;
        }

        /// <summary>
        /// Reads the loading summary table. The Chinese name is checked together with each of two
        /// English names, the machine loading one first and the saw loading one as fallback, and an
        /// empty list is returned if none exist.
        /// </summary>
        private List<CSVOptimizeSawloadingDto> CSVSawloading(OleDbConnection conn, string optimizeParameter, List<CSVOptimizeBatchBrowseDto> cSVOptimizeBatchBrowseDtos, string planNo = "", bool isImportOptimizeData = false)
        {
            List<CSVOptimizeSawloadingDto> result = new List<CSVOptimizeSawloadingDto>();
            string scs = CheckMultipTable(conn, "上料报表", "Machine loading summary");
            if (scs.IsNullOrEmpty())
            {
                scs = CheckMultipTable(conn, "上料报表", "Saw loading summary");
                if (scs.IsNullOrEmpty())
                {
                    return result;
                }
            }

            OleDbCommand scom = new OleDbCommand(scs, conn);
            OleDbDataReader sctReader = scom.ExecuteReader();
            if (sctReader.FieldCount < 9)
                throw new Exception("CR【上料报表】数据格式有问题！");
            while (sctReader.Read())
            {
                var optimizeSawloadingDto = new CSVOptimizeSawloadingDto();
                optimizeSawloadingDto.BatchIndex = sctReader[0].Formate<Int16>();
                optimizeSawloadingDto.MaterialIndex = sctReader[1].Formate<Int16>();
                optimizeSawloadingDto.Picture = sctReader[2].Formate<int>();
                optimizeSawloadingDto.BoardsCode = sctReader[3].Formate<string>().TrimEnd();
                optimizeSawloadingDto.Length = sctReader[4].Formate<double>();
                optimizeSawloadingDto.Width = sctReader[5].Formate<double>();
                if (!string.IsNullOrEmpty(sctReader[6].Formate<string>()))
                {
                    optimizeSawloadingDto.Info = sctReader[6].Formate<string>();
                }
                optimizeSawloadingDto.InventoryQty = sctReader[7].Formate<int>();
                optimizeSawloadingDto.UseQty = sctReader[8].Formate<int>();
                optimizeSawloadingDto.Area = sctReader[9].Formate<double>();
                optimizeSawloadingDto.PlanNo = isImportOptimizeData ? planNo : cSVOptimizeBatchBrowseDtos.FirstOrDefault(t => t.BatchIndex == optimizeSawloadingDto.BatchIndex).PlanNo;
                result.Add(optimizeSawloadingDto);
            }
            sctReader.Close();
            return result;
        }

        /// <summary>
        /// Empties the board and material tables of the stock database found under stockPath and
        /// refills them with the materials the nesting result needs. Nothing is done when stockPath
        /// is empty, is not a directory, or holds no database file. Exceptions are caught and
        /// reported through the returned result rather than rethrown.
        /// </summary>
        public async Task<OperationResult> DetalUseBoard2Async(string stockPath, ResultNestingEntityDIC result, string optimizationType, string fCode)
        {
            // The result starts as Error, and only the catch block changes its type, to Warning
            // with the exception message.
            OperationResult returnResult = new OperationResult(OperationResultType.Error);
            try
            {
                if (!string.IsNullOrEmpty(stockPath) && DirectoryHelper.IsExistDirectory(stockPath))
                {
                    // OptimizeHelper.MdbFile locates the database file inside the stock folder; an
                    // empty name skips all remaining work.
                    string mdbfile = OptimizeHelper.MdbFile(stockPath);
                    if (!string.IsNullOrEmpty(mdbfile))
                    {
                        OleDbConnection conn = OleConnectionProvider.GetOleConnection(mdbfile);
                        conn.Close();
                        using (AccessDapper dapper = new AccessDapper(conn))
                        {
                            //清除板材下料
                            dapper.DeleteAllOnSubmit<BoardsEntity>();
                            dapper.DeleteAllOnSubmit<MaterialsEntity>();
                            // Both deletions are queued on the dapper and applied by
                            // SubmitChanges, so the tables are emptied before any material is
                            // imported below.
                            dapper.SubmitChanges();

                            // Collects the distinct material names that appear among the unused
                            // parts, so those materials can be left out of the import.
                            var hasMatirialList = result.unUsedParts.Select(t => t.MatName).Distinct().ToList();

                            // Only materials that are keys of the result dictionary and have no
                            // unused parts are imported. For example, keys {M1, M2} with unused
                            // parts on M2 leave just M1.
                            var matirialCodes =result.ResultEitiesDic.Keys.Except(hasMatirialList);

                            GetListMaterialInput getListMaterial = new GetListMaterialInput
                            {
                                materialsCodes = matirialCodes.ToList(),
                                MaterialsType = 0

                            };
                            var materialDto_List = await _materialAppService.GetMaterialsAsync(getListMaterial);
                            List<BoardWithNavigationPropertiesDto> offcutDatas= new List<BoardWithNavigationPropertiesDto>();
                            #region 边角料设置 在下料单中的使用情况
                            // Offcuts are looked up only when the Warehouse.Storehouses license
                            // check passes. Without it, offcutDatas stays empty and license is
                            // passed on as false.
                            bool license = await _licenseVersionsAppService.CheckLicenseAsync("Warehouse.Storehouses");
                            if (license)
                            {
                                //当前选中的工序存储位置
                                List<StorehouseDto> storehousesList = await _storehouseAppService.GetEnableOptimizationStorehouseByCodeAsync(
                                    new GetStorehouseInput() {
                                        FCode = fCode
                                    });
                                // If no storehouse is enabled for optimization under this process
                                // code, no offcuts are loaded and the import runs with the empty
                                // list.
                                if (storehousesList.Count > 0)
                                {
                                    //工序对应下的能利用的边角料信息
                                    offcutDatas =  await _boardAppService.GetOffcutByBinCodesDataAsync(
                                        new OffcutByBinCodeDataDto() {
                                            BinCodes = storehousesList.Select(t => t.Code).ToList(),
                                        });

                                }
                            }
                            #endregion
                            foreach (var item1 in materialDto_List)
                            {
                                // Materials are imported one after another into the same dapper,
                                // and each call receives the shared offcut list and license flag.
                                await ImportMaterialStock2Async(item1, dapper, fCode, offcutDatas, license);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception message reaches the caller only through Message; the stack trace
                // is not kept.
                returnResult.ResultType = OperationResultType.Warning;
                returnResult.Message = ex.Message;

            }
            return returnResult;
        }

        /// <summary>
        /// CR
        /// </summary>
        /// <param name="optimizePlanNo"></param>
        /// <returns></returns>
        public bool CheckOptimizedData(OffCutOptimizationSettingDto offCutOptimizationSettingDto, string optimizePlanNo, List<ImportFileSettingDetailDto> importFileSettingDetailDtos)
        {
            //强排区数据
            List<ProductionBatchDetailPartDto> productionBatchDetailParts = CSVFileHelper.OpenBackCsvQueue(Path.Combine(backupsOptimizeQueueCsvFileDir, optimizePlanNo + ".csv"), offCutOptimizationSettingDto, importFileSettingDetailDtos);

            //强制优化Barcode-数量  
            Dictionary<string, float> forceOptimizeDict = new Dictionary<string, float>();
            // Returns true only when every forced barcode in the plan's backup queue CSV appears
            // in the output with exactly the same quantity. The output quantity is the sum of
            // counts from the .Saw file, the _C.Saw file and the optional non-forced _N.csv. Add
            // throws on a repeated barcode and Cnt.Value throws on a null count, and nothing in
            // this method catches either.
            foreach (ProductionBatchDetailPartDto productionBatchDetailPartDto in productionBatchDetailParts)
            {
                forceOptimizeDict.Add(productionBatchDetailPartDto.Barcode, productionBatchDetailPartDto.Cnt.Value);
            }

            string path = backupsOptimizeQueueCsvFileDir;
            // The non-forced CSV is looked up in NoOptimizationPartPath when that is set,
            // otherwise in the backup queue folder. A missing _N.csv just leaves its dictionary
            // empty.
            if (!string.IsNullOrEmpty(offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.NoOptimizationPartPath))            {
                path = offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.NoOptimizationPartPath;
            }
            
            Dictionary<string, float> noForceOptimizeDict = new Dictionary<string, float>();
            //非强制优化集合
            if (File.Exists(Path.Combine(path, optimizePlanNo + "_N.csv")))
            {
                List<ProductionBatchDetailPartDto> noProductionBatchDetailParts = CSVFileHelper.OpenBackCsvQueue(Path.Combine(path, optimizePlanNo + "_N.csv"), offCutOptimizationSettingDto, importFileSettingDetailDtos);
                //非强制优化Barcode-数量  
                foreach (ProductionBatchDetailPartDto productionBatchDetailPartDto in noProductionBatchDetailParts)
                {
                    noForceOptimizeDict.Add(productionBatchDetailPartDto.Barcode, productionBatchDetailPartDto.Cnt.Value);
                }
            }

            //优化后Barcode-数量  
            Dictionary<string, float> resultDict = new Dictionary<string, float>();
            // With IsGenerateSawFolder the saw file sits in a subfolder named after the plan, for
            // example SawFilePath/P1/P1.Saw; otherwise the path is SawFilePath/P1.Saw.
            string resultSawPath = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsGenerateSawFolder ? Path.Combine(offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawFilePath, optimizePlanNo, optimizePlanNo + ".Saw") : Path.Combine(offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawFilePath, optimizePlanNo + ".Saw");

            if (File.Exists(resultSawPath))
            {
                // A PTN2 line sets the panel quantity (field 3) for the PTNR lines that follow it,
                // so line order matters. PTNR lines that come before any PTN2 add 0.
                int panelQuantity = 0;

                using (var fileReader = new StreamReader(resultSawPath, Encoding.Default))
                {
                    string lineValue;
                    while ((lineValue = fileReader.ReadLine()) != null)
                    {
                        if (lineValue.Split(',')[0] == "PTN2")
                        {
                            // int.Parse throws on a non-numeric field 3, and the exception leaves
                            // this method.
                            panelQuantity = int.Parse(lineValue.Split(',')[3]);
                        }
                        else if (lineValue.Split(',')[0] == "PTNR")
                        {
                            // The tag, parentheses, '!' and '>' are stripped and each '<' becomes
                            // a separator, so text inside angle brackets also counts as a barcode.
                            // For example, after a PTN2 with quantity 3, 'PTNR,A,B<C>' becomes
                            // ',A,B,C' and adds 3 each to A, B and C.
                            foreach (string str in lineValue.Replace("PTNR", "").Replace("(", "").Replace(")", "").Replace("!", "").Replace(">", "").Replace("<", ",").Split(','))
                            {
                                if (string.IsNullOrEmpty(str)) continue;

                                if (resultDict.ContainsKey(str))
                                    resultDict[str] = resultDict[str] + panelQuantity;
                                else
                                    resultDict.Add(str, panelQuantity);
                            }
                        }
                    }
                    fileReader.Close();
                }
            }

            // The cut saw file (_C.Saw) is parsed with the same PTN2/PTNR rules into its own
            // dictionary. The two branches below differ only in whether the plan subfolder is part
            // of the path.
            Dictionary<string, float> resultCutDict = new Dictionary<string, float>();

            if (offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsGenerateSawFolder)
            {
                resultSawPath = Path.Combine(offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawFilePath, optimizePlanNo, optimizePlanNo + "_C.Saw");
                if (File.Exists(resultSawPath))
                {
                    int cutPanelQuantity = 0;
                    using (var fileReader = new StreamReader(resultSawPath, Encoding.Default))
                    {
                        string lineValue;
                        while ((lineValue = fileReader.ReadLine()) != null)
                        {
                            if (lineValue.Split(',')[0] == "PTN2")
                            {
                                cutPanelQuantity = int.Parse(lineValue.Split(',')[3]);
                            }
                            if (lineValue.Split(',')[0] == "PTNR")
                            {
                                foreach (string str in lineValue.Replace("PTNR", "").Replace("(", "").Replace(")", "").Replace("!", "").Replace(">", "").Replace("<", ",").Split(','))
                                {
                                    if (string.IsNullOrEmpty(str)) continue;

                                    if (resultCutDict.ContainsKey(str))
                                        resultCutDict[str] = resultCutDict[str] + cutPanelQuantity;
                                    else
                                        resultCutDict.Add(str, cutPanelQuantity);
                                }
                            }
                        }
                        fileReader.Close();
                    }
                }
            }
            else
            {
                resultSawPath = Path.Combine(offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawFilePath, optimizePlanNo + "_C.Saw");
                if (File.Exists(resultSawPath))
                {
                    int cutPanelQuantity = 0;
                    using (var fileReader = new StreamReader(resultSawPath, Encoding.Default))
                    {
                        string lineValue;
                        while ((lineValue = fileReader.ReadLine()) != null)
                        {
                            if (lineValue.Split(',')[0] == "PTN2")
                            {
                                cutPanelQuantity = int.Parse(lineValue.Split(',')[3]);
                            }
                            if (lineValue.Split(',')[0] == "PTNR")
                            {
                                foreach (string str in lineValue.Replace("PTNR", "").Replace("(", "").Replace(")", "").Replace("!", "").Replace(">", "").Replace("<", ",").Split(','))
                                {
                                    if (string.IsNullOrEmpty(str)) continue;

                                    if (resultCutDict.ContainsKey(str))
                                        resultCutDict[str] = resultCutDict[str] + cutPanelQuantity;
                                    else
                                        resultCutDict.Add(str, cutPanelQuantity);
                                }
                            }
                        }
                        fileReader.Close();
                    }
                }
            }


            // Sums all three sources per barcode. For example, forced A = 5 passes when .Saw gives
            // 3, _C.Saw gives 2 and _N.csv has no A.
            Dictionary<string, float> resultDict1 = new Dictionary<string, float>();

            foreach (var item in resultDict)
            {
                if (resultDict1.ContainsKey(item.Key))
                    resultDict1[item.Key] = resultDict1[item.Key] + item.Value;
                else
                    resultDict1.Add(item.Key, item.Value);
            }
            foreach (var item in resultCutDict)
            {
                if (resultDict1.ContainsKey(item.Key))
                    resultDict1[item.Key] = resultDict1[item.Key] + item.Value;
                else
                    resultDict1.Add(item.Key, item.Value);
            }
            foreach (var item in noForceOptimizeDict)
            {
                if (resultDict1.ContainsKey(item.Key))
                    resultDict1[item.Key] = resultDict1[item.Key] + item.Value;
                else
                    resultDict1.Add(item.Key, item.Value);
            }

            // Only forced barcodes are checked, and extra barcodes in the output are ignored.
            // Quantities are compared as exact float values.
            foreach (var item in forceOptimizeDict)
            {
                if (!resultDict1.ContainsKey(item.Key))
                    return false;
                if (resultDict1[item.Key] != item.Value)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// CR
        /// </summary>
        /// <param name="optimizePlanNo"></param>
        /// <returns></returns>
        public int CheckOptimizedData(OffCutOptimizationSettingDto offCutOptimizationSettingDto, string optimizePlanNo, int noOptimizePartCsvCount, bool isAutoOptimize = false)
        {
            // Returns the total number of parts in the plan's saw output. This is the parts per
            // pattern in the .Saw file times that pattern's panel quantity, plus the _C.Saw count
            // for the two transom types, plus noOptimizePartCsvCount for OptimizationTypeTransom
            // only. The type comes from the auto settings when isAutoOptimize is true, otherwise
            // from the group settings.
            List<string> allSawStrs = new List<string>();

            //分序的 总数量（含非优化的）
            string resultSawPath = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsGenerateSawFolder ? Path.Combine(offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawFilePath, optimizePlanNo, optimizePlanNo + ".Saw") : Path.Combine(offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawFilePath, optimizePlanNo + ".Saw");
            int sawPartQty = 0;
            int sawPartQtyEnd = 0;
            // A missing .Saw file leaves its share of the total at 0.
            if (File.Exists(resultSawPath))
            {
                var sawFile = new SawDeserializerCopy(resultSawPath);
                foreach (string sawStr in sawFile.SawFile.SawStrs)
                {
                    // Parentheses and '!' are dropped, and DealSawValue then removes every <...>
                    // segment. Text inside angle brackets is therefore not counted here, unlike in
                    // the PTNR parsing of the bool overload.
                    string text1 = sawStr.Replace("(", "").Replace(")", "").Replace("!", "");

                    text1 = DealSawValue(text1);

                    allSawStrs.Add(text1);
                }
                int sawPTNIndex = -1;
                // The n-th pattern string is paired with the n-th PartInfos entry through the
                // running index. Both sequences must be in the same order, and PartInfos must be
                // at least as long, or ElementAt throws.
                foreach (string strLine in allSawStrs)
                {
                    sawPartQty = 0;
                    string[] partInfos = strLine.Split(',');
                    foreach (string partInfo in partInfos)
                    {
                        // A token counts as a part when it is non-empty and contains no 'X'. For
                        // example, 'A,B,X1' with panel quantity 3 adds 2 * 3 = 6.
                        if (!partInfo.Contains("X") && partInfo != "")
                        {
                            sawPartQty++;
                            Console.WriteLine(partInfo);
                        }
                    }
                    sawPTNIndex++;
                    var sawFilePTN = sawFile.SawFile.PartInfos.ElementAt(sawPTNIndex);
                    if (sawFilePTN != null)
                        sawPartQtyEnd += sawPartQty * sawFilePTN.PanelQuantity;
                }
            }

            //cut数量
            int cutPartQtyEnd = 0;
            resultSawPath = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsGenerateSawFolder ? Path.Combine(offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawFilePath, optimizePlanNo, optimizePlanNo + "_C.Saw") : Path.Combine(offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawFilePath, optimizePlanNo + "_C.Saw");

            // The _C.Saw count is added only for OptimizationTypeTransom and
            // OptimizationTypeTransom2; for any other type cutPartQtyEnd stays 0.
            if (isAutoOptimize) {
                if (offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType == "OptimizationTypeTransom" || offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType == "OptimizationTypeTransom2") {
                    cutPartQtyEnd = DealPartCountSaw2(resultSawPath);
                }
            } else if (offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType == "OptimizationTypeTransom" || offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType == "OptimizationTypeTransom2") {
                cutPartQtyEnd = DealPartCountSaw2(resultSawPath);
            }
            //分序总数=cut数量+优化的总数
            int resultPartQtySum = sawPartQtyEnd + cutPartQtyEnd;
            //加上非优化的数量
            if (isAutoOptimize ? offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType == "OptimizationTypeTransom" 
                    : offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType == "OptimizationTypeTransom")
            {
                // noOptimizePartCsvCount is added only for OptimizationTypeTransom, not Transom2.
                // For example, a saw count of 20, a cut count of 6 and 4 non-optimized parts give
                // 30 for Transom and 26 for Transom2.
                resultPartQtySum = resultPartQtySum + noOptimizePartCsvCount;
            }
            return resultPartQtySum;
        }

        /// <summary>
        /// Counts parts in a saw file with the same rules as the first half of the int
        /// CheckOptimizedData: tokens without 'X' in each cleaned pattern string, times the
        /// matching PartInfos panel quantity. Returns 0 when the file does not exist.
        /// </summary>
        private static int DealPartCountSaw2(string sawFile2)
        {
            int partCount = 0;
            int sawPartQty = 0;
            List<string> allSawStrs = new List<string>();

            if (File.Exists(sawFile2))
            {
                var sawFile = new SawDeserializerCopy(sawFile2);

                foreach (string sawStr in sawFile.SawFile.SawStrs)
                {
                    string text1 = sawStr.Replace("(", "").Replace(")", "").Replace("!", "");

                    text1 = DealSawValue(text1);

                    allSawStrs.Add(text1);
                }
                int sawPTNIndex = -1;
                foreach (string strLine in allSawStrs)
                {
                    sawPartQty = 0;
                    string[] partInfos = strLine.Split(',');
                    foreach (string partInfo in partInfos)
                    {
                        if (!partInfo.Contains("X") && partInfo != "")
                        {
                            sawPartQty++;
                        }
                    }
                    sawPTNIndex++;
                    var sawFilePTN = sawFile.SawFile.PartInfos.ElementAt(sawPTNIndex);
                    if (sawFilePTN != null)
                        partCount += sawPartQty * sawFilePTN.PanelQuantity;
                }
            }
            return partCount;
        }


        /// <summary>
        /// Removes every segment between '&lt;' and '&gt;', brackets included, so 'A&lt;B&gt;,C'
        /// becomes 'A,C'. A single flag tracks the state, so nesting is not counted and
        /// 'A&lt;B&lt;C&gt;D&gt;E' becomes 'ADE'. Each bracket is also written to the console.
        /// </summary>
        private static string DealSawValue(string text)
        {
            bool isSub = false;
            string result = "";
            foreach (char item in text)
            {
                if (item.Equals('<')) { isSub = true; Console.WriteLine(item); }
                else if (item.Equals('>')) { isSub = false; Console.WriteLine(item); }
                else if (!isSub) { result += item; }
            }
            return result;
        }

        /// <summary>
        /// 检查表是否存在
        /// </summary>
        /// <param name="conn">OleDb连接</param>
        /// <param name="cnString">中文表名称</param>
        /// <param name="enString">英文表名称</param>
        /// <returns>返回存在的表的查询语句，都不存在时返回空字符串</returns>
        private string CheckMultipTable(OleDbConnection conn, string cnString, string enString)
        {
            // Only the first name that exists is used, so a database holding both tables is read
            // from the Chinese one.
            if (CheckTable(conn, cnString))
            {
                return "select * from {0}".FormatWith(cnString);
            }
            else if (CheckTable(conn, enString))
            {
                // The English names contain spaces, so they are wrapped in square brackets for the
                // Access SQL; the Chinese names are used bare.
                return "select * from [{0}]".FormatWith(enString);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Looks the name up in the OleDb Tables schema, restricted to TABLE_TYPE 'TABLE' so that
        /// views and system tables do not match. The schema is fetched again on every call.
        /// </summary>
        private bool CheckTable(OleDbConnection conn, string tableName)
        {
            var dt = conn.GetSchema("Tables");
            var rows = dt.Select(string.Format("TABLE_TYPE='TABLE' and TABLE_NAME='{0}'", tableName));
            if (rows.Length > 0)
            {
                return true;
            }
            return false;
        }
    }
}
