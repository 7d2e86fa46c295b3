/*
 * Splits a saw file into one output job per material and records split-queue outcomes as history
 * entries. The constructor stores its twenty injected dependencies and reads three permission
 * flags synchronously, so those flags stay fixed for the life of each instance. SawSplitByMaterial
 * reads the BRD2 and PTN2 lines of the file and groups pattern numbers by the material of the
 * board each pattern points to. It sends the result as one plan request to SawSplitService and
 * turns a non-success status into an exception. WriteOptimizeLog copies a queue entry's name,
 * times and status, plus a message, into a new history record.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Fentavan.Optimization;
using Fentavan.ProductionScheduling;
using System.Linq;
using System.Threading;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Optimization.Services.SawFileSplit;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.CSVOptimizeSawPictureBrowses;
using Fentavan.Optimization.LoadMaterialDatas;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.Settings;
using Fentavan.Optimization.SplitSawHistories;
using Fentavan.Optimization.SplitSawMaterials;
using Fentavan.Optimization.SplitSawQueues;
using Fentavan.Optimization.SplitSawSettings;
using Fentavan.Optimization.StackBrowseDataHS;
using Fentavan.Optimization.StackBrowses;
using Fentavan.Optimization.ElneLio;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.Report.ReportOutput;
using Fentavan.Report.StimulsoftReports;
using Nito.AsyncEx;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.Services.SplitSaw
{
    public partial class SplitSawService: ITransientDependency
    {
        /// <summary>
        /// Both thread fields are public and are not assigned in the constructor, so each is null
        /// until something outside the constructor sets it.
        /// </summary>
        public Thread _workThread;

        public Thread _queueThread;

        /// <summary>
        /// Both status flags are public and start false.
        /// </summary>
        public bool _runningSplitSawQueueStatus = false;

        public bool _runningStatus = false;

        /// <summary>
        /// This only builds a path under the application base directory. Nothing in the constructor
        /// creates the folder, so anything writing there has to make sure it exists first.
        /// </summary>
        public string backupsAutoSplitSawQueueCsvFileDir = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackUpsAutoSplitSawQueueCsvFile");

        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly ISplitSawQueuesAppService _splitSawQueuesAppService;
        private readonly IOptimizationSettingsAppService
            _optimizationSettingsAppService;

        private readonly ISplitSawSettingsAppService
            _splitSawSettingsAppService;

        private readonly ISplitSawHistoriesAppService
            _splitSawHistoriesAppService;

        private readonly Fentavan.Dictionary.PageConfigurations.IPageConfigurationAppService _pageConfigurationAppService;
        private Fentavan.Dictionary.PageConfigurations.PageConfigurationDto _pageConfigurationDto;

        private readonly IReportOutputLocalService
            _reportOutputLocalService;

        private readonly IStimulsoftReportAppService
            _reportAppService;

        private readonly IReportOutputAppService
            _reportOutputAppService;

        private readonly ISplitSawMaterialsAppService
            _splitSawMaterialsAppService;

        private readonly IStackBrowseDataHSAppService
            _stackBrowseDataHSAppService;

        private readonly IStackBrowsesAppService
            _stackBrowsesAppService;

        private readonly ILoadMaterialDatasAppService
            _loadMaterialDatasAppService;

        private readonly IMaterialAppService
            _materialAppService;

        private readonly IBoardAppService
            _boardAppService;

        private readonly IOptimizeSettingAppService
            _optimizeSettingAppService;

        private readonly
            ICSVOptimizeSawPictureBrowsesAppService
            _optimizeSawPictureBrowseAppService;

        private readonly IElneLioAppService
            _elneLioAppService;
        /// <summary>
        /// The constructor does not set _optimizeSettingDto or _pageConfigurationDto, so both stay
        /// null until assigned.
        /// </summary>
        private OptimizeSettingDto _optimizeSettingDto;
        /// <summary>
        /// These three flags are filled once in the constructor from policy grants whose names use
        /// the same spelling as the fields.
        /// </summary>
        private bool _dratanorVirtualStorge;
        private bool _dorleTiaVirtualStorge;
        private bool _ixtaVanVirtualStorge;

        /// <summary>
        /// An AsyncLock from Nito.AsyncEx lets a section be held across an await, which a plain
        /// lock statement does not allow.
        /// </summary>
        private readonly AsyncLock asyncLock = new AsyncLock();

        /// <summary>
        /// Both events are created signaled, so WaitOne returns at once until Reset is called, and
        /// Set lets blocked waiters continue.
        /// </summary>
        private ManualResetEvent _resetEvent = new ManualResetEvent(true);

        private ManualResetEvent _resetSplitSawQueueEvent =
            new ManualResetEvent(true);

        /// <summary>
        /// This field initializer runs before the constructor body, so the address is looked up
        /// once for each new instance.
        /// </summary>
        private string _ip = Fentavan.Utility.Net.IPScanner.GetIpAddress();

        public SplitSawService(
            IObjectMapper objectMapper,
            ILocalizationConfiguration l,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            ISplitSawQueuesAppService splitSawQueuesAppService,
            IOptimizationSettingsAppService optimizationSettingsAppService,
            ISplitSawSettingsAppService splitSawSettingsAppService,
            Fentavan.Dictionary.PageConfigurations.IPageConfigurationAppService pageConfigurationAppService,
            IReportOutputLocalService reportOutputLocalService,
            IStimulsoftReportAppService reportAppService,
            IReportOutputAppService reportOutputAppService,
            ISplitSawMaterialsAppService splitSawMaterialsAppService,
            ISplitSawHistoriesAppService splitSawHistoriesAppService,
            IStackBrowseDataHSAppService stackBrowseDataHSAppService,
            IStackBrowsesAppService stackBrowsesAppService,
            ILoadMaterialDatasAppService loadMaterialDatasAppService,
            IMaterialAppService materialAppService,
            IBoardAppService boardAppService,
            IOptimizeSettingAppService optimizeSettingAppService,
            IElneLioAppService elneLioAppService,
            ICSVOptimizeSawPictureBrowsesAppService optimizeSawPictureBrowseAppService
        )
        {
            _objectMapper = objectMapper;
            L = l;
            _splitSawQueuesAppService = splitSawQueuesAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _optimizationSettingsAppService = optimizationSettingsAppService;
            _splitSawSettingsAppService = splitSawSettingsAppService;
            _splitSawHistoriesAppService = splitSawHistoriesAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _reportAppService = reportAppService;
            _reportOutputLocalService = reportOutputLocalService;
            _reportOutputAppService = reportOutputAppService;
            _splitSawMaterialsAppService = splitSawMaterialsAppService;
            _stackBrowseDataHSAppService = stackBrowseDataHSAppService;
            _stackBrowsesAppService = stackBrowsesAppService;
            _loadMaterialDatasAppService = loadMaterialDatasAppService;
            _materialAppService = materialAppService;
            _boardAppService = boardAppService;
            _optimizeSettingAppService = optimizeSettingAppService;
            _optimizeSawPictureBrowseAppService =
                optimizeSawPictureBrowseAppService;
            _elneLioAppService =
                elneLioAppService;
            // Each .Result blocks the constructing thread until its policy check completes. The
            // three checks run one after another, and a failing check makes construction throw an
            // AggregateException.
            _dratanorVirtualStorge =
                _applicationConfigurationProvider
                    .IsGrantedPolicyAsync("Optimization.SplitSawSettings.DratanorVirtualStorge")
                    .Result;
            _dorleTiaVirtualStorge =
                _applicationConfigurationProvider
                    .IsGrantedPolicyAsync("Optimization.SplitSawSettings.DorleTiaVirtualStorge")
                    .Result;
            _ixtaVanVirtualStorge =
                _applicationConfigurationProvider
                    .IsGrantedPolicyAsync("Optimization.SplitSawSettings.IxtaVanVirtualStorge")
                    .Result;
        }

        /// <summary>
        /// 根据材料拆分切割文件
        /// </summary>
        /// <param name="sawFilePath">. 切割文件路径</param>
        public Task<SplitResult> SawSplitByMaterial(
            string sawFilePath)
        {
            // A new SawSplitService is created on each call, so no split state carries over
            // between files.
            SawSplitService sawSplitService =
                new SawSplitService();

            List<dynamic> patternList = new List<dynamic>();

            List<Detail> detailList = new List<Detail>();
            List<String> sawBrdLineList = new List<string>();
            List<String> sawPtn2LineList = new List<string>();
            List<I_SawFileSplit> iSawFileSplitList =
                new List<I_SawFileSplit>();
            // The existence check runs before any directory is created, so a missing input file
            // leaves the disk unchanged.
            if (!File.Exists(sawFilePath))
            {
                throw new Exception("saw文件不存在");
            }
            //文件目录(切割文件所在文件夹）
            string sawDirectoryPath =
                Path.GetDirectoryName(sawFilePath);

            // Output goes to a SplitSawOutputPath folder beside the input file; for example,
            // Saw/P01.saw writes into Saw/SplitSawOutputPath.
            string sawSplitDirectoryPath =
                Path.Combine(
                    Path.GetDirectoryName(sawFilePath),
                    "SplitSawOutputPath");

            if (!Directory.Exists(sawSplitDirectoryPath))
            {
                Directory.CreateDirectory(sawSplitDirectoryPath);
            }

            // When EncodingType returns null, the system default encoding is used, so the file is
            // still read and its ASCII line prefixes still match.
            var encoding = EncodingType.GetType(sawFilePath);
            if (encoding == null)
            {
                encoding = Encoding.Default;
            }

            string[]
                contents =
                    File.ReadAllLines(sawFilePath,
                        encoding);
            //遍历切割文件中包含BRD2和PTN2的行
            for (int index = 0; index < contents.Length; index++)
            {
                // Lines that begin with XBRD2 are excluded. The file order of the remaining BRD2
                // lines sets the 1-based board number that PTN2 lines refer to.
                if (!contents[index].StartsWith("XBRD2")
                    &&
                    contents[index].StartsWith("BRD2")
                )
                {
                    sawBrdLineList.Add(contents[index]);
                }

                // PTN2 lines are kept in file order, and their position in this list later becomes
                // the Picture value.
                if (contents[index].StartsWith("PTN2"))
                {
                    sawPtn2LineList.Add(contents[index]);
                }
            }

            //材料编码,索引，路径，之类的信息读取
            for (int index = 0; index < sawBrdLineList.Count; index++)
            {
                // The material is field 7, the eighth comma-separated value. A BRD2 line with
                // fewer than eight fields throws IndexOutOfRangeException.
                string materialStr =
                    sawBrdLineList[index].Split(',')[7
                    ]; //得到材料信息
                // Every PTN2 line is checked against every board, so the work grows with boards
                // times patterns, and each PTN2 line needs at least two fields.
                for (int stackPtn2Index = 0;
                     stackPtn2Index < sawPtn2LineList.Count; stackPtn2Index++)
                {
                    // The board reference is compared as text against index + 1, so a field
                    // written as "01" would not match board 1.
                    if (sawPtn2LineList[stackPtn2Index].Split(',')[
                            1] //PTN2,1,3,2,24011,6.32,2, //第二个数字1代表BRD2中第一个板件 PTN2,2,3,2,24011,8.32,1, //第二个数字2代表BRD2中第一个板件 PTN2,3,3,2,24011,10.33,1
                        .Equals((index + 1)
                            .ToString()))
                    {
                        dynamic newPatternRow =
                            new ExpandoObject();
                        // Picture is the pattern's 1-based position among all PTN2 lines and is
                        // not read from the line itself.
                        newPatternRow.Picture =
                            (stackPtn2Index + 1)
                            .ToString();
                        // Only matching PTN2 lines reach this read, and they need at least four
                        // fields.
                        newPatternRow.Num =
                            sawPtn2LineList[stackPtn2Index]
                            .Split(',')[3
                            ]; //第四个数字为排版样式
                        newPatternRow.Material = materialStr;
                        newPatternRow.MaterialIndex =
                            sawPtn2LineList[stackPtn2Index]
                            .Split(',')[1
                            ]; //第二个数字为当前模式下，第几列；PTN2,1,3,2,24011,6.32,2,  //第二个数字1代表BRD2中第一个板件
                        patternList.Add(newPatternRow);
                    }
                }
            }

            // Patterns are grouped by material text, so two BRD2 lines with the same material
            // merge into one Detail, and a board with no PTN2 line adds nothing. For example,
            // materials A and B with PTN2 lines pointing to boards 1, 2 and 1 give the patterns
            // (1,A), (3,A) and (2,B). Grouping keeps the order of first appearance, so this yields
            // Pictures "1_3" for A and "2" for B.
            foreach (var patternGroup in from x in patternList
                     group x by x.Material)
            {
                List<dynamic>
                    singlePatternData =
                        patternGroup.ToList();
                // FileName joins the plan name and the raw material text, so plan P01 with
                // material A gives "P01_A". A file with no BRD2 lines still produces a request,
                // just with an empty Details array.
                detailList.Add(
                    new Detail(
                    )
                    { SawPathStr =
                        sawDirectoryPath, SplitSawPathStr =
                        sawSplitDirectoryPath,
                        PlanNo =
                            Path.GetFileNameWithoutExtension(
                                sawFilePath), Pictures =
                            string.Join("_",
                                singlePatternData.Select(

                                    x => x.Picture)),
                        FileName =
                            $"{Path.GetFileNameWithoutExtension(sawFilePath)}_{patternGroup.Key}"
                    });
            }

            // One request covers the whole file. StartTime holds only the date, and SawType is the
            // PlanHandle enum value written as text.
            I_SawFileSplit iSawFileSplit =
                new I_SawFileSplit
                {
                    ID = Guid.NewGuid(
                    )
                    .ToString(),
                    SawPLAN =
                        Path.GetFileNameWithoutExtension(
                            sawFilePath),
                    StartTime =
                        DateTime.Now.ToString(
                            "yyyy-MM-dd"),
                    SawType =
                        ((int
                        )SplitSawMode
                            .PlanHandle)
                        .ToString(),
                    SawPathStr =
                        sawDirectoryPath,
                    SplitSawPathStr =
                        sawSplitDirectoryPath,
                    Details =
                        detailList.ToArray(
                        )
                };

            iSawFileSplitList.Add(
                iSawFileSplit);

            var result = sawSplitService.SawFileSplitRequest(iSawFileSplitList, true);

            // Any status other than Success becomes an Exception carrying the service's message,
            // so a caller only ever receives a successful result.
            if (result.Status != (int)SplitHelper.SawSplitResultHandle.Success)
            {
                throw new Exception(result.ExceptionMsg);
            }

            // All the work above runs on the calling thread, and the Task returned here is already
            // complete, so awaiting it adds no asynchrony.
            return Task.FromResult(result);
        }
        /// <summary>
        /// Awaited by its callers, so an exception from CreateAsync is returned to them.
        /// </summary>
        public async Task WriteOptimizeLog(
            SplitSawQueueDto splitSawQueue, string exceptionMsg)
        {
            // If the queue entry has no start time, StartTime.Value throws
            // InvalidOperationException, and no history record is sent.
            SplitSawHistoryCreateDto splitSawHistoryCreate =
                new SplitSawHistoryCreateDto
                {
                    SawFileName =
                        splitSawQueue.SawFileName,
                    ImportTime =
                        splitSawQueue.ImportTime,
                    StartTime =
                        splitSawQueue.StartTime
                        .Value,
                    SplitStatusType =
                        splitSawQueue.SplitStatusType, ExceptionMsg =
                        exceptionMsg
                };
            await _splitSawHistoriesAppService.CreateAsync(
                splitSawHistoryCreate);
        }
    }
}
