/*
 * Runs cutting optimization for abnormal parts and turns the result into saw files, board images
 * and board-stock updates. CsvAbnormalPartOptimizeAsync logs the input to disk, calls the
 * DataCutting optimizer and saves its first saw string. It then renders one PNG per cut board,
 * marks the used boards as Used and creates remnant boards from a second pass over the saw file.
 * It also appends used stock boards to the caller's list, which OptimizeWorkorderMaterialAsync can
 * send on in a batch insert. DealMaterialDtoMethod builds the per-material input that the
 * optimizer takes, and DealSawFileName joins order ids into a file name.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using Fentavan.Utility.Data;
using Fentavan.DataCutting.Application.Contracts;
using Fentavan.DataCutting.Application.Shared;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using Fentavan.DataCutritePartner;
using Fentavan.DataCutritePartner.Entity.DataModel;
using Fentavan.DataCutritePartner.Entity.Dto;
using Fentavan.DataCutritePartner.Model;
using Fentavan.DataCutritePartner.Utility.SawFile;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.SawFileExtension;
using Fentavan.iShare.Client.Forms.ProductionScheduling.AbnormalParts.ViewModel;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.CSVOptimizeBoards;
using Fentavan.Optimization.CSVOptimizeMaterials;
using Fentavan.Optimization.CSVOptimizeRemainingMaterials;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.SplitOrder.Factorys;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using OperationResult = Fentavan.Utility.Data.OperationResult;
using OperationResultType = Fentavan.Utility.Data.OperationResultType;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    /// <summary>
    /// A transient ABP dependency, so each resolve gets a new instance with no state kept between
    /// calls apart from the injected services.
    /// </summary>
    public class CsvAbnormalPartOptimizeService: ICsvAbnormalPartOptimizeService, ITransientDependency
    {

        /// <summary>
        /// Provides the production scheduling settings. The OP settings inside them give the trim
        /// value, the caption choice and whether saw files are named after orders.
        /// </summary>
        private readonly IProductionSchedulingSettingAppService _productionSchedulingSettingAppService;

        private readonly IJsonSerializer _jsonSerializer;

        /// <summary>
        /// Localization lookup used for the user-facing messages and wait-form captions.
        /// </summary>
        private readonly Fentavan.iShare.Client.Core.Localizations.ILocalizationConfiguration L;

        /// <summary>
        /// Used to mark consumed boards as Used, to look up a template board per remnant material
        /// and to batch-create remnant boards.
        /// </summary>
        private readonly Fentavan.Optimization.Boards.IBoardAppService _boardAppService;

        /// <summary>
        /// Used only by OptimizeWorkorderMaterialAsync for the batch insert of optimize board rows.
        /// </summary>
        private readonly Fentavan.Optimization.CSVOptimizeBoards.ICSVOptimizeBoardsAppService _cSVOptimizeBoardsAppService;

        public CsvAbnormalPartOptimizeService(IProductionSchedulingSettingAppService productionSchedulingSettingAppService
                                    #region Optimization
                                    ,
                                     IJsonSerializer jsonSerializer
                                     , Fentavan.iShare.Client.Core.Localizations.ILocalizationConfiguration l
                                     , Fentavan.Optimization.Boards.IBoardAppService boardAppService
                                     , Fentavan.Optimization.CSVOptimizeBoards.ICSVOptimizeBoardsAppService cSVOptimizeBoardsAppService)
        {
            _productionSchedulingSettingAppService = productionSchedulingSettingAppService;
            _jsonSerializer = jsonSerializer;
            _boardAppService = boardAppService;
            _cSVOptimizeBoardsAppService = cSVOptimizeBoardsAppService;
            L = l;
            #endregion
        }

        /// <summary>
        /// Returns Warning unless the whole saw and remnant path completes, and only then sets
        /// Success. Early exits carry a message, except when the output folder is missing after
        /// saving, which returns Warning with no message. Every exit before the remnant step closes
        /// the wait form if it is visible, except the empty-saw-content branch.
        /// cSVOptimizeBoardDtos is changed in place, so the caller receives the used stock boards
        /// through it.
        /// </summary>
        public async Task<OperationResult> CsvAbnormalPartOptimizeAsync(List<ImportFileDetailDto> partList,
            List<MaterialDto> boardEntityList, string abnormalPartsLogDir,string supplementNo, DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1,
            Fentavan.SplitOrder.Factorys.FactoryDto factoryData,List<CSVOptimizeBoardDto> cSVOptimizeBoardDtos,string sawPath,float sawRadius, string offCutSize,List<string> orderIds, bool isCsvPart = false)
        {
            OperationResult operationResult = new OperationResult(OperationResultType.Warning);
            ProductionSchedulingSettingDto productionSchedulingSetting = await _productionSchedulingSettingAppService.GetAsync();
            // The OP settings are read unguarded further down (Trim, IsRemainingOptimizationParts,
            // IsSawFileNameOrderNoGenerated), so a missing block stops the run here.
            if (productionSchedulingSetting?.OPSettingDto == null)
            {
                operationResult.Message = L["ProductionScheduling::ProductionSchedulingSettingOPSettingCheck"];
                return operationResult;
            }
            OptimizeParameterSettingDto optimizeParameterSetting = new OptimizeParameterSettingDto();
            MachineParameterSettingDto machineParameterSetting = new MachineParameterSettingDto();
            // The caller's sawRadius becomes the rip-cut value. The trim comes from the scheduling
            // settings, and the recut trims and the offcut minimum are fixed here.
            machineParameterSetting.RipCut = Convert.ToDecimal(sawRadius);
            machineParameterSetting.Trim = Convert.ToDecimal(productionSchedulingSetting.OPSettingDto.Trim);
            machineParameterSetting.TrimRecutsFront = 5;
            machineParameterSetting.TrimRecutsBack = 5;
            machineParameterSetting.MinWidthUsableOffcuts = 0.0000001m;
            machineParameterSetting.ForceHorizonCut = true;
            #region
            machineParameterSetting.WasteCCS = 0;
            machineParameterSetting.WasteSSAndRCS = 0;
            #endregion
            // offCutSize is expected as "width*height", for example "600*300", which later gives
            // remnant minimum width 600 and height 300. Null, empty or star-less input falls back
            // to "0*0".
            if (string.IsNullOrEmpty(offCutSize) || !offCutSize.Contains('*'))
            {
                offCutSize = "0*0";
            }
            string[] lines = offCutSize.Split('*');
            // File.WriteAllText does not create folders, so the log directory must exist before
            // the part and board dumps are written.
            if (!Directory.Exists(abnormalPartsLogDir))
            {
                Directory.CreateDirectory(abnormalPartsLogDir);
            }
            // The inputs are dumped as JSON to <supplementNo>Part.txt and <supplementNo>Board.txt.
            // A later run with the same supplement number overwrites them.
            string partStr = _jsonSerializer.Serialize(partList, true, false);
            string boardStr = _jsonSerializer.Serialize(boardEntityList, true, false);
            File.WriteAllText(Path.Combine(abnormalPartsLogDir, supplementNo + "Part.txt"), partStr);
            File.WriteAllText(Path.Combine(abnormalPartsLogDir, supplementNo + "Board.txt"), boardStr);
            // The wait form is opened only if it is not already showing, so a caller's own splash
            // is reused and its caption is left unchanged.
            if (!splashScreenManager1.IsSplashFormVisible)
            {
                splashScreenManager1.ShowWaitForm();
                if (isCsvPart)
                {
                    splashScreenManager1.SetWaitFormCaption(L["Optimization::OMS:AbnormalPartHint"]);
                }
                else
                {
                    // For non-CSV parts the caption depends on whether remaining-part optimization
                    // is switched on in the settings.
                    splashScreenManager1.SetWaitFormCaption(productionSchedulingSetting.OPSettingDto.IsRemainingOptimizationParts ? L["ProductionScheduling::AbnormalPartPattern2"] : L["Optimization::OMS:AbnormalPartHint"]);
                }
            }
            // The optimizer needs the saw template text. It is read from SawTemplate\saw.txt under
            // the application base directory, and if that file is missing the run stops with a
            // Warning.
            string templatePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"SawTemplate\saw.txt");
            if (!File.Exists(templatePath))
            {
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }
                operationResult.Message = "SawTemplate File Not.";
                return operationResult;
            }
            optimizeParameterSetting.SawTemplate = File.ReadAllText(templatePath);
            // This optimizer instance also renders the board SVGs after the saw file is saved.
            IOptimizePartAppService service = new DataCutting.Application.OptimizeGAppService();
            DataCutting.Application.Contracts.OperationResult optimizationResult = service.GetOptimizationResult(partList, boardEntityList, optimizeParameterSetting, machineParameterSetting);
            if (optimizationResult.ResultType == DataCutting.Application.Shared.OperationResultType.Success)
            {
                // Data is cast through object to the report DTO. Only the first saw string is
                // used, and an empty list ends the run.
                List<string> sawStrings = ((CuttingResultReportDto)(object)optimizationResult.Data).SawString;
                if (sawStrings == null || !sawStrings.Any())
                {
                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                    operationResult.Message = "Saw string data is empty.";
                    return operationResult;
                }
                string sawContent = sawStrings[0];
                if (!string.IsNullOrEmpty(sawContent))
                {
                    // The order-based name is built only when order ids exist. With none it falls
                    // back to the supplement number, which also keeps DealSawFileName from calling
                    // First on an empty list.
                    string newSawFileName = orderIds.Count == 0 ? supplementNo : DealSawFileName(orderIds);
                    // All outputs go into a folder named after the supplement number under
                    // sawPath. For example, supplement "S1" with orders A and B and order naming
                    // on gives S1\A+B.saw.
                    string outSawFilePath = Path.Combine(sawPath, supplementNo);
                    if (productionSchedulingSetting.OPSettingDto.IsSawFileNameOrderNoGenerated)
                    {
                        SawFileExtension.SaveSawFile(outSawFilePath, newSawFileName, sawContent);
                    }
                    else
                    {
                        SawFileExtension.SaveSawFile(outSawFilePath, supplementNo, sawContent);
                    }
                    
                    // Images, board status changes and remnants are handled only when SaveSawFile
                    // has left the output folder in place.
                    if (Directory.Exists(outSawFilePath))
                    {
                        #region
                        #region
                        var resultMatGroupCuttings = service.GetSawImageSvgs(optimizationResult, 4.5f);
                        foreach (var resultMatGroupCutting in resultMatGroupCuttings)
                        {
                            // j restarts for each material group, so images are numbered per
                            // material. Material "M" on its second board gives "S1-M2.Png" for
                            // supplement S1.
                            int j = 0;
                            foreach (var item in resultMatGroupCutting.boardInfoList)
                            {
                                j++;
                                Bitmap result = item.svgDocResult.Draw();
                                string filePath = Path.Combine(Path.Combine(sawPath, supplementNo), supplementNo + "-" + resultMatGroupCutting.Mat + j.ToString() + ".Png");
                                result.Save(filePath);
                            }
                        }
                        #endregion
                        // This path must match the name chosen for SaveSawFile above, because the
                        // file is read back and later deleted through it.
                        string outsawFilePath = Path.Combine(outSawFilePath, productionSchedulingSetting.OPSettingDto.IsSawFileNameOrderNoGenerated ? newSawFileName + ".saw" : supplementNo + ".saw");
                        float width = Convert.ToSingle(lines[0]);
                        float height = Convert.ToSingle(lines[1]);
                        // Remnant rules for ScrapsReOpFactory combine the offcut minimum size from
                        // offCutSize with fixed area and upper bounds.
                        var config = new ConfigParameter()
                        {
                            RenmainArea = 10000,
                            RenmainMinHeight = height,
                            RenmainMinWidth = width,
                            RemainHeightUpper = 700,
                            RemainWidthUpper = 700,
                            #region
                            WasteCCS = 0,
                            WasteSSAndRCS = 0,
                            #endregion
                        };
                        var config1 = new DataSourceModel();
                        // The saved saw file is read back as lines with the gb2312 encoding and
                        // becomes the factory's saw content.
                        config1.sawContent = System.IO.File.ReadAllLines(outsawFilePath, Encoding.GetEncoding("gb2312"));
                        #region
                        // The board usage scan works on the in-memory saw text, not the file. PTN2
                        // lines give a BRD row in field 1 and a use count in field 3. BRD2 lines
                        // are kept in order so that a row number can index them.
                        string[] lines1 = sawContent.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                        List<SawDataViewModel> sawDatas = new List<SawDataViewModel>();
                        List<string> listBrds = new List<string>();

                        List<Fentavan.Optimization.Boards.BoardDto> boardDtos = new List<Fentavan.Optimization.Boards.BoardDto>();
                        foreach (string line in lines1)
                        {
                            SawDataViewModel sawData = new SawDataViewModel();
                            string[] parts = line.Split(',');

                            // A line that is not PTN2, or that has no positive use count, leaves
                            // BoardUseCount at 0 and is dropped by the check below.
                            if (parts.Length > 1 && parts[0] == "PTN2" && int.TryParse(parts[1], out int brdRow))
                            {
                                sawData.BRDRow = brdRow;
                            }

                            if (parts.Length > 1 && parts[0] == "PTN2" && int.TryParse(parts[3], out int boardUseCount))
                            {
                                sawData.BoardUseCount = boardUseCount;
                            }
                            if (parts.Length != 0 && parts[0].StartsWith("BRD2"))
                            {
                                listBrds.Add(line);
                            }

                            if (sawData.BoardUseCount > 0)
                            {
                                sawDatas.Add(sawData);
                            }
                        }
                        foreach (var sawData in sawDatas)
                        {
                            // BRDRow is 1-based among the BRD2 lines only. Row 2 selects
                            // listBrds[1], the second BRD2 line, and rows outside 1..count are
                            // skipped.
                            if (sawData.BRDRow >= 1 && sawData.BRDRow <= listBrds.Count)
                            {
                                string[] brdParts = listBrds[sawData.BRDRow - 1].Split(',');
                                if (brdParts.Length > 1)
                                {
                                    string boardCode = brdParts.Length > 1 ? brdParts[1] : "-";
                                    // Every resolved board is queued for the Used status update
                                    // with quantity 1, whether or not it passes the stock check
                                    // below.
                                    boardDtos.Add(new Fentavan.Optimization.Boards.BoardDto
                                    {
                                        BoardsCode = boardCode,
                                        UsePlanNo = supplementNo,
                                        BoardsOrderQuantity = 1
                                    });
                                    // BRD2 fields are read by position: 1 is the board code, 2
                                    // length, 3 width, 4 stock quantity and 7 material code.
                                    // Missing fields default to "-" or "0".
                                    string materialCode = brdParts.Length > 7 ? brdParts[7] : "-";
                                    string boardsLength = brdParts.Length > 2 ? brdParts[2] : "0";
                                    string boardsWidth = brdParts.Length > 3 ? brdParts[3] : "0";
                                    string boardsStockQuantity = brdParts.Length > 4 ? brdParts[4] : "0";

                                    // Numbers are parsed with the invariant culture so that a dot
                                    // decimal works on any system locale. Unparseable values
                                    // become 0 instead of failing.
                                    if (!double.TryParse(boardsLength, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out double boardsLengthValue))
                                    {
                                        boardsLengthValue = 0;
                                    }
                                    if (!double.TryParse(boardsWidth, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out double boardsWidthValue))
                                    {
                                        boardsWidthValue = 0;
                                    }
                                    if (!int.TryParse(boardsStockQuantity, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out int stockQuantity))
                                    {
                                        stockQuantity = 0;
                                    }
                                    var materialInfo = boardEntityList.FirstOrDefault(t => t.MaterialsCode == materialCode);
                                    // Only boards whose code matches a StockMaterial board under
                                    // the same material in the input list are added to the
                                    // caller's list, with the use count as order quantity.
                                    if (materialInfo !=null&& materialInfo.BoardDtos.FirstOrDefault(t=>t.BoardsCode== boardCode&& t.BoardsType == DataCutting.Application.Shared.BoardsType.StockMaterial) !=null)
                                    {
                                        cSVOptimizeBoardDtos.Add(new CSVOptimizeBoardDto()
                                        {
                                            PlanNo = supplementNo,
                                            BoardsLength = boardsLengthValue,
                                            BoardsWidth = boardsWidthValue,
                                            BoardsStockQuantity = stockQuantity,
                                            BoardsOrderQuantity = sawData.BoardUseCount,
                                            BoardsMaterialCode = materialCode,
                                            BoardsType = (int)DataCutting.Application.Shared.BoardsType.StockMaterial,
                                            Information = materialCode,
                                        });
                                    }
                                }
                            }
                        }
                        #endregion
                        // All used boards collected above are set to Used in a single call.
                        await _boardAppService.UseOffCutUpdateStatusAsync(new UseOffCutUpdateDto()
                        {
                            BoardDtos = boardDtos,
                            BoardsStatus = Fentavan.Optimization.Boards.BoardsStatus.Used
                        });
                        #region DataCutting
                        // The factory gets an empty part list and works from the saw content and
                        // remnant config only.
                        config1.parts = new List<DataCutritePartner.Model.PartEntity>();
                        CreateDto resultScrapsReOpFactory = ScrapsReOpFactory.Create(config, config1);
                        // The factory's rewritten saw text is saved under the chosen name with
                        // "saw" appended. The .saw file that was read back is then deleted.
                        SawFileExtension.SaveSawFile(outSawFilePath, productionSchedulingSetting.OPSettingDto.IsSawFileNameOrderNoGenerated ? newSawFileName + "saw" : supplementNo + "saw", resultScrapsReOpFactory.SawText);
                        File.Delete(outsawFilePath);
                        #endregion
                        #region
                        List<BoardCreateDto> boardCreateDtos = new List<BoardCreateDto>();
                        Dictionary<string, Fentavan.Optimization.Boards.BoardDto> keyValuePairs = new Dictionary<string, Fentavan.Optimization.Boards.BoardDto>();
                        // One board per distinct remnant material is fetched, keyed by material
                        // code, to supply MaterialId and grain for the new remnant boards. The
                        // indexer below needs an entry for every remnant material.
                        var materCols = resultScrapsReOpFactory.ProducedRemnant.Select(t => t.MatName).Distinct().ToList();
                        foreach (var item in materCols)
                        {
                            var tem = (await _boardAppService.GetListAsync(new GetBoardsInput { BoardsMaterialCode = item })).Items.FirstOrDefault();
                            if (tem != null && !keyValuePairs.ContainsKey(tem.Board.BoardsMaterialCode))
                            {
                                keyValuePairs.Add(tem.Board.BoardsMaterialCode, tem.Board);
                            }
                        }
                        foreach (var ren in resultScrapsReOpFactory.ProducedRemnant)
                        {
                            BoardCreateDto boardCreateTemp = new BoardCreateDto();
                            boardCreateTemp.PlanNo = supplementNo;
                            boardCreateTemp.BoardsMaterialCode = ren.MatName;
                            boardCreateTemp.BoardsCode = ren.RenmantCode;
                            // Remnant Width maps to BoardsLength and Height to BoardsWidth. Each
                            // remnant becomes one Available board with stock quantity 1.
                            boardCreateTemp.BoardsLength = Convert.ToDecimal(ren.Width);
                            boardCreateTemp.BoardsWidth = Convert.ToDecimal(ren.Height);
                            boardCreateTemp.MaterialId = keyValuePairs[ren.MatName].MaterialId;
                            boardCreateTemp.BoardsType = Fentavan.Optimization.Boards.BoardsType.ProducedRemnant;
                            boardCreateTemp.BoardsStockQuantity = 1;
                            boardCreateTemp.BoardsGrain = keyValuePairs[ren.MatName].BoardsGrain;
                            boardCreateTemp.BoardsStatus = Fentavan.Optimization.Boards.BoardsStatus.Available;
                            // Null or empty factory code and name are stored as empty strings.
                            boardCreateTemp.FCode = string.IsNullOrEmpty(factoryData.FCode) ? "" : factoryData.FCode;
                            boardCreateTemp.FName = string.IsNullOrEmpty(factoryData.FName) ? "" : factoryData.FName;
                            boardCreateDtos.Add(boardCreateTemp);
                        }
                        #endregion
                        await _boardAppService.BatchCreateBoardsAsync(new BatchCreateBoardDto { 
                            boardCreateDtos=boardCreateDtos
                        });
                        operationResult.ResultType = OperationResultType.Success;
                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        // The output folder is passed to Process.Start after the wait form is
                        // closed.
                        Process.Start(outSawFilePath);

                        #endregion
                    }
                }
                else
                {
                    operationResult.Message = "saw Result Not";
                    return operationResult;
                }
            }
            else
            {
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }
                operationResult.Message = "[DataCutting]:" + optimizationResult.Message;
                return operationResult;
            }
            return operationResult;
        }
       

        /// <summary>
        /// Groups the rows by material code and appends one MaterialDto per distinct code to
        /// materialDtos1, holding one UnUsed board per row. Thickness is taken from the last row in
        /// each group. A null MaterialsThickness makes .Value throw. Grain and type are cast by
        /// numeric value into the DataCutting enums.
        /// </summary>
        public void DealMaterialDtoMethod(List<AbnormalPartBoardsViewModel> boardList, List<MaterialDto> materialDtos1)
        {
            foreach (var mat in boardList.Select(t=>t.MaterialsCode).Distinct().ToList())
            {
                MaterialDto matDto = new MaterialDto();
                matDto.BoardDtos = new List<DataCutting.Application.Contracts.BoardDto>();
                foreach (var item in boardList.Where(t=>t.MaterialsCode==mat))
                {
                    matDto.MaterialsCode = item.MaterialsCode;
                    matDto.MaterialsThickness = (decimal)item.MaterialsThickness.Value;
                    matDto.BoardDtos.Add(
                        new DataCutting.Application.Contracts.BoardDto()
                        {
                            BoardsMaterialCode = item.MaterialsCode,
                            BoardsCode = item.BoardsCode,
                            BoardsLength = (decimal)item.BoardsLength,
                            BoardsWidth = (decimal)item.BoardsWidth,
                            BoardsGrain = (DataCutting.Application.Shared.BoardsGrainType)item.BoardsGrain,
                            BoardsType = (DataCutting.Application.Shared.BoardsType)item.BoardsType,
                            BoardsStockQuantity = (decimal)item.BoardsStockQuantity,
                            BoardsStatus = DataCutting.Application.Shared.BoardsStatus.UnUsed
                        }
                        );
                }
                materialDtos1.Add(matDto);
            }
        }
        /// <summary>
        /// Wraps the caller's board rows in a batch DTO whose material and remaining-material lists
        /// are empty. Any exception from the insert is returned as an Error result carrying its
        /// message, and success returns the localized hint.
        /// </summary>
        public async Task<OperationResult> OptimizeWorkorderMaterialAsync(string supplementNo,List<CSVOptimizeBoardDto> cSVOptimizeBoardDtos)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);
            try
            {
                BatchInsertCSVOptimizeDataDto batchInsertCSVOptimizeDataDto = new BatchInsertCSVOptimizeDataDto();
                // A freshly created DTO is checked, so these guards only make sure that no list is
                // sent as null. The board list is then replaced with the caller's list.
                if (batchInsertCSVOptimizeDataDto.OptimizeBoardDtos==null)
                {
                    batchInsertCSVOptimizeDataDto.OptimizeBoardDtos = new List<CSVOptimizeBoardDto>();
                }
                if (batchInsertCSVOptimizeDataDto.OptimizeMaterialDtos==null)
                {
                    batchInsertCSVOptimizeDataDto.OptimizeMaterialDtos = new List<CSVOptimizeMaterialDto>();
                }
                if (batchInsertCSVOptimizeDataDto.OptimizeRemainingMaterialDtos==null)
                {
                    batchInsertCSVOptimizeDataDto.OptimizeRemainingMaterialDtos = new List<CSVOptimizeRemainingMaterialDto>();
                }
                batchInsertCSVOptimizeDataDto.OptimizeBoardDtos = cSVOptimizeBoardDtos;
                await _cSVOptimizeBoardsAppService.BatchInsertCSVOptimizeDataAsync(batchInsertCSVOptimizeDataDto);
            }
            catch (Exception ex)
            {
                result.ResultType = OperationResultType.Error;
                result.Message = ex.Message;
                return result;
            }
            result.Message = string.Format("{0}", L["Optimization::OMS:CorreMaterialCodeHint"]);
            return result;
        }

        /// <summary>
        /// Joins order ids with "+". ["A","B"] builds "A+B+", and TrimEnd gives "A+B". A single id
        /// is returned as it is. An empty list would make First throw, which the caller avoids by
        /// checking Count.
        /// </summary>
        public string DealSawFileName(List<string> orderIds)
        {
            string sawFileName = string.Empty;
            if (orderIds.Count > 1)
            {
                foreach (string orderId in orderIds)
                {
                    sawFileName = sawFileName + orderId + "+";
                }
            }
            else
            {
                sawFileName = orderIds.First();
            }
            return sawFileName.TrimEnd('+');
        }
    }
}
