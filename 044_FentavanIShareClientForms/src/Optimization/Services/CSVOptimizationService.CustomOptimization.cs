/*
 * Runs a custom re-optimization pass over a finished plan. It reads a rule string of thicknesses
 * and utilization limits, loads stock materials from an Access database, and reads the plan's
 * batch, saw picture, parts-per-picture and material summaries from the plan's .mdb file. Stock
 * materials are joined to the plan's materials by code and then to saw pictures by MaterialIndex.
 * Each picture whose board utilization falls below the limit for its thickness is collected,
 * together with the transom parts cut on it. These are handed to
 * ImportMaterialStockCustomOptimization2Async. Early exits return a Warning or Info result, and
 * most of them also fill Data with empty collections through DealOptimizeTransomBoardViewModel.
 */
using ELTATO.Data;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.ViewModel;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.OptimizeExtension;
using Fentavan.iShare.Client.Forms.Optimization.Enums;
using Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.CSVOptimizeBatchBrowses;
using Fentavan.Optimization.CSVOptimizeBoards;
using Fentavan.Optimization.CSVOptimizeMaterials;
using Fentavan.Optimization.CSVOptimizePartsSawPictures;
using Fentavan.Optimization.CSVOptimizeSawPictureBrowses;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.Utility.Data;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using pelvoVan.Application.ViewModels;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Dapper;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    public partial class CSVOptimizationService: ICSVOptimizationService, ITransientDependency
    {
        /// <summary>
        /// Picks under-used saw pictures and their transom parts from a finished plan and passes
        /// them on for re-optimization. planNo and reportName build the .mdb, .saw and queue CSV
        /// file names. optPartParameter goes to every table reader. backOptimizeCsv, dataParams,
        /// stockPath, reportXml and fCode are passed through to the import call. Any exception
        /// thrown inside, including parse or index failures on bad input, comes back as an
        /// Exception result rather than being rethrown.
        /// </summary>
        public async Task<Fentavan.Utility.Data.OperationResult> DealCustomOptimizationAsync(string backOptimizeCsv, string[] dataParams,
            string stockPath, string exportPath, string planNo, string reportName, string reportXml,
            string optPartParameter, OffCutOptimizationSettingDto offCutOptimizationSettingDto,
            List<ImportFileSettingDetailDto> importFileSettingDetailDtos, OptimizeCallType optimizeCallType, String fCode, bool isAutoOptimize = false)
        {
            var result = new OperationResult(OperationResultType.Error);
            try
            {
                // The rule string holds parallel lists, "thicknesses|limits". For example,
                // "18,25|0.8,0.7" means 18-thick boards need utilization of at least 0.8 and
                // 25-thick boards at least 0.7.
                string customOptimizationValue = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.CustomOptimizationValue;
                if (string.IsNullOrEmpty(customOptimizationValue))
                {
                    result.ResultType = OperationResultType.Warning;
                    result.Message = string.Format("{0}", L["Optimization::NotCustomOptimizationValue"]);
                    DealOptimizeTransomBoardViewModel(result);
                    return result;
                }

                // A value without '|' makes customOptimizationValues[1] throw, and the catch block
                // then reports it. The two lists are matched by position, so the second list needs
                // at least as many entries as the first.
                string[] customOptimizationValues = customOptimizationValue.Split('|');
                List<string> customOptimizationValue1s = customOptimizationValues[0].Split(',').ToList();
                string[] customOptimizationValue2s = customOptimizationValues[1].Split(','); ;
                // 厚度
                List<MaterialViewModel> materialViewModels = new List<MaterialViewModel>();
                // When no stock database is resolved, materialViewModels stays empty, and the
                // thickness filter further down ends the run with the NotMatchThickness warning.
                string stockFile = OptimizeHelper.MdbFile(stockPath);
                if (!string.IsNullOrEmpty(stockFile))
                {
                    var stockCon = OleConnectionProvider.GetOleConnection(stockFile);
                    stockCon.Close();
                    using (var stockDb = new ELTATO.Data.AccessDapper(stockCon))
                    {
                        stockDb.SubmitChanges();
                        string sql = @"select materials.MaterialsCode,
                              materials.MaterialsDescription,materials.MaterialsThickness,materials.MaterialsGrain,materials.MaterialsBookHeight,materials.MaterialsParametersName,
                              materials.MaterialsPictureFileName,materials.MaterialsType,materials.MaterialsDensity from  [Materials] as materials";
                        // Dapper maps each selected Materials column onto the MaterialViewModel
                        // property of the same name. Only thickness and code are used later in
                        // this method.
                        materialViewModels = stockDb.Connection.Query<MaterialViewModel>(sql, buffered: true).ToList();
                        stockDb.Dispose();
                    }
                }

                string fileDir = Path.Combine(exportPath, planNo);
                // CSV calls open "<planNo>.mdb", and other call types open
                // "<reportName><planNo>.mdb". For example, planNo "P1" and reportName "R" give
                // exportPath/P1/P1.mdb or exportPath/P1/RP1.mdb.
                string mdbFile = optimizeCallType == OptimizeCallType.CSV ? Path.Combine(fileDir, planNo + ".mdb") : Path.Combine(fileDir, reportName + planNo + ".mdb");
                using (var conn = OleConnectionProvider.GetOleConnection(mdbFile))
                {
                    List<PartViewModel> partViewModels = new List<PartViewModel>();
                    // The batch summaries decide which batches the saw picture, parts picture and
                    // material readers below look at.
                    List<CSVOptimizeBatchBrowseDto> csvOptimizeBatchBrowseDtos = CSVBatchBrowseReader(conn, optPartParameter);
                    // This early return leaves result.Data unchanged instead of calling
                    // DealOptimizeTransomBoardViewModel.
                    if (csvOptimizeBatchBrowseDtos.Count == 0)
                    {
                        conn.Close();
                        conn.Dispose();
                        result.ResultType = OperationResultType.Warning;
                        result.Message = (string)L["Optimization::CutRiteMDBNotBatchSummaryHint"];
                        return result;
                    }

                    // Saw pictures carry the MaterialIndex, Pictures number and BoardsUtilization
                    // values that the selection loop tests.
                    List<CSVOptimizeSawPictureBrowseDto> sawPictureBrowseDtos = CSVSawPictureBrowseReader(conn, optPartParameter, csvOptimizeBatchBrowseDtos, mdbFile, "", "", false);

                    if (sawPictureBrowseDtos.Count == 0)
                    {
                        result.ResultType = OperationResultType.Warning;
                        result.Message = string.Format("{0}", L["Optimization::FMS:SawPictureBrowseNotData"]);
                        DealOptimizeTransomBoardViewModel(result);
                        return result;
                    }

                    // The .saw file is a fallback source of part data when the parts-picture table
                    // is empty. It is also what GetTransomPartCount reads.
                    string sawFile = Path.Combine(fileDir, planNo + ".saw");

                    //图案信息
                    List<CSVOptimizePartsSawPictureDto> optimizePartsSawPictureDtos = CSVPartsSawPictureReader(conn, optPartParameter, offCutOptimizationSettingDto, csvOptimizeBatchBrowseDtos, 20, "", false);
                    // When the parts-picture table has no rows, parts are read from the .saw file
                    // instead. partViewModels is filled only on this path, and it is used only
                    // when optimizePartsSawPictureDtos is empty.
                    if (optimizePartsSawPictureDtos.Count == 0)
                    {
                        if (!File.Exists(sawFile))
                        {
                            result.ResultType = OperationResultType.Warning;
                            result.Message = string.Format("{0}", L["Optimization::OptimizePathNoSawFile"]);
                            DealOptimizeTransomBoardViewModel(result);
                            return result;
                        }

                        partViewModels = ELTATO.DataTransform.SawTransformFactory
                       .GetPartViewModels(sawFile, 0, 1, 0, 2, 3, 4, 0, 6, 5);
                    }
                    // 板件信息
                    List<CSVOptimizeMaterialDto> optimizeMaterialDtos = CSVMaterialReader(conn, optPartParameter, csvOptimizeBatchBrowseDtos, "", false);

                    // The material summary supplies the MaterialCode and MaterialIndex values that
                    // link stock materials to saw pictures.
                    if (optimizeMaterialDtos.Count == 0)
                    {
                        result.ResultType = OperationResultType.Warning;
                        result.Message = string.Format("{0}", L["Optimization::FMS:NotMaterialSummary"]);
                        DealOptimizeTransomBoardViewModel(result);
                        return result;
                    }

                    //原料厚度
                    materialViewModels = materialViewModels.Where(a => customOptimizationValue1s.Exists(t =>
                    a.MaterialsThickness == Convert.ToDecimal(t))).ToList();
                    // The filter above keeps only stock materials whose thickness equals one of
                    // the configured thicknesses. With "18,25|…", a 16-thick material is dropped,
                    // and if nothing remains the run stops here.
                    if (materialViewModels.Count == 0)
                    {
                        result.ResultType = OperationResultType.Warning;
                        result.Message = string.Format("{0}", L["Optimization::FMS:NotMatchThickness"]);
                        DealOptimizeTransomBoardViewModel(result);
                        return result;
                    }

                    // This list collects the selected transom parts, one entry per barcode, with
                    // Cnt summed over every qualifying picture.
                    List<ProductionBatchDetailPartDto> productionBatchDetailPartDtos = new List<ProductionBatchDetailPartDto>();
                    // This list holds the queue CSV rows that selected parts are looked up in by
                    // Barcode.
                    List<ProductionBatchDetailPartDto> transomProductionBatchDetailPartList = new List<ProductionBatchDetailPartDto>();
                    // This list gathers each qualifying saw picture once per matching part token,
                    // so it can hold repeats. It is reduced with PicturesComparer before the
                    // import call.
                    List<CSVOptimizeSawPictureBrowseDto> sawPictureBrowseDtos2 = new List<CSVOptimizeSawPictureBrowseDto>();

                    // CSV calls read "<reportName><planNo>_T.csv" from optimizeCsvFileDir. Other
                    // calls read "<planNo>.csv" from the auto or the manual backup queue folder,
                    // depending on isAutoOptimize.
                    if (optimizeCallType == OptimizeCallType.CSV)
                    {
                        transomProductionBatchDetailPartList = Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.CsvOptimizeFileHelper.CSVFileHelper.OpenBackCsvQueue(Path.Combine(optimizeCsvFileDir, reportName + planNo + "_T.csv"), offCutOptimizationSettingDto, importFileSettingDetailDtos);
                    }
                    else
                    {
                        transomProductionBatchDetailPartList = isAutoOptimize ?
                        Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.CsvOptimizeFileHelper.CSVFileHelper.OpenBackCsvQueue(Path.Combine(backupsAutoOptimizeQueueCsvFileDir, planNo + ".csv"), offCutOptimizationSettingDto, importFileSettingDetailDtos) :
                        Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.CsvOptimizeFileHelper.CSVFileHelper.OpenBackCsvQueue(Path.Combine(backupsOptimizeQueueCsvFileDir, planNo + ".csv")
                        , offCutOptimizationSettingDto, importFileSettingDetailDtos);
                    }

                    // Material codes are compared in lower case, so "MDF18" in stock matches
                    // "mdf18" in the plan. A stock material with no plan material drops out of the
                    // join.
                    var queryResult =
                        from material in materialViewModels
                        join optimizeMaterial in optimizeMaterialDtos
                          on material.MaterialsCode.ToLower() equals optimizeMaterial.MaterialCode.ToLower()
                        select new { material, optimizeMaterial };

                    // Each item pairs one saw picture with its stock material. A picture yields
                    // one item for every matching stock material, so dealNum counts items rather
                    // than distinct pictures.
                    var cmd = from a in queryResult
                              join b in sawPictureBrowseDtos on a.optimizeMaterial.MaterialIndex equals b.MaterialIndex
                              select new { optimizeSawPictureBrowseDto = b, material = a.material };
                    // isSet records that at least one item fell under its limit. dealNum counts
                    // those items, and dealFinish is set afterwards when that count equals the
                    // number of saw pictures.
                    bool isSet = false;
                    int dealNum = 0;
                    bool dealFinish = false;
                    foreach (var item in cmd)
                    {

                        //判断以这个板件原材料厚度，生产单中此板件的使用率，与规则比较

                        int index = customOptimizationValue1s.FindIndex(t => item.material.MaterialsThickness == Convert.ToDecimal(t));
                        // FindIndex cannot return -1 here, because every remaining material passed
                        // the same thickness test in the filter. With "18,25|0.8,0.7" and
                        // thickness 25, index 1 gives a limit of 0.7, so a picture at 0.65
                        // qualifies.
                        double customOptimizationValue2 = Convert.ToDouble(customOptimizationValue2s[index]); ;

                        //判断进行处理
                        if (item.optimizeSawPictureBrowseDto.BoardsUtilization < customOptimizationValue2)
                        {
                            // isSet and dealNum change only for pictures under the limit. Pictures
                            // at or above the limit contribute nothing.
                            isSet = true;
                            dealNum++;
                            // 匹配板件
                            if (optimizePartsSawPictureDtos.Count == 0)
                            {
                                // On the fallback path, each .saw part lists its pictures as
                                // comma-separated numbers. A part whose list contains this
                                // picture's number is counted, and entries that do not parse are
                                // skipped.
                                foreach (var partViewModel in partViewModels)
                                {
                                    if (!String.IsNullOrEmpty(partViewModel.PictureNumber))
                                    {
                                        int pictureNumberInt = 0;
                                        foreach (string pictureNumber in partViewModel.PictureNumber.Split(','))
                                        {
                                            if (Int32.TryParse(pictureNumber, out pictureNumberInt)
                                            && item.optimizeSawPictureBrowseDto.Pictures == pictureNumberInt)
                                            {
                                                sawPictureBrowseDtos2.Add(item.optimizeSawPictureBrowseDto);
                                                // Parts read from the .saw file identify themselves
                                                // by Id, and the matching queue row uses Id plus one
                                                // as its barcode. For example, Id "4" looks up
                                                // barcode "5". A non-numeric Id throws and is caught
                                                // below.
                                                string barCode = (Convert.ToInt32(partViewModel.Id) + 1).ToString();
                                                ProductionBatchDetailPartDto transomProductionBatchDetailPart =
                                                    transomProductionBatchDetailPartList.FirstOrDefault(t => t.Barcode == barCode);
                                                if (transomProductionBatchDetailPart != null)
                                                {
                                                    // On the fallback path the count comes from the .saw
                                                    // file for this barcode and picture. The first time
                                                    // a barcode is seen, the queue row object itself is
                                                    // added and its Cnt overwritten. Later pictures add
                                                    // to that same object.
                                                    int transomPartCount = GetTransomPartCount(barCode, pictureNumberInt, sawFile);
                                                    transomProductionBatchDetailPart.Text2 = pictureNumberInt.ToString();
                                                    var productionBatchDetailPartDto = productionBatchDetailPartDtos.FirstOrDefault(t => t.Barcode == barCode);
                                                    if (productionBatchDetailPartDto != null)
                                                    {
                                                        productionBatchDetailPartDto.Cnt += transomPartCount;
                                                    }
                                                    else
                                                    {
                                                        transomProductionBatchDetailPart.Cnt = transomPartCount;
                                                        productionBatchDetailPartDtos.Add(transomProductionBatchDetailPart);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                // Skips the parts-picture table loop, which would have nothing to
                                // iterate on this path anyway.
                                continue;
                            }

                            foreach (CSVOptimizePartsSawPictureDto csvOptimizePartsSawPictureDto in optimizePartsSawPictureDtos)
                            {
                                if (csvOptimizePartsSawPictureDto.PictureDescription.Split('/').Length <= 0)
                                {
                                    continue;
                                }

                                // PictureDescription holds space-separated "count/picture" tokens.
                                // For example, "3/12 2/15" means 3 of the part on picture 12 and 2
                                // on picture 15. A token with no '/' makes index 1 throw.
                                foreach (string pictureDescription in csvOptimizePartsSawPictureDto.PictureDescription.Split(' '))
                                {
                                    if (string.IsNullOrWhiteSpace(pictureDescription))
                                    {
                                        continue;
                                    }
                                    string[] picDesStrArray = pictureDescription.Split('/');
                                    int pictureNumber = 0;
                                    int cnt = 0;
                                    if (Int32.TryParse(picDesStrArray[1], out pictureNumber))
                                    {
                                        if (item.optimizeSawPictureBrowseDto.Pictures == pictureNumber)
                                        {
                                            sawPictureBrowseDtos2.Add(item.optimizeSawPictureBrowseDto);
                                            //按板件序号
                                            string barCode = csvOptimizePartsSawPictureDto.Qty.ToString();
                                            ProductionBatchDetailPartDto transomProductionBatchDetailPart =
                                                transomProductionBatchDetailPartList.FirstOrDefault(t => t.Barcode == barCode);
                                            if (transomProductionBatchDetailPart != null)
                                            {
                                                // Text2 is set before the count is parsed. A token
                                                // with an unparsable count therefore marks the queue
                                                // row but does not add it to the selected parts.
                                                transomProductionBatchDetailPart.Text2 = pictureDescription.Split('/')[1].Trim();
                                                if (Int32.TryParse(picDesStrArray[0], out cnt))
                                                {
                                                    ProductionBatchDetailPartDto productionBatchDetailPartDto = productionBatchDetailPartDtos.FirstOrDefault(t => t.Barcode == barCode);
                                                    if (productionBatchDetailPartDto != null)
                                                    {
                                                        // Repeated barcodes are merged. A part with "3/12"
                                                        // on one qualifying picture and "2/15" on another
                                                        // ends with Cnt 5.
                                                        productionBatchDetailPartDto.Cnt += cnt;
                                                    }
                                                    else
                                                    {
                                                        transomProductionBatchDetailPart.Cnt = cnt;
                                                        productionBatchDetailPartDtos.Add(transomProductionBatchDetailPart);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The remaining-board data is read while the connection is still open. The
                    // connection is then closed and disposed before the long-running import call.
                    var optimizeBoardDtos = CsvOptimizeBoardRemainingMaterialReader(conn);
                    conn.Close();
                    conn.Dispose();
                    if (isSet)
                    {
                        // dealFinish is true only when the count of under-limit items equals the
                        // number of saw pictures. It is passed on to the import call.
                        if (sawPictureBrowseDtos.Count == dealNum)
                        {
                            dealFinish = true;
                        }

                        // The transom choice comes from the auto settings when isAutoOptimize is
                        // true, and from the group settings otherwise.
                        if (isAutoOptimize)
                        {
                            // For "OptimizationTypeTransom" an empty material list is passed, so
                            // only the selected transom parts and pictures are re-optimized. Every
                            // other type also passes optimizeMaterialDtos.
                            if (offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType == "OptimizationTypeTransom")
                            {
                                result = await ImportMaterialStockCustomOptimization2Async(backOptimizeCsv, dataParams,
                                    stockPath, planNo, reportName,
                                    reportXml, fileDir, sawPictureBrowseDtos2.Distinct(new PicturesComparer()).ToList(), optimizePartsSawPictureDtos, optimizeBoardDtos,
                                    new List<CSVOptimizeMaterialDto>(), productionBatchDetailPartDtos, offCutOptimizationSettingDto, importFileSettingDetailDtos, optimizeCallType, fCode, isAutoOptimize, dealFinish);
                            }
                            else
                            {
                                // 向原材料中添加剩余的板件数
                                result = await ImportMaterialStockCustomOptimization2Async(backOptimizeCsv, dataParams,
                                    stockPath, planNo, reportName,
                                    reportXml, fileDir, sawPictureBrowseDtos2.Distinct(new PicturesComparer()).ToList(), optimizePartsSawPictureDtos, optimizeBoardDtos,
                                    optimizeMaterialDtos, productionBatchDetailPartDtos,
                                    offCutOptimizationSettingDto, importFileSettingDetailDtos, optimizeCallType, fCode, isAutoOptimize, dealFinish); ;
                            }
                        }
                        else
                        {
                            if (offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType == "OptimizationTypeTransom")
                            {
                                result = await ImportMaterialStockCustomOptimization2Async(backOptimizeCsv, dataParams,
                                    stockPath, planNo, reportName,
                                    reportXml, fileDir, sawPictureBrowseDtos2.Distinct(new PicturesComparer()).ToList(), optimizePartsSawPictureDtos, optimizeBoardDtos,
                                    new List<CSVOptimizeMaterialDto>(), productionBatchDetailPartDtos, offCutOptimizationSettingDto, importFileSettingDetailDtos, optimizeCallType, fCode, isAutoOptimize, dealFinish);
                            }
                            else
                            {
                                // 向原材料中添加剩余的板件数
                                result = await ImportMaterialStockCustomOptimization2Async(backOptimizeCsv, dataParams,
                                    stockPath, planNo, reportName,
                                    reportXml, fileDir, sawPictureBrowseDtos2.Distinct(new PicturesComparer()).ToList(), optimizePartsSawPictureDtos, optimizeBoardDtos,
                                    optimizeMaterialDtos, productionBatchDetailPartDtos,
                                    offCutOptimizationSettingDto, importFileSettingDetailDtos, optimizeCallType, fCode, isAutoOptimize, dealFinish);
                            }
                        }

                    }
                    else
                    {
                        // No saw picture was under its limit, so nothing is re-optimized and the
                        // caller gets an Info hint with empty view data.
                        result.ResultType = OperationResultType.Info;
                        result.Message = string.Format("{0}", L["Optimization::FMS:IsCustomOptimizationHint"]);
                        DealOptimizeTransomBoardViewModel(result);
                        return result;
                    }


                    // result here is whatever ImportMaterialStockCustomOptimization2Async
                    // returned.
                    return result;
                }
            }
            catch (Exception ex)
            {

                // The method name is joined directly to the exception message with no separator.
                // Data is left unset on this path.
                result.ResultType = OperationResultType.Exception;
                result.Message = "OptimizationService.DealCustomOptimization" + ex.Message;
                return result;

            }


        }

        /// <summary>
        /// Gives warning and info results a Data object with empty parts, picture and transom
        /// lists, so callers can read these collections without null checks.
        /// </summary>
        private static void DealOptimizeTransomBoardViewModel(OperationResult result)
        {
            result.Data = new OptimizeTransomBoardViewModel
            {
                ResultNestingEntityDIC = new ResultNestingEntityDIC
                {
                    unUsedParts = new List<PartEntity>()
                },
                SawPictureBrowseDtos = new List<CSVOptimizeSawPictureBrowseDto>(),
                TransomProductionBatchDetailPartList = new List<ProductionBatchDetailPartDto>()
            };
        }
    }

}
