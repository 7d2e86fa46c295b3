/*
 * Turns one optimization saw file into result records. FillHelper parses the file into text lists
 * of patterns, boards, parts and surplus boards. The method then renders one JPEG per pattern and
 * sums piece counts, areas and saw times per pattern, per board type and per material code. Along
 * the way it collects long strips, C parts, surplus boards and plate rows. A batch header is
 * stored first, and its oid becomes opt_batch_id on each child list except the plates. With an
 * enabled database link the lists are written as DataTables in one BatchInsertData call; without a
 * link, each list goes to its own app service.
 */
using static Fentavan.Utility.Extensions.ExceptionExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Fentavan.FileCuttingProcess.Converter;
using Fentavan.FileCuttingProcess.Model;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.Optimization.EngineCsvDetailParts;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.Optimization.EngineOptimizationDockingSettings;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.OutputAttachments;
using Fentavan.Optimization.OutputBatchBrowses;
using Fentavan.Optimization.OutputBoardResults;
using Fentavan.Optimization.OutputFillCParts;
using Fentavan.Optimization.OutputFillLongStrips;
using Fentavan.Optimization.OutputMaterialResults;
using Fentavan.Optimization.OutputPlates;
using Fentavan.Optimization.OutputRemainingMaterials;
using Fentavan.Optimization.OutputSawPictures;
using Newtonsoft.Json;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.EngineHelper
{
    /// <summary>
    /// Output keeps the lines of the saw file it reads in the instance field sawlines. Two Output
    /// calls running at once on one instance would therefore share that field, while every other
    /// working value of a call lives in locals of the method.
    /// </summary>
    public class DRATANOR_OutputHelper
    {
        public string UpxFilePath { get; set; }
        /// <summary>
        /// Runs the whole result export for one optimization task. engineCsvInformationDto supplies
        /// the plan number, task number, sequence and times, and the saw file at
        /// aftreOptimizesawPath supplies all geometry. Each trailing int parameter is an offset
        /// added to 13 to pick a field of a PNL2 line: sawUpiPosition picks the UPI, isCboardRow
        /// the strip/C-part flag, special_plate_countRow the field tested for ';', and the others
        /// the C-part and plate text columns. With the defaults of 0, every one of them reads field
        /// 13, and an isCboardRow of 0 switches C-part detection off.
        /// </summary>
        public async Task Output(IEngineOptimizationDockingSettingsAppService _engineOptimizationDockingSettingsAppService, string aftreOptimizesawPath, string aftreFillsawPath, bool isFill, OptimizationEngineSettingDto _optimizeSettingDto, EngineCsvInformationDto engineCsvInformationDto, List<EngineCsvDetailPartDto> engineCsvDetailPartDtos,
            IOutputAttachmentsAppService outputAttachmentsAppService, IOutputBatchBrowsesAppService outputBatchBrowsesAppService, IOutputBoardResultsAppService outputBoardResultsAppService, IOutputFillCPartsAppService outputFillCPartsAppService, IOutputFillLongStripsAppService outputFillLongStripsAppService, IOutputMaterialResultsAppService outputMaterialResultsAppService, IOutputRemainingMaterialsAppService outputRemainingMaterialsAppService, IOutputSawPicturesAppService outputSawPicturesAppService, IOutputPlatesAppService outputPlatesAppService, IObjectMapper _objectMapper, Fentavan.IShare.Client.Core.Logs.ILogFile _logFile,
            string batch_num_as = "", int isCboardRow = 0, int sawUpiPosition = 0, int orderRow = 0, int order_selfRow = 0, int remark3 = 0, int batch_num_fetchRow = 0, int opti_line_codeRow = 0, int special_plate_countRow = 0)
        {
            var logGuid = Guid.NewGuid().ToString();
            // When the task info is null or there are no detail parts, the method does nothing.
            // The detail list is used only for this count. If engineCsvInformationDto is set but
            // engineCsvDetailPartDtos is null, Count() throws here, before the try, so that
            // exception is not written to the engine log.
            if (engineCsvInformationDto != null && engineCsvDetailPartDtos.Count() > 0)
            {
                // Any exception raised inside this block is written to the engine log file with a
                // timestamp and then rethrown to the caller, so the caller still sees every
                // failure from parsing, image saving or the inserts.
                try
                {
                    // Stays null unless the docking settings enable an external database link.
                    // Every write block near the end branches on this null check: with a provider
                    // the rows go into DataTables for the linked database, otherwise into the app
                    // services' BulkInsertAsync.
                    ELTATO.Data.DataProvider provider = null;
                    // Maps target table names to filled DataTables and is handed to
                    // BatchInsertData at the end. Each name is added at most once, because each
                    // write block below runs once per call and adds only its own table.
                    Dictionary<string, DataTable> dicTable = new Dictionary<string, DataTable>();
                    // dept_code and dept_name stay empty strings when no link is configured or the
                    // ask query finds no row. In that case empty department values are written on
                    // the batch header, the long strips, the C parts and the surplus rows.
                    string dept_code = "";//部门编码
                    string dept_name = "";//部门名称

                    #region 参数校验

                    // Only the first docking settings record is consulted. An empty result skips
                    // the whole link setup and leaves provider null.
                    var dockSettings = await _engineOptimizationDockingSettingsAppService.GetListAsync(new GetEngineOptimizationDockingSettingsInput());
                    if (dockSettings.Items.Count() > 0)
                    {
                        var dset = dockSettings.Items[0];
                        if (!string.IsNullOrWhiteSpace(dset.DockingJSON))
                        {
                            // DockingJSON holds a serialized DockingSet. A link is opened only
                            // when LinkIsEnable is true and Oppen_DatabaseLink is not blank; a
                            // blank or whitespace DockingJSON skips deserialization entirely.
                            var tmp = JsonConvert.DeserializeObject<DockingSet>(dset.DockingJSON);
                            if (tmp.LinkIsEnable)
                            {
                                if (!string.IsNullOrWhiteSpace(tmp.Oppen_DatabaseLink))
                                {
                                    // The provider is created as soon as the link is enabled,
                                    // before the ask query runs. So even when the query finds no
                                    // matching row, the DataTable write path below is still taken,
                                    // just with empty department values.
                                    provider = ELTATO.Data.DataProvider.Instance(tmp.Oppen_DatabaseLink);
                                    // Looks up the ask record for this task. opt_ask_num must
                                    // equal the task number, opt_type must be 1, and server_ip
                                    // must equal the engine's configured IP address. The values
                                    // are passed as named parameters through the anonymous object
                                    // rather than being spliced into the SQL text.
                                    var ask = provider.QueryList<Xmes_opt_askViewModel>("select * from xmes_opt_ask where opt_ask_num=@opt_ask_num and opt_type=1 and server_ip=@ip", new { ip = _optimizeSettingDto.engineSetting.IpAddress, opt_ask_num = engineCsvInformationDto.TaskNo });
                                    if (ask.Count() > 0)
                                    {
                                        // When several ask rows match, the first one returned
                                        // decides the department. Only dept_code and dept_name are
                                        // carried out of this block into the records built later.
                                        var askFirst = ask.FirstOrDefault();
                                        string center = askFirst.department;
                                        dept_code = askFirst.dept_code;
                                        dept_name = askFirst.dept_name;
                                        string tick = askFirst.oid;
                                    }
                                }
                            }
                        }
                    }

                    #endregion 参数校验

                    #region 先保存进入数据库

                    // The batch header is built first because the stored copy returned by
                    // CreateAsync supplies the Id and oid that link all later rows. PlanNo becomes
                    // batch_num, and info1 and info2 both carry ImportPartOptParams.
                    var outputBatchBrowse = new OutputBatchBrowseDto();
                    outputBatchBrowse.batch_num = engineCsvInformationDto.PlanNo;
                    // A leading X is stripped from the alias, so 'X123' becomes '123'. An alias of
                    // just 'X' becomes empty and therefore falls back to the plan number on the
                    // next line, exactly like an empty alias does.
                    if (!string.IsNullOrEmpty(batch_num_as) && batch_num_as.StartsWith("X"))
                    {
                        batch_num_as = batch_num_as.Substring(1, batch_num_as.Length - 1);
                    }
                    // The same empty-alias fallback to PlanNo is repeated for saw pictures, long
                    // strips, C parts, surplus rows and plates. All of them therefore carry the
                    // same save batch number as this header.
                    outputBatchBrowse.batch_num_as = string.IsNullOrEmpty(batch_num_as) ? engineCsvInformationDto.PlanNo : batch_num_as;
                    outputBatchBrowse.opt_ask_num = engineCsvInformationDto.TaskNo;
                    outputBatchBrowse.department = dept_code;//优化线
                    outputBatchBrowse.department_name = dept_name;//优化线名称
                    outputBatchBrowse.info1 = engineCsvInformationDto.ImportPartOptParams;
                    outputBatchBrowse.info2 = engineCsvInformationDto.ImportPartOptParams;
                    outputBatchBrowse.submit_datetime = engineCsvInformationDto.StartTime;
                    outputBatchBrowse.finish_datetime = engineCsvInformationDto.UpdateTime;
                    outputBatchBrowse.result = 3;
                    outputBatchBrowse.error_msg = "";
                    outputBatchBrowse.deleted = 0;
                    outputBatchBrowse.retry_count = 0;
                    // This oid is generated locally and travels with the header into
                    // xmes_opt_batch in the linked path. The child rows take their opt_batch_id
                    // from batchBrowse.oid, the copy returned by CreateAsync, instead.
                    outputBatchBrowse.oid = Guid.NewGuid().ToString();
                    // Persists the header through the app service before any parsing starts. The
                    // returned DTO supplies Id, written as ishare_supply_plate_log, and oid,
                    // written as opt_batch_id, on the child rows. In the linked-database path the
                    // header is additionally written as an xmes_opt_batch row.
                    var batchBrowse = await outputBatchBrowsesAppService.CreateAsync(_objectMapper.Map<OutputBatchBrowseDto, OutputBatchBrowseCreateDto>(outputBatchBrowse));

                    CutritePartInfos cutritePartInfos = new CutritePartInfos();
                    cutritePartInfos.CutritPartsIndexs = new List<CutritePartInfoDetail>();
                    // Reads the optimized saw file into the instance field sawlines using the
                    // system default code page. Both AnalysisSaw and SawDeserializer work from
                    // these same lines, so this read must come before either of them.
                    FillHelper.ReadAllLines(aftreOptimizesawPath, out sawlines, Encoding.Default);
                    //解析出切割文件解析数据
                    FillHelper fillHelper = new FillHelper();
                    // After this call the method reads PTN2List, PTNRList, BRD2List, PNL2List,
                    // XBRD2List and PNL2WorkpieceList from fillHelper. Each entry is one
                    // comma-separated line, and the pattern, board, part and surplus references
                    // used below are 1-based positions in these lists.
                    fillHelper.AnalysisSaw(cutritePartInfos, sawlines, _optimizeSettingDto, isCboardRow, sawUpiPosition);

                    #region 开料图处理
                    // Produces the SVG drawings of the patterns. The main loop uses
                    // listSvgInfo[iii] for pattern iii, so this list must hold at least as many
                    // entries as PTN2List, or the image step throws an index error.
                    List<SvgWithInfo> listSvgInfo = new SawDeserializer(sawlines, null, cutritePartInfos).GetSvgWithInfos();
                    List<OutputSawPictureDto> listOutputSawPictures = new List<OutputSawPictureDto>();
                    #endregion

                    #region 板材分析结果参数
                    List<OutputBoardResultDto> outputBoardResultCreateDtos = new List<OutputBoardResultDto>();
                    #endregion

                    #region 物料分析结果参数
                    List<OutputMaterialResultDto> outputMaterialResultCreateDtos = new List<OutputMaterialResultDto>();
                    #endregion

                    #region 废料明细

                    List<OutputRemainingMaterialDto> outputRemainingMaterialDtos = new List<OutputRemainingMaterialDto>();

                    #endregion

                    #region 长条(待选件)信息
                    List<OutputFillLongStripDto> outputFillLongStripDtos = new List<OutputFillLongStripDto>();
                    #endregion

                    #region 散片信息
                    List<OutputFillCPartDto> outputFillCPartDtos = new List<OutputFillCPartDto>();
                    #endregion

                    #region 开料图明细
                    //需要存在文件附件表中
                    List<OutputAttachmentDto> outputAttachmentCreateDtos = new List<OutputAttachmentDto>();
                    // Attachment record for the saw file itself, with file_type '1' and seq 1. The
                    // per-pattern images follow with file_type '2' and seq numbers starting at 2.
                    OutputAttachmentDto fileLog = new OutputAttachmentDto();
                    fileLog.ishare_supply_plate_log = batchBrowse.Id.ToString();
                    fileLog.create_time = DateTime.Now;
                    fileLog.CreationTime = DateTime.Now;
                    fileLog.filename = Path.GetFileName(aftreOptimizesawPath);
                    fileLog.fileurl = aftreOptimizesawPath;
                    fileLog.file_type = "1";
                    // This Id-based opt_batch_id is only temporary. In the write phase every
                    // attachment gets a fresh oid and its opt_batch_id is overwritten with
                    // batchBrowse.oid.
                    fileLog.opt_batch_id = batchBrowse.Id.ToString();
                    fileLog.seq = 1;
                    outputAttachmentCreateDtos.Add(fileLog);
                    #endregion

                    #region 出图明细表

                    List<OutputPlateDto> outputPlateDtos = new List<OutputPlateDto>();

                    #endregion

                    #endregion

                    #region 开始计算

                    float sawArea = 0, fillArea = 0;//计算面积（各自一半）

                    float totalSawTime = 0;//单位s

                    decimal totalSawCount = 0;
                    decimal totalCountyFillCount = 0;

                    int pxzslcs = 0;

                    decimal totalCount = Convert.ToDecimal(fillHelper.PTN2List.Count);

                    // Per-board-type totals, keyed by the board type text from field 1 of a PTN2
                    // line. An entry is created the first time a type is seen, and each later
                    // pattern of that type adds to it.
                    var outputBoardResults = new Dictionary<string, OutputBoardResultDto>();
                    // Long strips and C parts are keyed by their 1-based PNL2 index, so a part
                    // that appears in several patterns produces only one record. Long strips
                    // additionally sum their qty across all patterns.
                    var outputFillLongStrips = new Dictionary<int, OutputFillLongStripDto>();
                    var outputFillCParts = new Dictionary<int, OutputFillCPartDto>();

                    // Pattern images go into a folder named after the plan number, placed in the
                    // same directory as the saw file.
                    var opath = Path.Combine(Path.GetDirectoryName(aftreOptimizesawPath), engineCsvInformationDto.PlanNo);
                    if (Directory.Exists(opath))
                    {

                        // An existing folder for the same plan is removed before the folder is
                        // created again. This way images from an earlier run of the plan do not
                        // remain beside the new ones.
                        CutRiteHelper.DeleteDirectory(opath);
                    }
                    Directory.CreateDirectory(opath);



                    // One pass per cutting pattern. Each pass renders the pattern image,
                    // classifies every token of the pattern's PTNR line as a workpiece, long
                    // strip, C part or surplus board, and builds one saw picture record. It then
                    // adds the pattern's totals to its board type. PTN2List and PTNRList are read
                    // at the same index iii, so they must line up pattern by pattern.
                    for (int iii = 0; iii < fillHelper.PTN2List.Count; iii++)
                    {
                        double sawTime = 0;//锯切时间单位为s
                        double sawTime2 = 0;//锯切时间单位为min
                        // Fields of the PTN2 line used below: 1 is the board type, 3 is the
                        // multiplier applied to parts and to plate area, 4 is the cycle count, and
                        // 5 is the cycle time text. The optional fields 7 and 8 are read as
                        // integers.
                        var items = fillHelper.PTN2List[iii].Split(',');

                        string boardType = items[1];

                        OutputAttachmentDto fileLog2 = new OutputAttachmentDto();
                        #region 保存开料图片

                        // The file name is the plan number, a dash and the 1-based pattern number
                        // padded to six digits. For example, pattern index 0 gives
                        // '<PlanNo>-000001.jpg', and index 41 gives '<PlanNo>-000042.jpg'.
                        string filepath = Path.Combine(opath, engineCsvInformationDto.PlanNo + "-" + (iii + 1).ToString().PadLeft(6, '0') + ".jpg");
                        // Draw renders the pattern's SVG to a bitmap, which is then saved under
                        // filepath in the freshly created plan folder.
                        var sawbitmap = listSvgInfo[iii].SvgDocument.Draw();
                        sawbitmap.Save(filepath);
                        fileLog2.ishare_supply_plate_log = batchBrowse.Id.ToString();
                        fileLog2.create_time = DateTime.Now;
                        fileLog2.CreationTime = DateTime.Now;
                        fileLog2.filename = Path.GetFileName(filepath);
                        fileLog2.fileurl = filepath;
                        fileLog2.file_type = "2";
                        fileLog2.opt_batch_id = batchBrowse.Id.ToString();
                        // seq continues after the saw file's seq of 1, so pattern index 0 gets seq
                        // 2 and pattern index 5 gets seq 7.
                        fileLog2.seq = iii + 2;
                        outputAttachmentCreateDtos.Add(fileLog2);

                        #endregion 保存开料图片

                        #region 板材分析结果

                        // The board type text is a 1-based BRD2 index; for example, type '3' reads
                        // BRD2List[2]. Text that is not numeric makes Convert.ToInt32 throw, which
                        // ends the run through the outer catch.
                        int setIndex_detail = Convert.ToInt32(boardType) - 1;
                        // Only the first pattern of a board type fills the descriptive fields from
                        // its BRD2 line and zeroes the counters. Later patterns of that type only
                        // add to the counters after the part classification.
                        if (!outputBoardResults.ContainsKey(boardType))
                        {
                            outputBoardResults.Add(boardType, new OutputBoardResultDto());
                            outputBoardResults[boardType].ishare_supply_plate_log = batchBrowse.Id.ToString();
                            outputBoardResults[boardType].batch_opz_seq = engineCsvInformationDto.Sequence;
                            outputBoardResults[boardType].board_seq = setIndex_detail + 1;
                            // From the BRD2 line: field 7 becomes the material code, field 9 the
                            // material name, field 1 the board code, and fields 2, 3 and 6 the
                            // length, width and thickness.
                            outputBoardResults[boardType].mtl_code = fillHelper.BRD2List[setIndex_detail].Split(',')[7];
                            outputBoardResults[boardType].mtl_name = fillHelper.BRD2List[setIndex_detail].Split(',')[9];
                            outputBoardResults[boardType].board_code = fillHelper.BRD2List[setIndex_detail].Split(',')[1];
                            outputBoardResults[boardType].length = Convert.ToDouble(fillHelper.BRD2List[setIndex_detail].Split(',')[2]);
                            outputBoardResults[boardType].width = Convert.ToDouble(fillHelper.BRD2List[setIndex_detail].Split(',')[3]);
                            outputBoardResults[boardType].thick = Convert.ToDouble(fillHelper.BRD2List[setIndex_detail].Split(',')[6]);
                            outputBoardResults[boardType].panel_count = 0;
                            outputBoardResults[boardType].panel_area = 0;
                            // If field 12 of the BRD2 line equals '0', board_type is empty; any
                            // other value gives 'X'. The material summary later sends 'X' board
                            // types to the surplus columns instead of the board columns.
                            outputBoardResults[boardType].board_type = fillHelper.BRD2List[setIndex_detail].Split(',')[12] == "0" ? "" : "X";
                            outputBoardResults[boardType].sawing_count = 0;
                            outputBoardResults[boardType].sawing_time = 0;
                            outputBoardResults[boardType].waste_percent = 0;
                            outputBoardResults[boardType].surplus_percent = 0;
                            outputBoardResults[boardType].waste_area = 0;
                            outputBoardResults[boardType].new_surplus_area = 0;//剩余板材利用面积
                            outputBoardResults[boardType].qty = 0;
                            outputBoardResults[boardType].work_piece_area = 0;
                            outputBoardResults[boardType].plate_c_count = 0;
                            outputBoardResults[boardType].std_qty = 0;
                            outputBoardResults[boardType].std_area = 0;
                            outputBoardResults[boardType].use_rate = 0;
                            outputBoardResults[boardType].total_use_rate = 0;
                        }

                        #endregion 板材分析结果
                        #region 每张板材的数据
                        //锯切时间处理     
                        var PatternCycleTimeDr = TimeSpan.Parse("00:00:00");

                        // Minute values of 60 or more are split into hours. Take '75:30' with a
                        // cycle count of 2: aa is 75, the string becomes '01:15:30', and the
                        // TimeSpan is 4530 s. Then sawTime2 is 75.5 minutes, and sawTime and
                        // totalSawTime each grow by 9060 s.
                        if (items[5].Contains(":") && int.TryParse(items[5].Split(':')[0], out int aa) && aa >= 60)
                        {
                            var str = (aa / 60).ToString().PadLeft(2, '0') + ":" + (aa % 60).ToString().PadLeft(2, '0') + ":" + items[5].Split(':')[1];
                            PatternCycleTimeDr = TimeSpan.Parse(str);
                            sawTime2 = PatternCycleTimeDr.TotalMinutes;
                            sawTime = PatternCycleTimeDr.TotalSeconds * Convert.ToInt32(items[4]);
                            totalSawTime += (float)(PatternCycleTimeDr.TotalSeconds * Convert.ToInt32(items[4]));
                        }
                        else if (items[5].Contains(":") && int.TryParse(items[5].Split(':')[0], out int bb) && bb < 60)
                        {
                            // Under 60 minutes the text gets '00:' as its hour part. So '12:05'
                            // becomes 00:12:05, which is 725 s per cycle, and that is multiplied
                            // by the cycle count in field 4.
                            PatternCycleTimeDr = TimeSpan.Parse("00:" + items[5]);
                            sawTime2 = PatternCycleTimeDr.TotalMinutes;
                            sawTime = PatternCycleTimeDr.TotalSeconds * Convert.ToInt32(items[4]);
                            totalSawTime += (float)(PatternCycleTimeDr.TotalSeconds * Convert.ToInt32(items[4]));
                        }
                        // Fields 7 and 8 are optional. A PTN2 line with eight or fewer fields
                        // yields 0 for the missing ones instead of an index error.
                        int plateUpi = items.Count() > 7 ? Convert.ToInt32(items[7]) : 0;
                        int wasteUpi = items.Count() > 8 ? Convert.ToInt32(items[8]) : 0;

                        int plate_types = 0;

                        totalSawCount += Convert.ToInt32(items[4]);
                        float material_id_Dimension_sawtime = Convert.ToInt32(items[4]);
                        totalCountyFillCount += (plateUpi + wasteUpi) * Convert.ToInt32(items[4]);
                        decimal savekerf = (items[2] == "!" ? Convert.ToDecimal(fillHelper.BRD2List[Convert.ToInt32(boardType) - 1].Split(',')[3]) : Convert.ToDecimal(fillHelper.BRD2List[Convert.ToInt32(boardType) - 1].Split(',')[2])) / 1000;


                        decimal plateSawKerf = Convert.ToDecimal(plateUpi) * savekerf;
                        decimal savewasteUpiSawKerf = Convert.ToDecimal(wasteUpi) * savekerf;



                        // One saw picture row per pattern. It ties the image file name to the
                        // 1-based pattern number, the board type, and the board's material code,
                        // plate code, length and width.
                        OutputSawPictureDto outputSawPictureDto = new OutputSawPictureDto();
                        outputSawPictureDto.batch_num_as = string.IsNullOrEmpty(batch_num_as) ? engineCsvInformationDto.PlanNo : batch_num_as;
                        outputSawPictureDto.batch_num = engineCsvInformationDto.PlanNo;
                        outputSawPictureDto.running_id = engineCsvInformationDto.Sequence.ToString();
                        outputSawPictureDto.material_id = boardType;
                        outputSawPictureDto.pattern_id = (iii + 1).ToString();
                        outputSawPictureDto.sawing_pic_name = Path.GetFileName(filepath);
                        // material_code comes from the same BRD2 field 7 as the board result's
                        // mtl_code. The material summary matches on this value to sum the cycles
                        // per material.
                        outputSawPictureDto.material_code = fillHelper.BRD2List[Convert.ToInt32(boardType) - 1].Split(',')[7];
                        outputSawPictureDto.plate_code = fillHelper.BRD2List[Convert.ToInt32(boardType) - 1].Split(',')[1];
                        outputSawPictureDto.length = Convert.ToDouble(fillHelper.BRD2List[setIndex_detail].Split(',')[2]);
                        outputSawPictureDto.width = Convert.ToDouble(fillHelper.BRD2List[setIndex_detail].Split(',')[3]);
                        // cycle is the cycle count from field 4. cycle_in_minutes is the length of
                        // a single cycle and is not multiplied by the cycle count.
                        outputSawPictureDto.cycle = Convert.ToInt32(items[4]);
                        outputSawPictureDto.cycle_in_minutes = sawTime2;
                        // Total time in hours, rounded to two decimals by way of a formatted
                        // string. For example, 9060 s gives 2.5166…, formatted as '2.52' and
                        // parsed back to 2.52. Formatting and parsing both use the current
                        // culture, so the round trip stays consistent.
                        outputSawPictureDto.total_hours = Convert.ToDouble((sawTime / 3600f).ToString("0.00"));
                        // Board area of the pattern: length × width × field 3, divided by
                        // 1,000,000. A 2440 × 1220 board with a field 3 of 3 gives 8.9304. This
                        // value is the base for plate_usage and wastage, and it is added to the
                        // board type's panel_area.
                        double pate_square = Convert.ToDouble(fillHelper.BRD2List[setIndex_detail].Split(',')[2]) * Convert.ToDouble(fillHelper.BRD2List[setIndex_detail].Split(',')[3]) * Convert.ToInt32(items[3]) / (1000f * 1000f);
                        outputSawPictureDto.plate_qty = Convert.ToInt32(items[3]);
                        outputSawPictureDto.plate_area = pate_square;
                        outputSawPictureDto.plate_type = fillHelper.BRD2List[setIndex_detail].Split(',')[12] == "0" ? "" : "X";

                        // Per-pattern accumulators, reset for every pattern. They hold workpiece
                        // and long strip counts and areas, the surplus count and area, the
                        // comma-terminated UPI lists for workpieces and strips, and the
                        // per-workpiece counts.
                        int work_piece_qty = 0;
                        double work_piece_area_c = 0, long_piece_area = 0, long_piece_opso_area = 0;
                        int long_piece_qty = 0, surplus_qty = 0;
                        decimal surplus_area = 0;
                        int long_piece_opso = 0;
                        int special_plate_count = 0;
                        string plate_codes = "", long_piece_codes = "", plate_code_counts = "";
                        List<int> setCount = new List<int>();
                        // Reduces the PTNR line to its token list. The 'PTNR,' prefix, parentheses
                        // and '!' marks are removed, leading and trailing commas are trimmed, and
                        // the result then passes through ApsHelper.RemoveMPatternsAdvanced.
                        string wbv = ApsHelper.RemoveMPatternsAdvanced(fillHelper.PTNRList[iii].Replace("PTNR,", "").Replace("(", "").Replace(")", "").Replace("!", "").Trim(','));
                        // Two shapes of line are handled. With angle brackets, a token can be a
                        // group 'head<element,element,…>'. Without them, every comma-separated
                        // token is a single part number or an X surplus reference.
                        if (wbv.Contains("<") && wbv.Contains(">"))
                        {
                            // ProcessAsteriskPatterns runs first, then each '><' between adjacent
                            // groups is replaced by a comma, and ParseComplexString splits the
                            // result. Each resulting part is either a bracket group or a plain
                            // token.
                            string[] parts = ApsHelper.ParseComplexString(ApsHelper.ProcessAsteriskPatterns(wbv).Replace("><", ","));

                            foreach (var data_p in parts)
                            {
                                // Bracket group: the head before '<' and each element inside are
                                // classified with the same rules as plain tokens. The head is
                                // counted baseiqty times, while each element is counted once.
                                if (data_p.Contains("<") && data_p.Contains(">"))
                                {
                                    int iqty = Convert.ToInt32(items[3]);
                                    int elbarr = ApsHelper.CountCommasInAngleBrackets(data_p);
                                    string code = data_p.Split('<')[0];
                                    string vte = data_p.Split('<')[1].Trim('>');
                                    // baseiqty is the pattern multiplier from field 3 minus the
                                    // value ApsHelper.CountCommasInAngleBrackets returns for this
                                    // group. For example, a multiplier of 5 and a result of 2
                                    // count the head 3 times.
                                    int baseiqty = iqty - elbarr;

                                    // Classification order for the head: a PNL2 line whose field 5
                                    // is above 0 is a workpiece. If field 5 is 0, it is a long
                                    // strip when C-part detection is off or the flag field holds
                                    // 2, and a C part when the flag holds 1. 'X' plus a number is
                                    // a surplus board in XBRD2List. Any other numeric token with
                                    // field 5 of 0 is still treated as a long strip. Numeric
                                    // tokens are 1-based, so 0 or a number past the list end
                                    // throws.
                                    if (int.TryParse(code, out int PNLIndex) && Convert.ToDouble(fillHelper.PNL2List[PNLIndex - 1].Split(',')[5]) > 0)
                                    {
                                        var pattWidth = Convert.ToDouble(fillHelper.PNL2List[PNLIndex - 1].Split(',')[3]);
                                        var pattHeight = Convert.ToDouble(fillHelper.PNL2List[PNLIndex - 1].Split(',')[4]);

                                        work_piece_qty = work_piece_qty + baseiqty;//这里是小板数组
                                        work_piece_area_c = work_piece_area_c + pattWidth * pattHeight * baseiqty / (1000f * 1000f);
                                        // The UPI comes from field 13 + sawUpiPosition, with '|'
                                        // and 'X' characters trimmed from both ends. Each code in
                                        // plate_codes ends with a comma, and plate_code_counts
                                        // receives the matching count in the same position.
                                        plate_codes = plate_codes + fillHelper.PNL2List[PNLIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X') + ",";
                                        plate_code_counts = plate_code_counts + baseiqty.ToString() + ",";
                                        // A ';' anywhere in field 13 + special_plate_countRow
                                        // marks the part as special, and its count is added to
                                        // special_plate_count.
                                        if (fillHelper.PNL2List[PNLIndex - 1].Split(',')[13 + special_plate_countRow].Contains(";"))
                                        {
                                            special_plate_count += baseiqty;
                                        }
                                    }
                                    else if (int.TryParse(code, out int headStripIndex) && Convert.ToDouble(fillHelper.PNL2List[headStripIndex - 1].Split(',')[5]) == 0 && (isCboardRow == 0 || (int.TryParse(fillHelper.PNL2List[headStripIndex - 1].Split(',')[13 + isCboardRow], out int headStripFlag) && headStripFlag == 2)))//长条
                                    {
                                        // Long strip: its count and area go into both the
                                        // long_piece totals and the long_piece_opso totals. Its
                                        // UPI goes to long_piece_codes, and its quantity to the
                                        // strip dictionary entry.
                                        var stripLength = Convert.ToDouble(fillHelper.PNL2List[headStripIndex - 1].Split(',')[3]);
                                        var stripWidth = Convert.ToDouble(fillHelper.PNL2List[headStripIndex - 1].Split(',')[4]);
                                        long_piece_qty = long_piece_qty + baseiqty;
                                        long_piece_area = long_piece_area + stripLength * stripWidth * baseiqty / (1000f * 1000f);
                                        long_piece_codes = long_piece_codes + fillHelper.PNL2List[headStripIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X') + ",";
                                        long_piece_opso = long_piece_opso + baseiqty;
                                        long_piece_opso_area = long_piece_opso_area + stripLength * stripWidth * baseiqty / (1000f * 1000f);
                                        if (fillHelper.PNL2List[headStripIndex - 1].Split(',')[13 + special_plate_countRow].Contains(";"))
                                        {
                                            special_plate_count += baseiqty;
                                        }
                                        // The strip record is filled only once, on the first
                                        // occurrence of this PNL2 index. Its mtl_desc is taken
                                        // from the board type of the pattern in which the strip
                                        // first appears.
                                        if (!outputFillLongStrips.ContainsKey(headStripIndex))
                                        {
                                            outputFillLongStrips.Add(headStripIndex, new OutputFillLongStripDto());
                                            outputFillLongStrips[headStripIndex].upi = fillHelper.PNL2List[headStripIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X');
                                            outputFillLongStrips[headStripIndex].code = fillHelper.PNL2List[headStripIndex - 1].Split(',')[2];
                                            outputFillLongStrips[headStripIndex].mtl_desc = fillHelper.BRD2List[setIndex_detail].Split(',')[9];
                                            outputFillLongStrips[headStripIndex].length = Convert.ToDouble(fillHelper.PNL2List[headStripIndex - 1].Split(',')[3]);
                                            outputFillLongStrips[headStripIndex].width = Convert.ToDouble(fillHelper.PNL2List[headStripIndex - 1].Split(',')[4]);

                                            // Thickness comes from the first BRD2 line whose
                                            // material code (field 7) equals the part's field 2.
                                            // If no line matches, thick stays unset on the record.
                                            for (int brdIndex = 0; brdIndex < fillHelper.BRD2List.Count(); brdIndex++)
                                            {
                                                if (fillHelper.BRD2List[brdIndex].Split(',')[7] == fillHelper.PNL2List[headStripIndex - 1].Split(',')[2])
                                                {
                                                    outputFillLongStrips[headStripIndex].thick = Convert.ToDouble(fillHelper.BRD2List[brdIndex].Split(',')[6]);
                                                    break;
                                                }
                                            }
                                            outputFillLongStrips[headStripIndex].batch_num_save = string.IsNullOrEmpty(batch_num_as) ? engineCsvInformationDto.PlanNo : batch_num_as;
                                            outputFillLongStrips[headStripIndex].create_time = DateTime.Now;
                                            outputFillLongStrips[headStripIndex].remark = "";
                                            outputFillLongStrips[headStripIndex].department = dept_code;
                                        }
                                        // qty is nullable. GetValueOrDefault treats a missing
                                        // value as 0, so the first occurrence stores baseiqty and
                                        // every later occurrence adds to it.
                                        outputFillLongStrips[headStripIndex].qty = outputFillLongStrips[headStripIndex].qty.GetValueOrDefault() + baseiqty;
                                    }
                                    else if (int.TryParse(code, out int headCPartIndex) && Convert.ToDouble(fillHelper.PNL2List[headCPartIndex - 1].Split(',')[5]) == 0 && isCboardRow != 0 && int.TryParse(fillHelper.PNL2List[headCPartIndex - 1].Split(',')[13 + isCboardRow], out int headCPartFlag) && headCPartFlag == 1)//C件
                                    {
                                        // C part: counted as a workpiece in work_piece_qty,
                                        // work_piece_area_c and plate_codes, and also in
                                        // plate_types, which becomes the board type's
                                        // plate_c_count. It adds nothing to plate_code_counts, so
                                        // that list lines up entry by entry with plate_codes only
                                        // while no C parts occur in the pattern.
                                        var cPartLength = Convert.ToDouble(fillHelper.PNL2List[headCPartIndex - 1].Split(',')[3]);
                                        var cPartWidth = Convert.ToDouble(fillHelper.PNL2List[headCPartIndex - 1].Split(',')[4]);
                                        plate_types = plate_types + baseiqty;
                                        long_piece_opso = long_piece_opso + baseiqty;
                                        long_piece_opso_area = long_piece_opso_area + cPartLength * cPartWidth * baseiqty / (1000f * 1000f);
                                        work_piece_qty = work_piece_qty + baseiqty;
                                        work_piece_area_c = work_piece_area_c + cPartLength * cPartWidth * baseiqty / (1000f * 1000f);
                                        plate_codes = plate_codes + fillHelper.PNL2List[headCPartIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X') + ",";
                                        if (fillHelper.PNL2List[headCPartIndex - 1].Split(',')[13 + special_plate_countRow].Contains(";"))
                                        {
                                            special_plate_count += baseiqty;
                                        }

                                        // The C-part record holds descriptive fields only and is
                                        // filled on the first occurrence of its index. No quantity
                                        // is accumulated for it across patterns.
                                        if (!outputFillCParts.ContainsKey(headCPartIndex))
                                        {
                                            outputFillCParts.Add(headCPartIndex, new OutputFillCPartDto());
                                            outputFillCParts[headCPartIndex].create_time = DateTime.Now;
                                            outputFillCParts[headCPartIndex].batch_num = engineCsvInformationDto.PlanNo;
                                            outputFillCParts[headCPartIndex].upi = fillHelper.PNL2List[headCPartIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X');
                                            outputFillCParts[headCPartIndex].plate_name = fillHelper.PNL2List[headCPartIndex - 1].Split(',')[1];
                                            // These text columns come from offsets added to field
                                            // 13: order_selfRow, orderRow, batch_num_fetchRow,
                                            // remark3 and opti_line_codeRow. wcc_num and
                                            // batch_num_fetch have '|' and 'X' trimmed, while
                                            // order_self_num, remark3 and opti_line_code are taken
                                            // as they stand.
                                            outputFillCParts[headCPartIndex].order_self_num = fillHelper.PNL2List[headCPartIndex - 1].Split(',')[13 + order_selfRow];
                                            outputFillCParts[headCPartIndex].wcc_num = fillHelper.PNL2List[headCPartIndex - 1].Split(',')[13 + orderRow].Trim('|').Trim('X');
                                            outputFillCParts[headCPartIndex].length = Convert.ToDouble(fillHelper.PNL2List[headCPartIndex - 1].Split(',')[3]);
                                            outputFillCParts[headCPartIndex].width = Convert.ToDouble(fillHelper.PNL2List[headCPartIndex - 1].Split(',')[4]);

                                            for (int brdIndex = 0; brdIndex < fillHelper.BRD2List.Count(); brdIndex++)
                                            {
                                                if (fillHelper.BRD2List[brdIndex].Split(',')[7] == fillHelper.PNL2List[headCPartIndex - 1].Split(',')[2])
                                                {
                                                    outputFillCParts[headCPartIndex].thick = Convert.ToDouble(fillHelper.BRD2List[brdIndex].Split(',')[6]);
                                                    break;
                                                }
                                            }
                                            outputFillCParts[headCPartIndex].code = fillHelper.PNL2List[headCPartIndex - 1].Split(',')[2];
                                            outputFillCParts[headCPartIndex].mtl_desc = fillHelper.BRD2List[setIndex_detail].Split(',')[9];
                                            outputFillCParts[headCPartIndex].batch_num_save = string.IsNullOrEmpty(batch_num_as) ? engineCsvInformationDto.PlanNo : batch_num_as;
                                            outputFillCParts[headCPartIndex].batch_num_fetch = fillHelper.PNL2List[headCPartIndex - 1].Split(',')[13 + batch_num_fetchRow].Trim('|').Trim('X');
                                            outputFillCParts[headCPartIndex].remark3 = fillHelper.PNL2List[headCPartIndex - 1].Split(',')[13 + remark3];
                                            outputFillCParts[headCPartIndex].department = dept_code;
                                            outputFillCParts[headCPartIndex].opti_line_code = fillHelper.PNL2List[headCPartIndex - 1].Split(',')[13 + opti_line_codeRow];
                                        }
                                    }
                                    else if (code.StartsWith("X") && int.TryParse(code.Trim('X'), out int headSurplusIndex))
                                    {
                                        // A surplus reference 'X' plus a number n reads line n of
                                        // XBRD2List. Fields 2 and 3 are multiplied together and
                                        // divided by 1,000,000, and that area is added baseiqty
                                        // times.
                                        var surplus_widthd = Convert.ToDecimal(fillHelper.XBRD2List[headSurplusIndex - 1].Split(',')[2]);
                                        var surplus_length = Convert.ToDecimal(fillHelper.XBRD2List[headSurplusIndex - 1].Split(',')[3]);
                                        surplus_qty = surplus_qty + baseiqty;
                                        surplus_area = surplus_area + surplus_widthd * surplus_length * baseiqty / (decimal)1000000;
                                    }
                                    else if (int.TryParse(code, out int headOtherIndex) && Convert.ToDouble(fillHelper.PNL2List[headOtherIndex - 1].Split(',')[5]) == 0)
                                    {
                                        // Numeric head with field 5 equal to 0 that matched
                                        // neither the strip rule nor the C-part rule, for example
                                        // when the flag field is neither 1 nor 2 or is not an
                                        // integer. It is booked exactly like a long strip.
                                        var stripLength = Convert.ToDouble(fillHelper.PNL2List[headOtherIndex - 1].Split(',')[3]);
                                        var stripWidth = Convert.ToDouble(fillHelper.PNL2List[headOtherIndex - 1].Split(',')[4]);
                                        long_piece_qty = long_piece_qty + baseiqty;
                                        long_piece_area = long_piece_area + stripLength * stripWidth * baseiqty / (1000f * 1000f);
                                        long_piece_codes = long_piece_codes + fillHelper.PNL2List[headOtherIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X') + ",";
                                        long_piece_opso = long_piece_opso + baseiqty;
                                        long_piece_opso_area = long_piece_opso_area + stripLength * stripWidth * baseiqty / (1000f * 1000f);
                                        if (fillHelper.PNL2List[headOtherIndex - 1].Split(',')[13 + special_plate_countRow].Contains(";"))
                                        {
                                            special_plate_count += baseiqty;
                                        }
                                        if (!outputFillLongStrips.ContainsKey(headOtherIndex))
                                        {
                                            outputFillLongStrips.Add(headOtherIndex, new OutputFillLongStripDto());
                                            outputFillLongStrips[headOtherIndex].upi = fillHelper.PNL2List[headOtherIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X');
                                            outputFillLongStrips[headOtherIndex].code = fillHelper.PNL2List[headOtherIndex - 1].Split(',')[2];
                                            outputFillLongStrips[headOtherIndex].mtl_desc = fillHelper.BRD2List[setIndex_detail].Split(',')[9];
                                            outputFillLongStrips[headOtherIndex].length = Convert.ToDouble(fillHelper.PNL2List[headOtherIndex - 1].Split(',')[3]);
                                            outputFillLongStrips[headOtherIndex].width = Convert.ToDouble(fillHelper.PNL2List[headOtherIndex - 1].Split(',')[4]);
                                            for (int brdIndex = 0; brdIndex < fillHelper.BRD2List.Count(); brdIndex++)
                                            {
                                                if (fillHelper.BRD2List[brdIndex].Split(',')[7] == fillHelper.PNL2List[headOtherIndex - 1].Split(',')[2])
                                                {
                                                    outputFillLongStrips[headOtherIndex].thick = Convert.ToDouble(fillHelper.BRD2List[brdIndex].Split(',')[6]);
                                                    break;
                                                }
                                            }
                                            outputFillLongStrips[headOtherIndex].batch_num_save = string.IsNullOrEmpty(batch_num_as) ? engineCsvInformationDto.PlanNo : batch_num_as;
                                            outputFillLongStrips[headOtherIndex].create_time = DateTime.Now;
                                            outputFillLongStrips[headOtherIndex].remark = "";
                                            outputFillLongStrips[headOtherIndex].department = dept_code;
                                        }
                                        outputFillLongStrips[headOtherIndex].qty = outputFillLongStrips[headOtherIndex].qty.GetValueOrDefault() + baseiqty;
                                    }

                                    // Elements inside the brackets are classified in the order
                                    // workpiece, long strip, C part, other strip, surplus. Each
                                    // element adds a count of exactly one rather than the pattern
                                    // multiplier, so a group's total is baseiqty for the head plus
                                    // one per element.
                                    for (int elementPosition = 0; elementPosition < vte.Split(',').Count(); elementPosition++)
                                    {
                                        // A workpiece element adds 1 to work_piece_qty, its own
                                        // area once, its UPI to plate_codes and '1,' to
                                        // plate_code_counts.
                                        if (int.TryParse(vte.Split(',')[elementPosition], out int elementPartIndex) && Convert.ToDouble(fillHelper.PNL2List[elementPartIndex - 1].Split(',')[5]) > 0)
                                        {
                                            var pattWidth = Convert.ToDouble(fillHelper.PNL2List[elementPartIndex - 1].Split(',')[3]);
                                            var pattHeight = Convert.ToDouble(fillHelper.PNL2List[elementPartIndex - 1].Split(',')[4]);
                                            work_piece_qty++;
                                            work_piece_area_c = work_piece_area_c + pattWidth * pattHeight * 1 / (1000f * 1000f);
                                            plate_codes = plate_codes + fillHelper.PNL2List[elementPartIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X') + ",";
                                            plate_code_counts = plate_code_counts + "1,";
                                            if (fillHelper.PNL2List[elementPartIndex - 1].Split(',')[13 + special_plate_countRow].Contains(";"))
                                            {
                                                special_plate_count++;
                                            }
                                        }
                                        else if (int.TryParse(vte.Split(',')[elementPosition], out int elementStripIndex) && Convert.ToDouble(fillHelper.PNL2List[elementStripIndex - 1].Split(',')[5]) == 0 && (isCboardRow == 0 || (int.TryParse(fillHelper.PNL2List[elementStripIndex - 1].Split(',')[13 + isCboardRow], out int elementStripFlag) && elementStripFlag == 2)))//长条
                                        {
                                            // An element that is a long strip gets the same
                                            // bookkeeping as a strip head, except that its
                                            // record's qty grows by 1 instead of by baseiqty.
                                            var stripLength = Convert.ToDouble(fillHelper.PNL2List[elementStripIndex - 1].Split(',')[3]);
                                            var stripWidth = Convert.ToDouble(fillHelper.PNL2List[elementStripIndex - 1].Split(',')[4]);
                                            long_piece_qty++;
                                            long_piece_area = long_piece_area + stripLength * stripWidth * 1 / (1000f * 1000f);
                                            long_piece_codes = long_piece_codes + fillHelper.PNL2List[elementStripIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X') + ",";
                                            long_piece_opso++;
                                            long_piece_opso_area = long_piece_opso_area + stripLength * stripWidth * 1 / (1000f * 1000f);
                                            if (fillHelper.PNL2List[elementStripIndex - 1].Split(',')[13 + special_plate_countRow].Contains(";"))
                                            {
                                                special_plate_count++;
                                            }
                                            if (!outputFillLongStrips.ContainsKey(elementStripIndex))
                                            {
                                                outputFillLongStrips.Add(elementStripIndex, new OutputFillLongStripDto());
                                                outputFillLongStrips[elementStripIndex].upi = fillHelper.PNL2List[elementStripIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X');
                                                outputFillLongStrips[elementStripIndex].code = fillHelper.PNL2List[elementStripIndex - 1].Split(',')[2];
                                                outputFillLongStrips[elementStripIndex].mtl_desc = fillHelper.BRD2List[setIndex_detail].Split(',')[9];
                                                outputFillLongStrips[elementStripIndex].length = Convert.ToDouble(fillHelper.PNL2List[elementStripIndex - 1].Split(',')[3]);
                                                outputFillLongStrips[elementStripIndex].width = Convert.ToDouble(fillHelper.PNL2List[elementStripIndex - 1].Split(',')[4]);
                                                for (int brdIndex = 0; brdIndex < fillHelper.BRD2List.Count(); brdIndex++)
                                                {
                                                    if (fillHelper.BRD2List[brdIndex].Split(',')[7] == fillHelper.PNL2List[elementStripIndex - 1].Split(',')[2])
                                                    {
                                                        outputFillLongStrips[elementStripIndex].thick = Convert.ToDouble(fillHelper.BRD2List[brdIndex].Split(',')[6]);
                                                        break;
                                                    }
                                                }
                                                outputFillLongStrips[elementStripIndex].batch_num_save = string.IsNullOrEmpty(batch_num_as) ? engineCsvInformationDto.PlanNo : batch_num_as;
                                                outputFillLongStrips[elementStripIndex].create_time = DateTime.Now;
                                                outputFillLongStrips[elementStripIndex].remark = "";
                                                outputFillLongStrips[elementStripIndex].department = dept_code;
                                            }
                                            outputFillLongStrips[elementStripIndex].qty = outputFillLongStrips[elementStripIndex].qty.GetValueOrDefault() + 1;
                                        }
                                        else if (int.TryParse(vte.Split(',')[elementPosition], out int elementCPartIndex) && Convert.ToDouble(fillHelper.PNL2List[elementCPartIndex - 1].Split(',')[5]) == 0 && isCboardRow != 0 && int.TryParse(fillHelper.PNL2List[elementCPartIndex - 1].Split(',')[13 + isCboardRow], out int elementCPartFlag) && elementCPartFlag == 1)//C件
                                        {
                                            // C-part element: it adds one unit to plate_types, to
                                            // the opso totals and to the workpiece totals. The
                                            // C-part record is created only on the first
                                            // occurrence of the index.
                                            var cPartLength = Convert.ToDouble(fillHelper.PNL2List[elementCPartIndex - 1].Split(',')[3]);
                                            var cPartWidth = Convert.ToDouble(fillHelper.PNL2List[elementCPartIndex - 1].Split(',')[4]);
                                            plate_types++;
                                            long_piece_opso++;
                                            long_piece_opso_area = long_piece_opso_area + cPartLength * cPartWidth * 1 / (1000f * 1000f);
                                            work_piece_qty++;
                                            work_piece_area_c = work_piece_area_c + cPartLength * cPartWidth * 1 / (1000f * 1000f);
                                            plate_codes = plate_codes + fillHelper.PNL2List[elementCPartIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X') + ",";
                                            if (fillHelper.PNL2List[elementCPartIndex - 1].Split(',')[13 + special_plate_countRow].Contains(";"))
                                            {
                                                special_plate_count++;
                                            }

                                            if (!outputFillCParts.ContainsKey(elementCPartIndex))
                                            {
                                                outputFillCParts.Add(elementCPartIndex, new OutputFillCPartDto());
                                                outputFillCParts[elementCPartIndex].create_time = DateTime.Now;
                                                outputFillCParts[elementCPartIndex].batch_num = engineCsvInformationDto.PlanNo;
                                                outputFillCParts[elementCPartIndex].upi = fillHelper.PNL2List[elementCPartIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X');
                                                outputFillCParts[elementCPartIndex].plate_name = fillHelper.PNL2List[elementCPartIndex - 1].Split(',')[1];
                                                outputFillCParts[elementCPartIndex].order_self_num = fillHelper.PNL2List[elementCPartIndex - 1].Split(',')[13 + order_selfRow];
                                                outputFillCParts[elementCPartIndex].wcc_num = fillHelper.PNL2List[elementCPartIndex - 1].Split(',')[13 + orderRow].Trim('|').Trim('X');
                                                outputFillCParts[elementCPartIndex].length = Convert.ToDouble(fillHelper.PNL2List[elementCPartIndex - 1].Split(',')[3]);
                                                outputFillCParts[elementCPartIndex].width = Convert.ToDouble(fillHelper.PNL2List[elementCPartIndex - 1].Split(',')[4]);

                                                for (int brdIndex = 0; brdIndex < fillHelper.BRD2List.Count(); brdIndex++)
                                                {
                                                    if (fillHelper.BRD2List[brdIndex].Split(',')[7] == fillHelper.PNL2List[elementCPartIndex - 1].Split(',')[2])
                                                    {
                                                        outputFillCParts[elementCPartIndex].thick = Convert.ToDouble(fillHelper.BRD2List[brdIndex].Split(',')[6]);
                                                        break;
                                                    }
                                                }
                                                outputFillCParts[elementCPartIndex].code = fillHelper.PNL2List[elementCPartIndex - 1].Split(',')[2];
                                                outputFillCParts[elementCPartIndex].mtl_desc = fillHelper.BRD2List[setIndex_detail].Split(',')[9];
                                                outputFillCParts[elementCPartIndex].batch_num_save = string.IsNullOrEmpty(batch_num_as) ? engineCsvInformationDto.PlanNo : batch_num_as;
                                                outputFillCParts[elementCPartIndex].batch_num_fetch = fillHelper.PNL2List[elementCPartIndex - 1].Split(',')[13 + batch_num_fetchRow].Trim('|').Trim('X');
                                                outputFillCParts[elementCPartIndex].remark3 = fillHelper.PNL2List[elementCPartIndex - 1].Split(',')[13 + remark3];
                                                outputFillCParts[elementCPartIndex].department = dept_code;
                                                outputFillCParts[elementCPartIndex].opti_line_code = fillHelper.PNL2List[elementCPartIndex - 1].Split(',')[13 + opti_line_codeRow];
                                            }
                                        }
                                        else if (int.TryParse(vte.Split(',')[elementPosition], out int elementOtherIndex) && Convert.ToDouble(fillHelper.PNL2List[elementOtherIndex - 1].Split(',')[5]) == 0)
                                        {
                                            // An element that is a fallback strip is counted once,
                                            // just like any other long strip element, and its
                                            // record's qty grows by 1.
                                            var stripLength = Convert.ToDouble(fillHelper.PNL2List[elementOtherIndex - 1].Split(',')[3]);
                                            var stripWidth = Convert.ToDouble(fillHelper.PNL2List[elementOtherIndex - 1].Split(',')[4]);
                                            long_piece_qty++;
                                            long_piece_area = long_piece_area + stripLength * stripWidth * 1 / (1000f * 1000f);
                                            long_piece_codes = long_piece_codes + fillHelper.PNL2List[elementOtherIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X') + ",";
                                            long_piece_opso++;
                                            long_piece_opso_area = long_piece_opso_area + stripLength * stripWidth * 1 / (1000f * 1000f);
                                            if (fillHelper.PNL2List[elementOtherIndex - 1].Split(',')[13 + special_plate_countRow].Contains(";"))
                                            {
                                                special_plate_count++;
                                            }
                                            if (!outputFillLongStrips.ContainsKey(elementOtherIndex))
                                            {
                                                outputFillLongStrips.Add(elementOtherIndex, new OutputFillLongStripDto());
                                                outputFillLongStrips[elementOtherIndex].upi = fillHelper.PNL2List[elementOtherIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X');
                                                outputFillLongStrips[elementOtherIndex].code = fillHelper.PNL2List[elementOtherIndex - 1].Split(',')[2];
                                                outputFillLongStrips[elementOtherIndex].mtl_desc = fillHelper.BRD2List[setIndex_detail].Split(',')[9];
                                                outputFillLongStrips[elementOtherIndex].length = Convert.ToDouble(fillHelper.PNL2List[elementOtherIndex - 1].Split(',')[3]);
                                                outputFillLongStrips[elementOtherIndex].width = Convert.ToDouble(fillHelper.PNL2List[elementOtherIndex - 1].Split(',')[4]);
                                                for (int brdIndex = 0; brdIndex < fillHelper.BRD2List.Count(); brdIndex++)
                                                {
                                                    if (fillHelper.BRD2List[brdIndex].Split(',')[7] == fillHelper.PNL2List[elementOtherIndex - 1].Split(',')[2])
                                                    {
                                                        outputFillLongStrips[elementOtherIndex].thick = Convert.ToDouble(fillHelper.BRD2List[brdIndex].Split(',')[6]);
                                                        break;
                                                    }
                                                }
                                                outputFillLongStrips[elementOtherIndex].batch_num_save = string.IsNullOrEmpty(batch_num_as) ? engineCsvInformationDto.PlanNo : batch_num_as;
                                                outputFillLongStrips[elementOtherIndex].create_time = DateTime.Now;
                                                outputFillLongStrips[elementOtherIndex].remark = "";
                                                outputFillLongStrips[elementOtherIndex].department = dept_code;
                                            }
                                            outputFillLongStrips[elementOtherIndex].qty = outputFillLongStrips[elementOtherIndex].qty.GetValueOrDefault() + 1;
                                        }
                                        else if (vte.Split(',')[elementPosition].StartsWith("X") && int.TryParse(vte.Split(',')[elementPosition].Trim('X'), out int elementSurplusIndex))
                                        {
                                            // A surplus element adds one to surplus_qty and adds
                                            // its area once, in the same per-million scale as the
                                            // head branch.
                                            var surplus_widthd = Convert.ToDecimal(fillHelper.XBRD2List[elementSurplusIndex - 1].Split(',')[2]);
                                            var surplus_length = Convert.ToDecimal(fillHelper.XBRD2List[elementSurplusIndex - 1].Split(',')[3]);
                                            surplus_qty++;
                                            surplus_area = surplus_area + surplus_widthd * surplus_length * 1 / (decimal)1000000;
                                        }
                                    }
                                }
                                else if (int.TryParse(data_p, out int singlePartIndex) && Convert.ToDouble(fillHelper.PNL2List[singlePartIndex - 1].Split(',')[5]) > 0)//符合件
                                {
                                    // A plain token outside any bracket group is counted with the
                                    // full pattern multiplier from field 3. For example, a 600 ×
                                    // 400 workpiece with a multiplier of 3 adds 3 pieces and an
                                    // area of 0.72.
                                    int modeitem = Convert.ToInt32(items[3]);
                                    var pattWidth = Convert.ToDouble(fillHelper.PNL2List[singlePartIndex - 1].Split(',')[3]);
                                    var pattHeight = Convert.ToDouble(fillHelper.PNL2List[singlePartIndex - 1].Split(',')[4]);

                                    work_piece_qty = work_piece_qty + Convert.ToInt32(items[3]);
                                    work_piece_area_c = work_piece_area_c + pattWidth * pattHeight * Convert.ToInt32(items[3]) / (1000f * 1000f);
                                    plate_codes = plate_codes + fillHelper.PNL2List[singlePartIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X') + ",";
                                    plate_code_counts = plate_code_counts + modeitem.ToString() + ",";
                                    if (fillHelper.PNL2List[singlePartIndex - 1].Split(',')[13 + special_plate_countRow].Contains(";"))
                                    {
                                        special_plate_count += modeitem;
                                    }
                                }
                                else if (int.TryParse(data_p, out int singleStripIndex) && Convert.ToDouble(fillHelper.PNL2List[singleStripIndex - 1].Split(',')[5]) == 0 && (isCboardRow == 0 || (int.TryParse(fillHelper.PNL2List[singleStripIndex - 1].Split(',')[13 + isCboardRow], out int singleStripFlag) && singleStripFlag == 2)))//长条
                                {
                                    // Plain long strip token: the counts and area are weighted by
                                    // the multiplier, and the multiplier is also added to the
                                    // strip record's qty.
                                    var stripLength = Convert.ToDouble(fillHelper.PNL2List[singleStripIndex - 1].Split(',')[3]);
                                    var stripWidth = Convert.ToDouble(fillHelper.PNL2List[singleStripIndex - 1].Split(',')[4]);
                                    long_piece_qty = long_piece_qty + Convert.ToInt32(items[3]);
                                    long_piece_area = long_piece_area + stripLength * stripWidth * Convert.ToInt32(items[3]) / (1000f * 1000f);
                                    long_piece_codes = long_piece_codes + fillHelper.PNL2List[singleStripIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X') + ",";
                                    long_piece_opso = long_piece_opso + Convert.ToInt32(items[3]);
                                    long_piece_opso_area = long_piece_opso_area + stripLength * stripWidth * Convert.ToInt32(items[3]) / (1000f * 1000f);
                                    if (fillHelper.PNL2List[singleStripIndex - 1].Split(',')[13 + special_plate_countRow].Contains(";"))
                                    {
                                        special_plate_count += Convert.ToInt32(items[3]);
                                    }
                                    if (!outputFillLongStrips.ContainsKey(singleStripIndex)) //保存出图
                                    {
                                        outputFillLongStrips.Add(singleStripIndex, new OutputFillLongStripDto());
                                        outputFillLongStrips[singleStripIndex].upi = fillHelper.PNL2List[singleStripIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X');
                                        outputFillLongStrips[singleStripIndex].code = fillHelper.PNL2List[singleStripIndex - 1].Split(',')[2];
                                        outputFillLongStrips[singleStripIndex].mtl_desc = fillHelper.BRD2List[setIndex_detail].Split(',')[9];
                                        outputFillLongStrips[singleStripIndex].length = Convert.ToDouble(fillHelper.PNL2List[singleStripIndex - 1].Split(',')[3]);
                                        outputFillLongStrips[singleStripIndex].width = Convert.ToDouble(fillHelper.PNL2List[singleStripIndex - 1].Split(',')[4]);

                                        for (int brdIndex = 0; brdIndex < fillHelper.BRD2List.Count(); brdIndex++)
                                        {
                                            if (fillHelper.BRD2List[brdIndex].Split(',')[7] == fillHelper.PNL2List[singleStripIndex - 1].Split(',')[2])
                                            {
                                                outputFillLongStrips[singleStripIndex].thick = Convert.ToDouble(fillHelper.BRD2List[brdIndex].Split(',')[6]);
                                                break;
                                            }
                                        }

                                        outputFillLongStrips[singleStripIndex].batch_num_save = string.IsNullOrEmpty(batch_num_as) ? engineCsvInformationDto.PlanNo : batch_num_as;
                                        outputFillLongStrips[singleStripIndex].create_time = DateTime.Now;
                                        outputFillLongStrips[singleStripIndex].remark = "";
                                        outputFillLongStrips[singleStripIndex].department = dept_code;
                                    }
                                    outputFillLongStrips[singleStripIndex].qty = outputFillLongStrips[singleStripIndex].qty.GetValueOrDefault() + Convert.ToInt32(items[3]);
                                }
                                else if (int.TryParse(data_p, out int singleCPartIndex) && Convert.ToDouble(fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[5]) == 0 && isCboardRow != 0 && int.TryParse(fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[13 + isCboardRow], out int singleCPartFlag) && singleCPartFlag == 1)//C件
                                {
                                    // Plain C-part token: the multiplier is added to plate_types,
                                    // to the opso totals and to the workpiece totals, and the
                                    // record is created on first sight.
                                    var cPartLength = Convert.ToDouble(fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[3]);
                                    var cPartWidth = Convert.ToDouble(fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[4]);
                                    plate_types = plate_types + Convert.ToInt32(items[3]);
                                    long_piece_opso = long_piece_opso + Convert.ToInt32(items[3]);
                                    long_piece_opso_area = long_piece_opso_area + cPartLength * cPartWidth * Convert.ToInt32(items[3]) / (1000f * 1000f);
                                    work_piece_qty = work_piece_qty + Convert.ToInt32(items[3]);
                                    work_piece_area_c = work_piece_area_c + cPartLength * cPartWidth * Convert.ToInt32(items[3]) / (1000f * 1000f);
                                    plate_codes = plate_codes + fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X') + ",";
                                    if (fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[13 + special_plate_countRow].Contains(";"))
                                    {
                                        special_plate_count += Convert.ToInt32(items[3]);
                                    }

                                    if (!outputFillCParts.ContainsKey(singleCPartIndex))
                                    {
                                        outputFillCParts.Add(singleCPartIndex, new OutputFillCPartDto());
                                        outputFillCParts[singleCPartIndex].create_time = DateTime.Now;
                                        outputFillCParts[singleCPartIndex].batch_num = engineCsvInformationDto.PlanNo;
                                        outputFillCParts[singleCPartIndex].upi = fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X');
                                        outputFillCParts[singleCPartIndex].plate_name = fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[1];
                                        outputFillCParts[singleCPartIndex].order_self_num = fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[13 + order_selfRow];
                                        outputFillCParts[singleCPartIndex].wcc_num = fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[13 + orderRow].Trim('|').Trim('X');
                                        outputFillCParts[singleCPartIndex].length = Convert.ToDouble(fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[3]);
                                        outputFillCParts[singleCPartIndex].width = Convert.ToDouble(fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[4]);

                                        for (int brdIndex = 0; brdIndex < fillHelper.BRD2List.Count(); brdIndex++)
                                        {
                                            if (fillHelper.BRD2List[brdIndex].Split(',')[7] == fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[2])
                                            {
                                                outputFillCParts[singleCPartIndex].thick = Convert.ToDouble(fillHelper.BRD2List[brdIndex].Split(',')[6]);
                                                break;
                                            }
                                        }
                                        outputFillCParts[singleCPartIndex].code = fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[2];
                                        outputFillCParts[singleCPartIndex].mtl_desc = fillHelper.BRD2List[setIndex_detail].Split(',')[9];
                                        outputFillCParts[singleCPartIndex].batch_num_save = string.IsNullOrEmpty(batch_num_as) ? engineCsvInformationDto.PlanNo : batch_num_as;
                                        outputFillCParts[singleCPartIndex].batch_num_fetch = fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[13 + batch_num_fetchRow].Trim('|').Trim('X');
                                        outputFillCParts[singleCPartIndex].remark3 = fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[13 + remark3];
                                        outputFillCParts[singleCPartIndex].department = dept_code;
                                        outputFillCParts[singleCPartIndex].opti_line_code = fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[13 + opti_line_codeRow];
                                    }
                                }
                                else if (int.TryParse(data_p, out int singleOtherIndex) && Convert.ToDouble(fillHelper.PNL2List[singleOtherIndex - 1].Split(',')[5]) == 0)
                                {
                                    // A plain fallback strip token is handled exactly like a plain
                                    // long strip, multiplier included.
                                    var stripLength = Convert.ToDouble(fillHelper.PNL2List[singleOtherIndex - 1].Split(',')[3]);
                                    var stripWidth = Convert.ToDouble(fillHelper.PNL2List[singleOtherIndex - 1].Split(',')[4]);
                                    long_piece_qty = long_piece_qty + Convert.ToInt32(items[3]);
                                    long_piece_area = long_piece_area + stripLength * stripWidth * Convert.ToInt32(items[3]) / (1000f * 1000f);
                                    long_piece_codes = long_piece_codes + fillHelper.PNL2List[singleOtherIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X') + ",";
                                    long_piece_opso = long_piece_opso + Convert.ToInt32(items[3]);
                                    long_piece_opso_area = long_piece_opso_area + stripLength * stripWidth * Convert.ToInt32(items[3]) / (1000f * 1000f);
                                    if (fillHelper.PNL2List[singleOtherIndex - 1].Split(',')[13 + special_plate_countRow].Contains(";"))
                                    {
                                        special_plate_count += Convert.ToInt32(items[3]);
                                    }
                                    if (!outputFillLongStrips.ContainsKey(singleOtherIndex)) //保存出图
                                    {
                                        outputFillLongStrips.Add(singleOtherIndex, new OutputFillLongStripDto());
                                        outputFillLongStrips[singleOtherIndex].upi = fillHelper.PNL2List[singleOtherIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X');
                                        outputFillLongStrips[singleOtherIndex].code = fillHelper.PNL2List[singleOtherIndex - 1].Split(',')[2];
                                        outputFillLongStrips[singleOtherIndex].mtl_desc = fillHelper.BRD2List[setIndex_detail].Split(',')[9];
                                        outputFillLongStrips[singleOtherIndex].length = Convert.ToDouble(fillHelper.PNL2List[singleOtherIndex - 1].Split(',')[3]);
                                        outputFillLongStrips[singleOtherIndex].width = Convert.ToDouble(fillHelper.PNL2List[singleOtherIndex - 1].Split(',')[4]);
                                        for (int brdIndex = 0; brdIndex < fillHelper.BRD2List.Count(); brdIndex++)
                                        {
                                            if (fillHelper.BRD2List[brdIndex].Split(',')[7] == fillHelper.PNL2List[singleOtherIndex - 1].Split(',')[2])
                                            {
                                                outputFillLongStrips[singleOtherIndex].thick = Convert.ToDouble(fillHelper.BRD2List[brdIndex].Split(',')[6]);
                                                break;
                                            }
                                        }
                                        outputFillLongStrips[singleOtherIndex].batch_num_save = string.IsNullOrEmpty(batch_num_as) ? engineCsvInformationDto.PlanNo : batch_num_as;
                                        outputFillLongStrips[singleOtherIndex].create_time = DateTime.Now;
                                        outputFillLongStrips[singleOtherIndex].remark = "";
                                        outputFillLongStrips[singleOtherIndex].department = dept_code;
                                    }
                                    outputFillLongStrips[singleOtherIndex].qty = outputFillLongStrips[singleOtherIndex].qty.GetValueOrDefault() + Convert.ToInt32(items[3]);
                                }
                                else if (data_p.StartsWith("X") && int.TryParse(data_p.Trim('X'), out int singleSurplusIndex))
                                {
                                    // Plain surplus token: surplus_qty grows by the multiplier,
                                    // and the area grows by the board size × multiplier /
                                    // 1,000,000.
                                    var surplus_widthd = Convert.ToDecimal(fillHelper.XBRD2List[singleSurplusIndex - 1].Split(',')[2]);
                                    var surplus_length = Convert.ToDecimal(fillHelper.XBRD2List[singleSurplusIndex - 1].Split(',')[3]);
                                    surplus_qty = surplus_qty + Convert.ToInt32(items[3]);
                                    surplus_area = surplus_area + surplus_widthd * surplus_length * Convert.ToInt32(items[3]) / (decimal)1000000;
                                }
                            }
                        }
                        else
                        {
                            // Flat line without bracket groups: each comma-separated token uses
                            // the same five-way classification with the full multiplier. This
                            // branch repeats the plain-token branches above, so any change to the
                            // counting rules has to be made in both places to keep their totals
                            // equal.
                            for (int partPosition = 0; partPosition < wbv.Split(',').Count(); partPosition++)
                            {
                                if (int.TryParse(wbv.Split(',')[partPosition], out int singlePartIndex) && Convert.ToDouble(fillHelper.PNL2List[singlePartIndex - 1].Split(',')[5]) > 0)
                                {
                                    int modeitem = Convert.ToInt32(items[3]);
                                    var pattWidth = Convert.ToDouble(fillHelper.PNL2List[singlePartIndex - 1].Split(',')[3]);
                                    var pattHeight = Convert.ToDouble(fillHelper.PNL2List[singlePartIndex - 1].Split(',')[4]);

                                    work_piece_qty = work_piece_qty + Convert.ToInt32(items[3]);
                                    work_piece_area_c = work_piece_area_c + pattWidth * pattHeight * Convert.ToInt32(items[3]) / (1000f * 1000f);
                                    plate_codes = plate_codes + fillHelper.PNL2List[singlePartIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X') + ",";
                                    plate_code_counts = plate_code_counts + modeitem.ToString() + ",";
                                    if (fillHelper.PNL2List[singlePartIndex - 1].Split(',')[13 + special_plate_countRow].Contains(";"))
                                    {
                                        special_plate_count += modeitem;
                                    }
                                }
                                else if (int.TryParse(wbv.Split(',')[partPosition], out int singleStripIndex) && Convert.ToDouble(fillHelper.PNL2List[singleStripIndex - 1].Split(',')[5]) == 0 && (isCboardRow == 0 || (int.TryParse(fillHelper.PNL2List[singleStripIndex - 1].Split(',')[13 + isCboardRow], out int singleStripFlag) && singleStripFlag == 2)))//长条
                                {
                                    var stripLength = Convert.ToDouble(fillHelper.PNL2List[singleStripIndex - 1].Split(',')[3]);
                                    var stripWidth = Convert.ToDouble(fillHelper.PNL2List[singleStripIndex - 1].Split(',')[4]);
                                    long_piece_qty = long_piece_qty + Convert.ToInt32(items[3]);
                                    long_piece_area = long_piece_area + stripLength * stripWidth * Convert.ToInt32(items[3]) / (1000f * 1000f);
                                    long_piece_codes = long_piece_codes + fillHelper.PNL2List[singleStripIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X') + ",";
                                    long_piece_opso = long_piece_opso + Convert.ToInt32(items[3]);
                                    long_piece_opso_area = long_piece_opso_area + stripLength * stripWidth * Convert.ToInt32(items[3]) / (1000f * 1000f);
                                    if (fillHelper.PNL2List[singleStripIndex - 1].Split(',')[13 + special_plate_countRow].Contains(";"))
                                    {
                                        special_plate_count += Convert.ToInt32(items[3]);
                                    }
                                    if (!outputFillLongStrips.ContainsKey(singleStripIndex)) //保存出图
                                    {
                                        outputFillLongStrips.Add(singleStripIndex, new OutputFillLongStripDto());
                                        outputFillLongStrips[singleStripIndex].upi = fillHelper.PNL2List[singleStripIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X');
                                        outputFillLongStrips[singleStripIndex].code = fillHelper.PNL2List[singleStripIndex - 1].Split(',')[2];
                                        outputFillLongStrips[singleStripIndex].mtl_desc = fillHelper.BRD2List[setIndex_detail].Split(',')[9];
                                        outputFillLongStrips[singleStripIndex].length = Convert.ToDouble(fillHelper.PNL2List[singleStripIndex - 1].Split(',')[3]);
                                        outputFillLongStrips[singleStripIndex].width = Convert.ToDouble(fillHelper.PNL2List[singleStripIndex - 1].Split(',')[4]);
                                        for (int brdIndex = 0; brdIndex < fillHelper.BRD2List.Count(); brdIndex++)
                                        {
                                            if (fillHelper.BRD2List[brdIndex].Split(',')[7] == fillHelper.PNL2List[singleStripIndex - 1].Split(',')[2])
                                            {
                                                outputFillLongStrips[singleStripIndex].thick = Convert.ToDouble(fillHelper.BRD2List[brdIndex].Split(',')[6]);
                                                break;
                                            }
                                        }

                                        outputFillLongStrips[singleStripIndex].batch_num_save = string.IsNullOrEmpty(batch_num_as) ? engineCsvInformationDto.PlanNo : batch_num_as;
                                        outputFillLongStrips[singleStripIndex].create_time = DateTime.Now;
                                        outputFillLongStrips[singleStripIndex].remark = "";
                                        outputFillLongStrips[singleStripIndex].department = dept_code;
                                    }
                                    outputFillLongStrips[singleStripIndex].qty = outputFillLongStrips[singleStripIndex].qty.GetValueOrDefault() + Convert.ToInt32(items[3]);
                                }
                                else if (int.TryParse(wbv.Split(',')[partPosition], out int singleCPartIndex) && Convert.ToDouble(fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[5]) == 0 && isCboardRow != 0 && int.TryParse(fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[13 + isCboardRow], out int singleCPartFlag) && singleCPartFlag == 1)//C件
                                {
                                    var cPartLength = Convert.ToDouble(fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[3]);
                                    var cPartWidth = Convert.ToDouble(fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[4]);
                                    plate_types = plate_types + Convert.ToInt32(items[3]);
                                    long_piece_opso = long_piece_opso + Convert.ToInt32(items[3]);
                                    long_piece_opso_area = long_piece_opso_area + cPartLength * cPartWidth * Convert.ToInt32(items[3]) / (1000f * 1000f);
                                    work_piece_qty = work_piece_qty + Convert.ToInt32(items[3]);
                                    work_piece_area_c = work_piece_area_c + cPartLength * cPartWidth * Convert.ToInt32(items[3]) / (1000f * 1000f);
                                    plate_codes = plate_codes + fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X') + ",";
                                    if (fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[13 + special_plate_countRow].Contains(";"))
                                    {
                                        special_plate_count += Convert.ToInt32(items[3]);
                                    }

                                    if (!outputFillCParts.ContainsKey(singleCPartIndex))
                                    {
                                        outputFillCParts.Add(singleCPartIndex, new OutputFillCPartDto());
                                        outputFillCParts[singleCPartIndex].create_time = DateTime.Now;
                                        outputFillCParts[singleCPartIndex].batch_num = engineCsvInformationDto.PlanNo;
                                        outputFillCParts[singleCPartIndex].upi = fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X');
                                        outputFillCParts[singleCPartIndex].plate_name = fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[1];
                                        outputFillCParts[singleCPartIndex].order_self_num = fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[13 + order_selfRow];
                                        outputFillCParts[singleCPartIndex].wcc_num = fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[13 + orderRow].Trim('|').Trim('X');
                                        outputFillCParts[singleCPartIndex].length = Convert.ToDouble(fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[3]);
                                        outputFillCParts[singleCPartIndex].width = Convert.ToDouble(fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[4]);

                                        for (int brdIndex = 0; brdIndex < fillHelper.BRD2List.Count(); brdIndex++)
                                        {
                                            if (fillHelper.BRD2List[brdIndex].Split(',')[7] == fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[2])
                                            {
                                                outputFillCParts[singleCPartIndex].thick = Convert.ToDouble(fillHelper.BRD2List[brdIndex].Split(',')[6]);
                                                break;
                                            }
                                        }
                                        outputFillCParts[singleCPartIndex].code = fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[2];
                                        outputFillCParts[singleCPartIndex].mtl_desc = fillHelper.BRD2List[setIndex_detail].Split(',')[9];
                                        outputFillCParts[singleCPartIndex].batch_num_save = string.IsNullOrEmpty(batch_num_as) ? engineCsvInformationDto.PlanNo : batch_num_as;
                                        outputFillCParts[singleCPartIndex].batch_num_fetch = fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[13 + batch_num_fetchRow].Trim('|').Trim('X');
                                        outputFillCParts[singleCPartIndex].remark3 = fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[13 + remark3];
                                        outputFillCParts[singleCPartIndex].department = dept_code;
                                        outputFillCParts[singleCPartIndex].opti_line_code = fillHelper.PNL2List[singleCPartIndex - 1].Split(',')[13 + opti_line_codeRow];
                                    }
                                }
                                else if (int.TryParse(wbv.Split(',')[partPosition], out int singleOtherIndex) && Convert.ToDouble(fillHelper.PNL2List[singleOtherIndex - 1].Split(',')[5]) == 0)
                                {
                                    var stripLength = Convert.ToDouble(fillHelper.PNL2List[singleOtherIndex - 1].Split(',')[3]);
                                    var stripWidth = Convert.ToDouble(fillHelper.PNL2List[singleOtherIndex - 1].Split(',')[4]);
                                    long_piece_qty = long_piece_qty + Convert.ToInt32(items[3]);
                                    long_piece_area = long_piece_area + stripLength * stripWidth * Convert.ToInt32(items[3]) / (1000f * 1000f);
                                    long_piece_codes = long_piece_codes + fillHelper.PNL2List[singleOtherIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X') + ",";
                                    long_piece_opso = long_piece_opso + Convert.ToInt32(items[3]);
                                    long_piece_opso_area = long_piece_opso_area + stripLength * stripWidth * Convert.ToInt32(items[3]) / (1000f * 1000f);
                                    if (fillHelper.PNL2List[singleOtherIndex - 1].Split(',')[13 + special_plate_countRow].Contains(";"))
                                    {
                                        special_plate_count += Convert.ToInt32(items[3]);
                                    }
                                    if (!outputFillLongStrips.ContainsKey(singleOtherIndex)) //保存出图
                                    {
                                        outputFillLongStrips.Add(singleOtherIndex, new OutputFillLongStripDto());
                                        outputFillLongStrips[singleOtherIndex].upi = fillHelper.PNL2List[singleOtherIndex - 1].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X');
                                        outputFillLongStrips[singleOtherIndex].code = fillHelper.PNL2List[singleOtherIndex - 1].Split(',')[2];
                                        outputFillLongStrips[singleOtherIndex].mtl_desc = fillHelper.BRD2List[setIndex_detail].Split(',')[9];
                                        outputFillLongStrips[singleOtherIndex].length = Convert.ToDouble(fillHelper.PNL2List[singleOtherIndex - 1].Split(',')[3]);
                                        outputFillLongStrips[singleOtherIndex].width = Convert.ToDouble(fillHelper.PNL2List[singleOtherIndex - 1].Split(',')[4]);
                                        for (int brdIndex = 0; brdIndex < fillHelper.BRD2List.Count(); brdIndex++)
                                        {
                                            if (fillHelper.BRD2List[brdIndex].Split(',')[7] == fillHelper.PNL2List[singleOtherIndex - 1].Split(',')[2])
                                            {
                                                outputFillLongStrips[singleOtherIndex].thick = Convert.ToDouble(fillHelper.BRD2List[brdIndex].Split(',')[6]);
                                                break;
                                            }
                                        }
                                        outputFillLongStrips[singleOtherIndex].batch_num_save = string.IsNullOrEmpty(batch_num_as) ? engineCsvInformationDto.PlanNo : batch_num_as;
                                        outputFillLongStrips[singleOtherIndex].create_time = DateTime.Now;
                                        outputFillLongStrips[singleOtherIndex].remark = "";
                                        outputFillLongStrips[singleOtherIndex].department = dept_code;
                                    }
                                    outputFillLongStrips[singleOtherIndex].qty = outputFillLongStrips[singleOtherIndex].qty.GetValueOrDefault() + Convert.ToInt32(items[3]);
                                }
                                else if (wbv.Split(',')[partPosition].StartsWith("X") && int.TryParse(wbv.Split(',')[partPosition].Trim('X'), out int singleSurplusIndex))
                                {
                                    var surplus_widthd = Convert.ToDecimal(fillHelper.XBRD2List[singleSurplusIndex - 1].Split(',')[2]);
                                    var surplus_length = Convert.ToDecimal(fillHelper.XBRD2List[singleSurplusIndex - 1].Split(',')[3]);
                                    surplus_qty = surplus_qty + Convert.ToInt32(items[3]);
                                    surplus_area = surplus_area + surplus_widthd * surplus_length * Convert.ToInt32(items[3]) / (decimal)1000000;
                                }
                            }
                        }

                        // setCount is derived from the raw PTNR line with '!' removed and every
                        // '<…>' span deleted. It does not depend on the token classification
                        // above.
                        string data = fillHelper.PTNRList[iii].Replace("PTNR,", "");   // 去掉前面的索引

                        // 清理字符串，去除尖括号内容
                        string cleaned = Regex.Replace(data.Replace("!", ""), @"<[^>]*>", "").Trim(',');
                        // CutRiteHelper.DetermineStructure chooses the extractor: a result of 1
                        // uses ExtractContents, and anything else uses ExtractDepth5Integers. Only
                        // the number of entries returned is used, for rotate_piece_qty.
                        if (CutRiteHelper.DetermineStructure(cleaned) == 1)
                        {
                            setCount = CutRiteHelper.ExtractContents(cleaned);
                        }
                        else
                        {
                            setCount = CutRiteHelper.ExtractDepth5Integers(cleaned);
                        }

                        // The pattern's totals are moved onto the saw picture record. Areas remain
                        // in the per-million scale used throughout the loop.
                        outputSawPictureDto.work_piece_qty = work_piece_qty;
                        outputSawPictureDto.work_piece_area = Convert.ToDouble(work_piece_area_c);
                        outputSawPictureDto.long_piece_qty = long_piece_qty;
                        outputSawPictureDto.long_piece_area = long_piece_area;
                        outputSawPictureDto.plate_codes = plate_codes;
                        outputSawPictureDto.long_piece_codes = long_piece_codes;
                        outputSawPictureDto.plate_code_counts = plate_code_counts;
                        outputSawPictureDto.special_plate_count = 0;
                        // Used share of the board area, in percent. With a plate area of 8.9304,
                        // workpieces of 6.0 and strips of 1.2, plate_usage is 7.2 / 8.9304 × 100 ≈
                        // 80.62.
                        outputSawPictureDto.plate_usage = (work_piece_area_c + long_piece_area) / pate_square * 100;
                        // Number of entries in setCount times the pattern multiplier; for example,
                        // 4 entries with a multiplier of 3 give 12.
                        outputSawPictureDto.rotate_piece_qty = setCount.Count() * Convert.ToInt32(items[3]);
                        outputSawPictureDto.status = 0;
                        outputSawPictureDto.updated_on = DateTime.Now;
                        outputSawPictureDto.surplus_qty = surplus_qty;
                        outputSawPictureDto.surplus_area = Convert.ToDouble(surplus_area);
                        // Percent of the board covered by neither workpieces, strips nor surplus.
                        // Continuing the example with a surplus of 0.5, wastage is (8.9304 − 6.0 −
                        // 1.2 − 0.5) / 8.9304 × 100 ≈ 13.78.
                        outputSawPictureDto.wastage = (pate_square - work_piece_area_c - long_piece_area - Convert.ToDouble(surplus_area)) / pate_square * 100;
                        listOutputSawPictures.Add(outputSawPictureDto);

                        #endregion
                        #region 板材分析结果
                        // Board type totals: sawing_count grows by one per pattern and sawing_time
                        // by the rounded hours. qty and work_piece_area grow by the workpieces,
                        // std_qty and std_area by the long strips, and new_surplus_area by the
                        // surplus area. The rates stay 0 here and are computed after the loop.
                        outputBoardResults[boardType].sawing_count = outputBoardResults[boardType].sawing_count + 1;
                        outputBoardResults[boardType].sawing_time = outputBoardResults[boardType].sawing_time + Convert.ToDouble((sawTime / 3600f).ToString("0.00"));
                        outputBoardResults[boardType].new_surplus_area = outputBoardResults[boardType].new_surplus_area + Convert.ToDouble(surplus_area);
                        outputBoardResults[boardType].qty = outputBoardResults[boardType].qty + work_piece_qty;
                        outputBoardResults[boardType].work_piece_area = outputBoardResults[boardType].work_piece_area + work_piece_area_c;
                        outputBoardResults[boardType].std_qty = outputBoardResults[boardType].std_qty + long_piece_qty;
                        outputBoardResults[boardType].std_area = outputBoardResults[boardType].std_area + long_piece_area;
                        outputBoardResults[boardType].plate_c_count = outputBoardResults[boardType].plate_c_count + plate_types; //物料表中有散件总数
                        outputBoardResults[boardType].waste_percent = 0;
                        outputBoardResults[boardType].surplus_percent = 0;
                        outputBoardResults[boardType].waste_area = 0;
                        outputBoardResults[boardType].use_rate = 0;
                        outputBoardResults[boardType].total_use_rate = 0;
                        // panel_count adds the field 3 multiplier, and panel_area adds the
                        // pattern's board area. Both serve as denominators for the rates computed
                        // after the loop.
                        outputBoardResults[boardType].panel_count = outputBoardResults[boardType].panel_count + Convert.ToInt32(items[3]);
                        outputBoardResults[boardType].panel_area = outputBoardResults[boardType].panel_area + pate_square;
                        #endregion 板材分析结果
                        #endregion 每张板材的数据
                    }

                    #region 物料匹配相关汇总数据

                    // Material totals keyed by mtl_code, so several board types of the same
                    // material fold into a single material row.
                    var outputMaterialResults = new Dictionary<string, OutputMaterialResultDto>();

                    // Each board type yields one board result row with its rates, and it also
                    // feeds its totals into the material row of its mtl_code. ElementAt walks the
                    // dictionary in its enumeration order on each iteration.
                    for (int iq = 0; iq < outputBoardResults.Count; iq++)
                    {
                        OutputBoardResultDto outputBoardResultCreateDto = new OutputBoardResultDto();
                        var boardItem = outputBoardResults.ElementAt(iq);
                        // Converts the board type key back to its 0-based BRD2 index, which is
                        // used to read the material name when a material row is created.
                        int material_id_Dimension = Convert.ToInt32(boardItem.Key) - 1;
                        //物料中，如果是多个分块的情况，那么会导致物料统计不对
                        if (!outputMaterialResults.ContainsKey(boardItem.Value.mtl_code))
                        {
                            outputMaterialResults.Add(boardItem.Value.mtl_code, new OutputMaterialResultDto());

                            outputMaterialResults[boardItem.Value.mtl_code].ishare_supply_plate_log = batchBrowse.Id.ToString();
                            outputMaterialResults[boardItem.Value.mtl_code].create_time = DateTime.Now;
                            outputMaterialResults[boardItem.Value.mtl_code].batch_opz_seq = engineCsvInformationDto.Sequence;
                            outputMaterialResults[boardItem.Value.mtl_code].mtl_code = boardItem.Value.mtl_code;
                            outputMaterialResults[boardItem.Value.mtl_code].mtl_name = fillHelper.BRD2List[material_id_Dimension].Split(',')[9];
                            outputMaterialResults[boardItem.Value.mtl_code].board_qty = 0;
                            outputMaterialResults[boardItem.Value.mtl_code].parts_area = 0;
                            outputMaterialResults[boardItem.Value.mtl_code].cycle = 0;
                            outputMaterialResults[boardItem.Value.mtl_code].sawing_count = 0;
                            outputMaterialResults[boardItem.Value.mtl_code].sawing_time = 0;
                            outputMaterialResults[boardItem.Value.mtl_code].qty = 0;
                            outputMaterialResults[boardItem.Value.mtl_code].work_piece_area = 0;
                            outputMaterialResults[boardItem.Value.mtl_code].std_qty = 0;
                            outputMaterialResults[boardItem.Value.mtl_code].std_area = 0;
                            outputMaterialResults[boardItem.Value.mtl_code].new_surplus_area = 0;
                            outputMaterialResults[boardItem.Value.mtl_code].use_rate = 0;
                            outputMaterialResults[boardItem.Value.mtl_code].total_use_rate = 0;
                            outputMaterialResults[boardItem.Value.mtl_code].surplus_qty = 0;
                            outputMaterialResults[boardItem.Value.mtl_code].surplus_area = 0;
                        }

                        // The row to be stored is a fresh DTO copied from the accumulated totals,
                        // with create_time set to now.
                        outputBoardResultCreateDto.ishare_supply_plate_log = boardItem.Value.ishare_supply_plate_log;
                        outputBoardResultCreateDto.batch_opz_seq = boardItem.Value.batch_opz_seq;
                        outputBoardResultCreateDto.board_seq = boardItem.Value.board_seq;
                        outputBoardResultCreateDto.mtl_code = boardItem.Value.mtl_code;
                        outputBoardResultCreateDto.mtl_name = boardItem.Value.mtl_name;
                        outputBoardResultCreateDto.board_code = boardItem.Value.board_code;
                        outputBoardResultCreateDto.length = boardItem.Value.length;
                        outputBoardResultCreateDto.width = boardItem.Value.width;
                        outputBoardResultCreateDto.thick = boardItem.Value.thick;
                        outputBoardResultCreateDto.panel_count = boardItem.Value.panel_count;
                        outputBoardResultCreateDto.panel_area = boardItem.Value.panel_area;
                        outputBoardResultCreateDto.board_type = boardItem.Value.board_type;
                        outputBoardResultCreateDto.sawing_count = boardItem.Value.sawing_count;
                        outputBoardResultCreateDto.sawing_time = boardItem.Value.sawing_time;
                        outputBoardResultCreateDto.new_surplus_area = boardItem.Value.new_surplus_area;
                        outputBoardResultCreateDto.qty = boardItem.Value.qty;
                        outputBoardResultCreateDto.work_piece_area = boardItem.Value.work_piece_area;
                        outputBoardResultCreateDto.std_qty = boardItem.Value.std_qty;
                        outputBoardResultCreateDto.std_area = boardItem.Value.std_area;
                        outputBoardResultCreateDto.create_time = DateTime.Now;
                        outputBoardResultCreateDto.plate_c_count = boardItem.Value.plate_c_count;
                        // surplus_percent is a plain ratio and is not multiplied by 100, unlike
                        // the other rates below. For example, a surplus of 1 on a panel area of 10
                        // gives 0.1.
                        outputBoardResultCreateDto.surplus_percent = Convert.ToDouble(boardItem.Value.new_surplus_area / boardItem.Value.panel_area);
                        // Waste area is the panel area minus workpieces, strips and surplus. A
                        // panel of 10 with workpieces of 6, strips of 1 and surplus of 1 gives 2,
                        // so waste_percent is 20.
                        outputBoardResultCreateDto.waste_area = Convert.ToDouble(boardItem.Value.panel_area - boardItem.Value.work_piece_area - boardItem.Value.std_area - boardItem.Value.new_surplus_area);
                        outputBoardResultCreateDto.waste_percent = Convert.ToDouble(outputBoardResultCreateDto.waste_area / boardItem.Value.panel_area) * 100;
                        // use_rate compares workpieces plus strips with the panel area minus
                        // surplus, and total_use_rate compares them with the whole panel area. In
                        // the example these give 7 / 9 × 100 ≈ 77.78 and 7 / 10 × 100 = 70.
                        outputBoardResultCreateDto.use_rate = Convert.ToDouble((boardItem.Value.work_piece_area + boardItem.Value.std_area) / (boardItem.Value.panel_area - boardItem.Value.new_surplus_area)) * 100;
                        outputBoardResultCreateDto.total_use_rate = Convert.ToDouble((boardItem.Value.work_piece_area + boardItem.Value.std_area) / boardItem.Value.panel_area) * 100;

                        // Board types marked 'X' count into the material's surplus_qty and
                        // surplus_area. All others count into board_qty and parts_area, which the
                        // material rates use as their base.
                        if (boardItem.Value.board_type == "X")
                        {
                            outputMaterialResults[boardItem.Value.mtl_code].surplus_qty
                   = outputMaterialResults[boardItem.Value.mtl_code].surplus_qty + boardItem.Value.panel_count;
                            outputMaterialResults[boardItem.Value.mtl_code].surplus_area
                                = outputMaterialResults[boardItem.Value.mtl_code].surplus_area + boardItem.Value.panel_area;
                        }
                        else
                        {
                            outputMaterialResults[boardItem.Value.mtl_code].board_qty =
                                outputMaterialResults[boardItem.Value.mtl_code].board_qty + boardItem.Value.panel_count;
                            outputMaterialResults[boardItem.Value.mtl_code].parts_area =
                                outputMaterialResults[boardItem.Value.mtl_code].parts_area + boardItem.Value.panel_area;
                        }


                        // cycle is assigned, not added. It is the sum of cycle over all saw
                        // pictures carrying this material code, so a second board type of the same
                        // material writes the same value again. With no saw pictures at all it is
                        // 0.
                        outputMaterialResults[boardItem.Value.mtl_code].cycle = listOutputSawPictures.Count() == 0 ? 0 : listOutputSawPictures.Where(x => x.material_code == boardItem.Value.mtl_code).Sum(x => x.cycle);
                        outputMaterialResults[boardItem.Value.mtl_code].sawing_count =
                            outputMaterialResults[boardItem.Value.mtl_code].sawing_count + boardItem.Value.sawing_count;
                        outputMaterialResults[boardItem.Value.mtl_code].sawing_time =
                            outputMaterialResults[boardItem.Value.mtl_code].sawing_time + boardItem.Value.sawing_time;
                        outputMaterialResults[boardItem.Value.mtl_code].qty =
                            outputMaterialResults[boardItem.Value.mtl_code].qty + boardItem.Value.qty;
                        outputMaterialResults[boardItem.Value.mtl_code].work_piece_area =
                            outputMaterialResults[boardItem.Value.mtl_code].work_piece_area + boardItem.Value.work_piece_area;
                        outputMaterialResults[boardItem.Value.mtl_code].std_qty =
                            outputMaterialResults[boardItem.Value.mtl_code].std_qty + boardItem.Value.std_qty;
                        outputMaterialResults[boardItem.Value.mtl_code].std_area =
                            outputMaterialResults[boardItem.Value.mtl_code].std_area + boardItem.Value.std_area;
                        outputMaterialResults[boardItem.Value.mtl_code].new_surplus_area =
                            outputMaterialResults[boardItem.Value.mtl_code].new_surplus_area + boardItem.Value.new_surplus_area;
                        // The material rates are left at 0 in this pass and computed from the
                        // finished totals in the next loop.
                        outputMaterialResults[boardItem.Value.mtl_code].use_rate = 0;
                        outputMaterialResults[boardItem.Value.mtl_code].total_use_rate = 0;

                        outputBoardResultCreateDtos.Add(outputBoardResultCreateDto);
                    }

                    // Second pass: turns each material total into a stored row and computes its
                    // rates from the summed areas.
                    for (int iq = 0; iq < outputMaterialResults.Count; iq++)
                    {
                        OutputMaterialResultDto outputMaterialResultCreateDto = new OutputMaterialResultDto();
                        var boardItem = outputMaterialResults.ElementAt(iq);
                        outputMaterialResultCreateDto.ishare_supply_plate_log = boardItem.Value.ishare_supply_plate_log;
                        outputMaterialResultCreateDto.create_time = boardItem.Value.create_time;
                        outputMaterialResultCreateDto.batch_opz_seq = boardItem.Value.batch_opz_seq;
                        outputMaterialResultCreateDto.mtl_code = boardItem.Value.mtl_code;
                        outputMaterialResultCreateDto.mtl_name = boardItem.Value.mtl_name;
                        outputMaterialResultCreateDto.board_qty = boardItem.Value.board_qty;
                        outputMaterialResultCreateDto.parts_area = boardItem.Value.parts_area;
                        outputMaterialResultCreateDto.cycle = boardItem.Value.cycle;
                        outputMaterialResultCreateDto.sawing_count = boardItem.Value.sawing_count;
                        outputMaterialResultCreateDto.sawing_time = boardItem.Value.sawing_time;
                        outputMaterialResultCreateDto.qty = boardItem.Value.qty;
                        outputMaterialResultCreateDto.work_piece_area = boardItem.Value.work_piece_area;
                        outputMaterialResultCreateDto.std_qty = boardItem.Value.std_qty;
                        outputMaterialResultCreateDto.std_area = boardItem.Value.std_area;
                        outputMaterialResultCreateDto.surplus_qty = boardItem.Value.surplus_qty;
                        outputMaterialResultCreateDto.surplus_area = boardItem.Value.surplus_area;
                        outputMaterialResultCreateDto.new_surplus_area = boardItem.Value.new_surplus_area;
                        // Both rates use parts_area, the area of non-'X' boards. With no such
                        // boards (parts_area of 0) both rates are set to 100. For example, a parts
                        // area of 20, surplus of 2, workpieces of 12 and strips of 3 give a
                        // use_rate of 15 / 18 × 100 ≈ 83.33 and a total_use_rate of 75.
                        outputMaterialResultCreateDto.use_rate = boardItem.Value.parts_area == 0 ? 100 : Convert.ToDouble((boardItem.Value.work_piece_area + boardItem.Value.std_area) / (boardItem.Value.parts_area - boardItem.Value.new_surplus_area)) * 100;
                        outputMaterialResultCreateDto.total_use_rate = boardItem.Value.parts_area == 0 ? 100 : Convert.ToDouble((boardItem.Value.work_piece_area + boardItem.Value.std_area) / boardItem.Value.parts_area) * 100;

                        outputMaterialResultCreateDtos.Add(outputMaterialResultCreateDto);

                    }

                    #endregion

                    #region 出长条件、出散件保存

                    // Copies each long strip record into the output list, keeping the qty summed
                    // over all patterns and setting a fresh create_time.
                    for (int iw = 0; iw < outputFillLongStrips.Count; iw++)
                    {
                        OutputFillLongStripDto outputFillLongStripDtoCreateDto = new OutputFillLongStripDto();
                        var boardItem = outputFillLongStrips.ElementAt(iw);
                        outputFillLongStripDtoCreateDto.upi = boardItem.Value.upi;
                        outputFillLongStripDtoCreateDto.code = boardItem.Value.code;
                        outputFillLongStripDtoCreateDto.mtl_desc = boardItem.Value.mtl_desc;
                        outputFillLongStripDtoCreateDto.length = boardItem.Value.length;
                        outputFillLongStripDtoCreateDto.width = boardItem.Value.width;
                        outputFillLongStripDtoCreateDto.thick = boardItem.Value.thick;
                        outputFillLongStripDtoCreateDto.batch_num_save = boardItem.Value.batch_num_save;
                        outputFillLongStripDtoCreateDto.create_time = DateTime.Now;
                        outputFillLongStripDtoCreateDto.remark = "";
                        // The department is set again from dept_code, which is the same value the
                        // dictionary entry already holds.
                        outputFillLongStripDtoCreateDto.department = dept_code;
                        outputFillLongStripDtoCreateDto.qty = boardItem.Value.qty;
                        outputFillLongStripDtos.Add(outputFillLongStripDtoCreateDto);
                    }

                    // Copies each C-part record into the output list, field by field.
                    for (int iw = 0; iw < outputFillCParts.Count; iw++)
                    {
                        OutputFillCPartDto outputFillCPartCreateDto = new OutputFillCPartDto();
                        var boardItem = outputFillCParts.ElementAt(iw);
                        // The current time is formatted with milliseconds and parsed back. This
                        // drops ticks finer than a millisecond and yields a DateTime of
                        // unspecified kind.
                        outputFillCPartCreateDto.create_time = DateTime.ParseExact(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), "yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture);
                        outputFillCPartCreateDto.batch_num = boardItem.Value.batch_num;
                        outputFillCPartCreateDto.upi = boardItem.Value.upi;
                        outputFillCPartCreateDto.plate_name = boardItem.Value.plate_name;
                        outputFillCPartCreateDto.order_self_num = boardItem.Value.order_self_num;
                        outputFillCPartCreateDto.wcc_num = boardItem.Value.wcc_num;
                        outputFillCPartCreateDto.length = boardItem.Value.length;
                        outputFillCPartCreateDto.width = boardItem.Value.width;
                        outputFillCPartCreateDto.thick = boardItem.Value.thick;
                        outputFillCPartCreateDto.code = boardItem.Value.code;
                        outputFillCPartCreateDto.mtl_desc = boardItem.Value.mtl_desc;
                        outputFillCPartCreateDto.batch_num_save = boardItem.Value.batch_num_save;
                        outputFillCPartCreateDto.batch_num_fetch = boardItem.Value.batch_num_fetch;
                        outputFillCPartCreateDto.remark3 = boardItem.Value.remark3;
                        outputFillCPartCreateDto.department = boardItem.Value.department;
                        outputFillCPartCreateDto.opti_line_code = boardItem.Value.opti_line_code;
                        outputFillCPartDtos.Add(outputFillCPartCreateDto);
                    }
                    // Produces one remaining-material row per surplus board and per pattern that
                    // refers to it. A surplus line that no pattern mentions produces no row.
                    for (int iq = 0; iq < fillHelper.XBRD2List.Count(); iq++)//余板明细
                    {
                        List<string> listPtn;
                        listPtn = fillHelper.PTNRList.Where(x =>
                        {
                            MatchCollection matches = Regex.Matches(x, @"X\d+");
                            foreach (Match match in matches)
                            {
                                if (match.Value.Equals("X" + (iq + 1)))
                                {
                                    return true;
                                }
                            }
                            return false;
                        }).ToList();
                        if (listPtn.Count != 0)
                        {
                            foreach (var item in listPtn)
                            {
                                // IndexOf returns the position of the first identical line. Two
                                // patterns with the same PTNR text therefore both report the first
                                // one's 1-based number.
                                int ptnIndex = fillHelper.PTNRList.IndexOf(item) + 1;
                                // The pattern's board type selects the BRD2 line whose fields 1
                                // and 9 become the surplus row's code and description.
                                var ptnBoardType = fillHelper.PTN2List.ElementAt(ptnIndex - 1).Split(',')[1];
                                var boardInfo = fillHelper.BRD2List.ElementAt(Convert.ToInt32(ptnBoardType) - 1).Split(',');
                                string productCode = boardInfo[1];
                                string productDesc = boardInfo[9];

                                OutputRemainingMaterialDto outputRemainingMaterialDto = new OutputRemainingMaterialDto();
                                outputRemainingMaterialDto.create_time = DateTime.Now;
                                outputRemainingMaterialDto.batch_num_save = string.IsNullOrEmpty(batch_num_as) ? engineCsvInformationDto.PlanNo : batch_num_as;
                                outputRemainingMaterialDto.optimize_batch_num = engineCsvInformationDto.PlanNo;
                                outputRemainingMaterialDto.upi = fillHelper.XBRD2List[iq].Split(',')[1];
                                outputRemainingMaterialDto.code = productCode;
                                outputRemainingMaterialDto.mtl_desc = productDesc;
                                // Length, width and thickness come from fields 2, 3 and 6 of the
                                // XBRD2 line.
                                outputRemainingMaterialDto.length = Convert.ToDouble(fillHelper.XBRD2List[iq].Split(',')[2]);
                                outputRemainingMaterialDto.width = Convert.ToDouble(fillHelper.XBRD2List[iq].Split(',')[3]);
                                outputRemainingMaterialDto.thick = Convert.ToDouble(fillHelper.XBRD2List[iq].Split(',')[6]);
                                // sawing_img_num is the 1-based pattern number. It matches the saw
                                // picture's pattern_id and the number in the image file name.
                                outputRemainingMaterialDto.sawing_img_num = ptnIndex.ToString();
                                outputRemainingMaterialDto.is_save_plate = 0;
                                outputRemainingMaterialDto.department = dept_code;
                                outputRemainingMaterialDto.dept_name = dept_name;
                                outputRemainingMaterialDtos.Add(outputRemainingMaterialDto);
                            }
                        }
                    }

                    // Builds one plate row per workpiece line. A row is kept only when a saw
                    // picture containing its UPI is found.
                    for (int workpieceIndex = 0; workpieceIndex < fillHelper.PNL2WorkpieceList.Count(); workpieceIndex++)
                    {
                        var row1QTY = fillHelper.PNL2WorkpieceList[workpieceIndex].Split(',')[2];
                        decimal row5 = Convert.ToDecimal(fillHelper.PNL2WorkpieceList[workpieceIndex].Split(',')[5]);
                        decimal row3 = Convert.ToDecimal(fillHelper.PNL2WorkpieceList[workpieceIndex].Split(',')[3]);
                        decimal row4 = Convert.ToDecimal(fillHelper.PNL2WorkpieceList[workpieceIndex].Split(',')[4]);
                        sawArea += (float)(row3 * row4 * row5 / ((decimal)1000000)); //MM^2  （各自一半）
                        totalSawCount += row5;
                        OutputPlateDto outputPlateDto = new OutputPlateDto();
                        outputPlateDto.batch_num_as = string.IsNullOrEmpty(batch_num_as) ? engineCsvInformationDto.PlanNo : batch_num_as;
                        outputPlateDto.batch_num = engineCsvInformationDto.PlanNo;
                        // wcc_num and upi come from fields 13 + orderRow and 13 + sawUpiPosition,
                        // with '|' and 'X' trimmed from both ends.
                        outputPlateDto.wcc_num = fillHelper.PNL2WorkpieceList[workpieceIndex].Split(',')[13 + orderRow].Trim('|').Trim('X');
                        outputPlateDto.opt_ask_num = engineCsvInformationDto.TaskNo;
                        outputPlateDto.create_time = DateTime.Now;
                        outputPlateDto.upi = fillHelper.PNL2WorkpieceList[workpieceIndex].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X');
                        // plate_type is 1 only when C-part detection is on and the flag field
                        // parses to 1; in every other case it is 0.
                        outputPlateDto.plate_type = isCboardRow != 0 && int.TryParse(fillHelper.PNL2WorkpieceList[workpieceIndex].Split(',')[13 + isCboardRow], out int result) && result == 1 ? 1 : 0;
                        outputPlateDto.running_id = engineCsvInformationDto.Sequence.ToString();
                        // D1 is the 1-based position of this workpiece line, compared with the
                        // numeric tokens of each pattern.
                        var D1 = workpieceIndex + 1;
                        // Every pattern is searched. Each break leaves only the current inner
                        // loop, so when several patterns contain D1, the last one searched sets
                        // material_id.
                        for (int k = 0; k < fillHelper.PTN2List.Count; k++)
                        {
                            string material_id_temp = fillHelper.PTN2List[k].Split(',')[1];
                            string cleanedSet = ApsHelper.RemoveMPatternsAdvanced(fillHelper.PTNRList[k].Replace("PTNR,", "").Replace("(", "").Replace(")", "").Replace("!", "").Trim(','));
                            if (cleanedSet.Contains("<") && cleanedSet.Contains(">"))
                            {
                                var partsSet = ApsHelper.ParseComplexString(ApsHelper.ProcessAsteriskPatterns(cleanedSet).Replace("><", ","));
                                foreach (var data_p in partsSet)
                                {
                                    if (data_p.Contains("<") && data_p.Contains(">"))
                                    {
                                        string code = data_p.Split('<')[0];
                                        string vte = data_p.Split('<')[1].Trim('>');
                                        // A group head equal to D1 counts as a match; otherwise
                                        // the group's bracket elements are checked one by one.
                                        if (int.TryParse(code, out int D2) && D1 == D2)
                                        {
                                            outputPlateDto.material_id = material_id_temp;
                                            break;
                                        }
                                        else
                                        {
                                            for (int i = 0; i < vte.Split(',').Count(); i++)
                                            {
                                                if (int.TryParse(vte.Split(',')[i], out int D3) && D1 == D3)
                                                {
                                                    outputPlateDto.material_id = material_id_temp;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (int.TryParse(data_p, out int D2) && D1 == D2)
                                        {
                                            outputPlateDto.material_id = material_id_temp;
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Flat line without groups: any token equal to D1 counts as a
                                // match.
                                for (int i = 0; i < cleanedSet.Split(',').Count(); i++)
                                {
                                    if (int.TryParse(cleanedSet.Split(',')[i], out int D2) && D1 == D2)
                                    {
                                        outputPlateDto.material_id = material_id_temp;
                                        break;
                                    }
                                }
                            }

                        }

                        // pattern_id becomes the 1-based number of the first saw picture whose
                        // plate_codes list contains this workpiece's UPI. The test is skipped when
                        // sawUpiPosition is 0, so with that default no pattern_id is ever set.
                        for (int M = 0; M < listOutputSawPictures.Count; M++)
                        {
                            if (sawUpiPosition != 0 && listOutputSawPictures[M].plate_codes.Split(',').Contains(fillHelper.PNL2WorkpieceList[workpieceIndex].Split(',')[13 + sawUpiPosition].Trim('|').Trim('X')))
                            {
                                outputPlateDto.pattern_id = (M + 1).ToString();
                                break;
                            }
                        }
                        // Rows without a pattern_id are dropped. With sawUpiPosition of 0, this
                        // leaves the plate list empty.
                        if (!string.IsNullOrEmpty(outputPlateDto.pattern_id))
                        {
                            outputPlateDtos.Add(outputPlateDto);
                        }
                    }

                    #endregion 出长条、出散件保存

                    #region 批量写入中间表

                    var clear = new List<string>();
                    DataSet ds = null;
                    // Linked-database path: the header and the child lists become rows of
                    // DataTables whose columns are read from the target tables.
                    if (provider != null)
                    {
                        // Each 'select top 0' returns no rows but does return the table's columns,
                        // giving nine empty DataTables in this order. The write blocks below rely
                        // on that order, from Tables[0] for xmes_opt_batch to Tables[8] for
                        // xmes_opt_plate.
                        ds = provider.GetDataSet(@"
select top 0 * from xmes_opt_batch
select top 0 * from xmes_opt_sawingInfo
select top 0 * from xmes_opt_file
select top 0 * from xmes_opt_board
select top 0 * from xmes_opt_mtl
select top 0 * from xmes_opt_surplus
select top 0 * from xmes_opt_plate_std
select top 0 * from xmes_opt_plate_c
select top 0 * from xmes_opt_plate
");
                        // The in-memory header, with its locally generated oid, is mapped to the
                        // batch table DTO and given the department code before being loaded into
                        // the table.
                        var outputBatchBrowse2s = _objectMapper.Map<List<OutputBatchBrowseDto>, List<xmes_opt_batchDto>>(new List<OutputBatchBrowseDto>() { outputBatchBrowse });
                        outputBatchBrowse2s.ForEach(x =>
                        {
                            x.dept_code = dept_code;
                        });
                        // ModelHandler.FillDataTable copies the mapped DTOs into the schema table
                        // obtained from the query above.
                        ModelHandler<xmes_opt_batchDto>.FillDataTable(outputBatchBrowse2s, ds.Tables[0]);
                        dicTable.Add("xmes_opt_batch", ds.Tables[0]);
                        clear.Add(string.Format("delete xmes_opt_batch where batch_num='{0}'", outputBatchBrowse.batch_num));
                    }


                    // Every non-empty list follows the same steps. Each row gets a new oid and an
                    // opt_batch_id equal to the stored header's oid. Then the list either fills
                    // its DataTable for the linked database or is bulk inserted through its own
                    // app service.
                    if (listOutputSawPictures.Count() > 0)
                    {
                        listOutputSawPictures.ForEach(x =>
                        {
                            x.oid = Guid.NewGuid().ToString();
                            x.opt_batch_id = batchBrowse.oid.ToString();
                        });
                        if (provider != null)
                        {
                            var outputSawPictureDto2s = _objectMapper.Map<List<OutputSawPictureDto>, List<xmes_opt_sawingInfoDto>>(listOutputSawPictures);
                            ModelHandler<xmes_opt_sawingInfoDto>.FillDataTable(outputSawPictureDto2s, ds.Tables[1]);
                            dicTable.Add("xmes_opt_sawingInfo", ds.Tables[1]);
                            clear.Add(string.Format("delete xmes_opt_sawingInfo where opt_batch_id='{0}'", outputBatchBrowse.oid));
                        }
                        else
                        {
                            // Without a link, the saw pictures are stored immediately through the
                            // app service, rather than at the end as in the linked path.
                            await outputSawPicturesAppService.BulkInsertAsync(listOutputSawPictures);
                        }
                    }

                    // Attachments: opt_batch_id is overwritten with the header oid, replacing the
                    // Id string set when the attachment records were built. Their table is
                    // Tables[2], xmes_opt_file.
                    if (outputAttachmentCreateDtos.Count() > 0)
                    {
                        outputAttachmentCreateDtos.ForEach(x =>
                        {
                            x.oid = Guid.NewGuid().ToString();
                            x.opt_batch_id = batchBrowse.oid.ToString();
                        });
                        if (provider != null)
                        {
                            var outputAttachmentCreateDto2s = _objectMapper.Map<List<OutputAttachmentDto>, List<xmes_opt_fileDto>>(outputAttachmentCreateDtos);
                            ModelHandler<xmes_opt_fileDto>.FillDataTable(outputAttachmentCreateDto2s, ds.Tables[2]);
                            dicTable.Add("xmes_opt_file", ds.Tables[2]);
                            clear.Add(string.Format("delete xmes_opt_file where opt_batch_id='{0}'", outputBatchBrowse.oid));
                        }
                        else
                        {
                            await outputAttachmentsAppService.BulkInsertAsync(outputAttachmentCreateDtos);
                        }
                    }

                    // Board results go to Tables[3], xmes_opt_board.
                    if (outputBoardResultCreateDtos.Count() > 0)
                    {
                        outputBoardResultCreateDtos.ForEach(x =>
                        {
                            x.oid = Guid.NewGuid().ToString();
                            x.opt_batch_id = batchBrowse.oid.ToString();
                        });
                        if (provider != null)
                        {
                            var outputBoardResultCreateDto2s = _objectMapper.Map<List<OutputBoardResultDto>, List<xmes_opt_boardDto>>(outputBoardResultCreateDtos);
                            ModelHandler<xmes_opt_boardDto>.FillDataTable(outputBoardResultCreateDto2s, ds.Tables[3]);
                            dicTable.Add("xmes_opt_board", ds.Tables[3]);
                            clear.Add(string.Format("delete xmes_opt_board where opt_batch_id='{0}'", outputBatchBrowse.oid));
                        }
                        else
                        {
                            await outputBoardResultsAppService.BulkInsertAsync(outputBoardResultCreateDtos);
                        }
                    }

                    // Material results go to Tables[4], xmes_opt_mtl.
                    if (outputMaterialResultCreateDtos.Count() > 0)
                    {
                        outputMaterialResultCreateDtos.ForEach(x =>
                        {
                            x.oid = Guid.NewGuid().ToString();
                            x.opt_batch_id = batchBrowse.oid.ToString();
                        });

                        if (provider != null)
                        {
                            var outputMaterialResultCreateDto2s = _objectMapper.Map<List<OutputMaterialResultDto>, List<xmes_opt_mtlDto>>(outputMaterialResultCreateDtos);
                            ModelHandler<xmes_opt_mtlDto>.FillDataTable(outputMaterialResultCreateDto2s, ds.Tables[4]);
                            dicTable.Add("xmes_opt_mtl", ds.Tables[4]);
                            clear.Add(string.Format("delete xmes_opt_mtl where opt_batch_id='{0}'", outputBatchBrowse.oid));
                        }
                        else
                        {
                            await outputMaterialResultsAppService.BulkInsertAsync(outputMaterialResultCreateDtos);
                        }

                    }

                    // Remaining surplus boards go to Tables[5], xmes_opt_surplus.
                    if (outputRemainingMaterialDtos.Count() > 0)
                    {
                        outputRemainingMaterialDtos.ForEach(x =>
                        {
                            x.oid = Guid.NewGuid().ToString();
                            x.opt_batch_id = batchBrowse.oid.ToString();
                        });
                        if (provider != null)
                        {
                            var outputRemainingMaterialDto2s = _objectMapper.Map<List<OutputRemainingMaterialDto>, List<xmes_opt_surplusDto>>(outputRemainingMaterialDtos);
                            ModelHandler<xmes_opt_surplusDto>.FillDataTable(outputRemainingMaterialDto2s, ds.Tables[5]);
                            dicTable.Add("xmes_opt_surplus", ds.Tables[5]);
                            clear.Add(string.Format("delete xmes_opt_surplus where opt_batch_id='{0}'", outputBatchBrowse.oid));
                        }
                        else
                        {
                            await outputRemainingMaterialsAppService.BulkInsertAsync(outputRemainingMaterialDtos);
                        }

                    }

                    // Long strips go to Tables[6], xmes_opt_plate_std.
                    if (outputFillLongStripDtos.Count() > 0)
                    {
                        outputFillLongStripDtos.ForEach(x =>
                        {
                            x.oid = Guid.NewGuid().ToString();
                            x.opt_batch_id = batchBrowse.oid.ToString();
                        });
                        if (provider != null)
                        {
                            var outputFillLongStripDto2s = _objectMapper.Map<List<OutputFillLongStripDto>, List<xmes_opt_plate_stdDto>>(outputFillLongStripDtos);
                            ModelHandler<xmes_opt_plate_stdDto>.FillDataTable(outputFillLongStripDto2s, ds.Tables[6]);
                            dicTable.Add("xmes_opt_plate_std", ds.Tables[6]);
                            clear.Add(string.Format("delete xmes_opt_plate_std where opt_batch_id='{0}'", outputBatchBrowse.oid));
                        }
                        else
                        {
                            await outputFillLongStripsAppService.BulkInsertAsync(outputFillLongStripDtos);
                        }
                    }

                    // C parts go to Tables[7], xmes_opt_plate_c.
                    if (outputFillCPartDtos.Count() > 0)
                    {
                        outputFillCPartDtos.ForEach(x =>
                        {
                            x.oid = Guid.NewGuid().ToString();
                            x.opt_batch_id = batchBrowse.oid.ToString();
                        });
                        if (provider != null)
                        {
                            var outputFillCPartDto2s = _objectMapper.Map<List<OutputFillCPartDto>, List<xmes_opt_plate_cDto>>(outputFillCPartDtos);
                            ModelHandler<xmes_opt_plate_cDto>.FillDataTable(outputFillCPartDto2s, ds.Tables[7]);
                            dicTable.Add("xmes_opt_plate_c", ds.Tables[7]);
                            clear.Add(string.Format("delete xmes_opt_plate_c where opt_batch_id='{0}'", outputBatchBrowse.oid));
                        }
                        else
                        {
                            await outputFillCPartsAppService.BulkInsertAsync(outputFillCPartDtos);
                        }
                    }

                    // Plate rows get only a new oid and no opt_batch_id; they link to the batch
                    // through batch_num. Their table is Tables[8], xmes_opt_plate.
                    if (outputPlateDtos.Count() > 0)
                    {
                        outputPlateDtos.ForEach(x =>
                        {
                            x.oid = Guid.NewGuid().ToString();
                        });

                        if (provider != null)
                        {
                            var outputPlateDto2s = _objectMapper.Map<List<OutputPlateDto>, List<xmes_opt_plateDto>>(outputPlateDtos);
                            ModelHandler<xmes_opt_plateDto>.FillDataTable(outputPlateDto2s, ds.Tables[8]);
                            dicTable.Add("xmes_opt_plate", ds.Tables[8]);
                            clear.Add(string.Format("delete xmes_opt_plate where batch_num='{0}'", outputBatchBrowse.batch_num));
                        }
                        else
                        {
                            await outputPlatesAppService.BulkInsertAsync(outputPlateDtos);
                        }
                    }
                    // All filled tables are written together at the end. Lists that were empty
                    // were never added to dicTable, so their tables are not passed.
                    if (provider != null)
                    {
                        bool useT = true;
                        try
                        {
                            if (useT)
                            {
                                provider.BatchInsertData(dicTable);
                            }
                            return;
                        }
                        catch
                        {
                            // If the first BatchInsertData call throws, it is called once more
                            // with the same tables. A second exception goes to the outer catch,
                            // which logs it and rethrows it.
                            provider.BatchInsertData(dicTable);
                            return;
                        }
                    }
                    #endregion 批量写入中间表
                }
                catch (Exception ex)
                {
                    // The log line holds the formatted exception message followed by the current
                    // time, and true is passed as the second argument.
                    _logFile.WriteOpEngineLogsFile($"{ex.FormatMessage()}，时间{DateTime.Now}", true);
                    // The exception is rethrown after logging, so the caller still sees the
                    // failure.
                    throw ex;
                }
            }
        }

        private string INFO4 = "";

        private Dictionary<string, string> texture = new Dictionary<string, string>();

        private Dictionary<string, string> Thks = new Dictionary<string, string>();

        private float BlockEdgButton;
        private float BlockEdgLeft;
        private float BlockEdgRight;
        private float BlockEdgTop;
        private float SawingThk;
        private decimal sawRadius;
        /// <summary>
        /// Receives the saw file lines from FillHelper.ReadAllLines in Output, which then passes
        /// them to AnalysisSaw and SawDeserializer. It keeps the last file read by this instance.
        /// </summary>
        private string[] sawlines;

        #region 杂项
        /// <summary>
        /// Removes a column by name only when the table has it, so a missing column is skipped
        /// instead of raising an exception.
        /// </summary>
        private static void RemoveColumn(DataTable dt, string columnName)
        {
            if (dt.Columns.Contains(columnName))
            {
                dt.Columns.Remove(columnName);
            }
        }
        #endregion
    }

}
