/*
 * Sets up the state of a CSV optimization service. The state covers folder paths under the
 * application's base directory, counters and buffers that start empty, sawing-mode fields, and the
 * injected application services the rest of the class works through. Field initializers run first:
 * they compute every folder path and the _ip value when the object is created. The constructor
 * then copies each injected dependency into its field and, last, reads one permission policy
 * synchronously. The class is marked ITransientDependency, so ABP's container builds a fresh
 * instance for each resolution and none of this state is shared between two resolved services.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;
using ELTATO;
using Fentavan.BasicSetup.CodeRules;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.Services.SplitSaw;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills;
using Fentavan.Optimization.BoardInOutBoundLogs;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.CSVImportFileSettingDetails;
using Fentavan.Optimization.CSVImportFileSettings;
using Fentavan.Optimization.CSVMaterials;
using Fentavan.Optimization.CSVOptimizeBatchBrowses;
using Fentavan.Optimization.CSVOptimizeBoards;
using Fentavan.Optimization.CSVOptimizeLogs;
using Fentavan.Optimization.CSVOptimizeQueues;
using Fentavan.Optimization.CSVOptimizeRemainingMaterials;
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Fentavan.Optimization.EngineCsvDetailParts;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.OptimizationFillResultCompares;
using Fentavan.Optimization.OptimizationQueues;
using Fentavan.Optimization.OptimizeFillQueues;
using Fentavan.Optimization.OptimizeFillTasks;
using Fentavan.Optimization.OptimizeParamSettings;
using Fentavan.ProductionScheduling.PartSawParams;
using Fentavan.Optimization.Settings;
using Fentavan.Optimization.SplitSawQueues;
using Fentavan.Optimization.WorkPieceFillRecords;
using Fentavan.Optimization.WorkpieceFillReadCsvDataGroups;
using Fentavan.Optimization.WorkpieceFillReadCsvDatas;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.ProductionScheduling.ProductionBatchDetails;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.Warehouse.Storehouse;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using static DevExpress.Utils.Text.Internal.DocumentParser;
using Color = System.Drawing.Color;
using Fentavan.CustomMenu.LicenseVersions;
using static Fentavan.Optimization.WorkpieceFillReadCsvDataGroups.WorkpieceFillReadCsvDataGroupDto;
using Fentavan.CustomMenu.LicenseManages;
using Fentavan.iShare.Client.Core;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    public partial class CSVOptimizationService : ICSVOptimizationService, ITransientDependency
    {
        #region 目录文件

        /// <summary>
        /// Each folder path is an instance field initializer, so it is recomputed for every new
        /// instance. Path.Combine only joins strings and never creates the folder, so code that
        /// writes files here has to make sure the folder exists first. For example, a base
        /// directory of D:\Run\ gives D:\Run\BackUpsOptimizeQueueCsvFile.
        /// </summary>
        public string backupsOptimizeQueueCsvFileDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackUpsOptimizeQueueCsvFile");  // 优化队列备份CSV文件路径
        /// <summary>
        /// Built the same way as the backup folders, by joining a fixed folder name to the base
        /// directory. It has no trailing comment, but its value is resolved per instance in the
        /// same way.
        /// </summary>
        public string optimizeCsvFileDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OptimizeCsvFile");
        public string backupsAutoOptimizeQueueCsvFileDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackUpsAutoOptimizeQueueCsvFile");  // 优化队列备份CSV文件路径
        public string noOptimizeMaterialsFileDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NoOptimizeMaterialsFile");
        public string backupsAutoOptimizeFialQueueCsvFileDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackUpsAutoOptimizeFialQueueCsvFile");  // 优化队列备份CSV文件路径
        public string backupsAutoOptimizeSuccessQueueCsvFileDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackUpsAutoOptimizeSuccessQueueCsvFile");  // 优化队列备份CSV文件路径
        /// <summary>
        /// Evaluated once, during field initialization, before any line of the constructor body
        /// runs. Nothing in the constructor refreshes it afterwards.
        /// </summary>
        private string _ip = Fentavan.Utility.Net.IPScanner.GetIpAddress();

        public string backupsAutoNotOptimizeQueueCsvFileDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackUpsAutoNotOptimizeQueueCsvFile");  // 优化队列备份CSV文件路径
        /// <summary>
        /// The string is the folder name itself. Editing it changes where files are written, but
        /// files already stored under the previous name stay where they are.
        /// </summary>
        public string backUpsAutoOptimizeCheckCsvPartCountFileDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackUpsAutoOptimizeCheckCsvPartCountFile");
        /// <summary>
        /// The three log folders below follow the same pattern: a fixed name joined to the base
        /// directory, computed per instance.
        /// </summary>
        public string optimizeParamSettingLogDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OptimizeParamSettingLog");
        public string cutNestSawLogDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CutNestSawLog");
        public string useFactoryLogDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UseFactoryLog");
        /// <summary>
        /// Starts as an empty list rather than null. Code that reads it before anything fills it
        /// sees zero items instead of hitting a NullReferenceException.
        /// </summary>
        private List<OptimizeParamSettingDto> optimizeParamSettingDtos = new List<OptimizeParamSettingDto>();
        #endregion 目录文件



        /// <summary>
        /// Both counters start at zero for each instance. Because instances are transient, any
        /// count kept here covers only work done through this one object, not through the
        /// application as a whole.
        /// </summary>
        private int _optimizeCount = 0;
        private int optimizePartCount = 0;

        #region 依赖注入
        /// <summary>
        /// Each service below gets its value only in the constructor. Fields marked readonly cannot
        /// be replaced after construction ends.
        /// </summary>
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IOptimizationSettingsAppService _optimizationSettingsAppService;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly IBoardAppService _boardAppService;
        private readonly IProductionSchedulingSettingAppService _productionSchedulingSettingAppService;
        private readonly IMaterialAppService _materialAppService;
        private readonly IBoardInOutBoundLogsAppService _boardInOutBoundLogsAppService;
        private readonly IWorkOrderAppService _workOrderAppService;
        private readonly IProductionBatchDetailPartAppService _productionBatchDetailPartAppService;
        private readonly ICodeRuleAppService _codeRuleAppService;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        private readonly IProductionBatchAppService _productionBatchAppService;
        private readonly IProductionBatchDetailAppService _productionBatchDetailAppService;
        private readonly ICSVImportFileSettingDetailsAppService _csvImportFileSettingDetailAppService;
        /// <summary>
        /// Unlike most services here, this one is public and not readonly. Code outside the class
        /// can therefore read it or replace it after construction, which the readonly fields do not
        /// allow.
        /// </summary>
        public ICSVImportFileSettingsAppService _csvImportFileSettingAppService;
        private readonly ICSVOptimizeBoardsAppService _cSVOptimizeBoardsAppService;
        private readonly ICSVOptimizeRemainingMaterialsAppService _cSVOptimizeRemainingMaterialsAppService;
        private readonly ICSVOptimizeLogsAppService _optimizeLogAppService;
        private readonly IPartSawParamsAppService _partSawParamsAppService;
        private readonly IOptimizeFillTasksAppService _optimizeFillTasksAppService;
        private readonly IWorkpieceFillReadCsvDataGroupsAppService _workpieceFillReadCsvDataGroupsAppService;
        private readonly IOptimizeFillQueuesAppService _optimizeFillQueuesAppService;
        private readonly IWorkpieceFillReadCsvDatasAppService _workpieceFillReadCsvDatasAppService;
        private readonly IOptimizationFillResultComparesAppService _optimizationFillResultComparesAppService;
        /// <summary>
        /// Not readonly, so other code of the class can reassign it after the constructor sets it.
        /// It is a concrete view type rather than an interface, so the container must be able to
        /// build that view class directly.
        /// </summary>
        private WorkPieceFillView _workPieceFillView;
        private readonly IWorkPieceFillRecordsAppService _workPieceFillRecordsAppService;
        private readonly ICSVOptimizeQueuesAppService _optimizeQueueAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Public readonly: code outside the class can read this service but cannot swap it for
        /// another instance.
        /// </summary>
        public readonly IOptimizationService _optimizationService;
        private readonly ICSVMaterialsAppService _cSVMaterialsAppService;
        private readonly IAutoOptimizationQueueAppService _autoOptimizationAppService;
        private readonly ICSVOptimizeBatchBrowsesAppService _cSVOptimizeBatchBrowsesAppService;
        private readonly IOptimizeParamSettingsAppService _optimizeParamSettingsAppService;
        private readonly ICsvMultitaskOptimizationsAppService _csvMultitaskOptimizationsAppService;
        private readonly ILicenseVersionsAppService _licenseVersionsAppService;
        private readonly IStorehouseAppService _storehouseAppService;
        /// <summary>
        /// Injected as a concrete class rather than an interface, like MdbOperationService below.
        /// The container must register the class type itself for resolution to succeed.
        /// </summary>
        private readonly SplitSawService _splitSawService;
        private readonly ISplitSawQueuesAppService _splitSawQueuesAppService;
        private readonly MdbOperationService _mdbOperationService;
        private readonly IEngineCsvInformationsAppService _engineCsvInformationsAppService;
        private readonly IEngineCsvDetailPartsAppService _engineCsvDetailPartsAppService;
        #endregion 依赖注入

        #region 锯切方式
        /// <summary>
        /// None of the sawing-mode fields is set by the constructor. The lists and the array stay
        /// null until other methods of the class assign them, so code that reads them must not
        /// assume they are filled.
        /// </summary>
        private List<string> BRD2List;
        private List<string> XBRD2List;
        private List<string> PNL2List;
        private List<string> PTN2List;
        private List<string> PTNRList;
        private List<string> PTNList;
        /// <summary>
        /// Being a decimal, it starts at 0m. A radius of 0 cannot be told apart from one that has
        /// not been assigned yet.
        /// </summary>
        private decimal sawRadius;
        private string[] sawlines;
        #endregion 锯切方式

        /// <summary>
        /// Stays false until the constructor reads the
        /// "Optimization.SplitSawSettings.IxtaVanVirtualStorge" policy; it is never changed elsewhere
        /// in this part of the class.
        /// </summary>
        private bool _ixtaVanVirtualStorge = false;

        /// <summary>
        /// INFO4 and INFO2 start as empty strings rather than null, so string operations on them
        /// before assignment do not throw.
        /// </summary>
        private string INFO4 = "";
        private string INFO2 = "";

        public string backupsAutoSplitSawQueueCsvFileDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackUpsAutoSplitSawQueueCsvFile");  // 优化队列备份CSV文件路径
        public string backUpsOriginalOptimizeQueueCsvFileDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackUpsOriginalOptimizeQueueCsvFile");  // 原始优化队列备份CSV文件路径
        /// <summary>
        /// An empty per-instance list; the constructor adds nothing to it.
        /// </summary>
        private List<string> unZipFiles = new List<string>();
        /// <summary>
        /// Receives every collaborator through constructor injection. The container must resolve
        /// all of these parameters before this body runs; if any one cannot be resolved, the
        /// instance is never created and nothing below executes.
        /// </summary>
        public CSVOptimizationService(
            IObjectMapper objectMapper,
            ILocalizationConfiguration l,
            IOptimizationSettingsAppService optimizationSettingsAppService,
            IJsonSerializer jsonSerializer,
            IMaterialAppService materialAppService,
            IBoardAppService boardAppService,
            IProductionSchedulingSettingAppService productionSchedulingSettingAppService,
            IProductionBatchDetailPartAppService productionBatchDetailPartAppService,
            IBoardInOutBoundLogsAppService boardInOutBoundLogsAppService,
            IWorkOrderAppService workOrderAppService,
            ICodeRuleAppService codeRuleAppService,
            IReportOutputLocalService reportOutputLocalService,
            IProductionBatchDetailAppService productionBatchDetailAppService,
            IProductionBatchAppService productionBatchAppService,
            ICSVImportFileSettingDetailsAppService csvImportFileSettingDetailAppService,
            ICSVOptimizeBoardsAppService cSVOptimizeBoardsAppService,
            ICSVOptimizeRemainingMaterialsAppService cSVOptimizeRemainingMaterialsAppService,
            ICSVOptimizeLogsAppService optimizeLogAppService,
            WorkPieceFillView workPieceFillView,
            IOptimizeFillTasksAppService optimizeFillTasksAppService,
            IWorkpieceFillReadCsvDataGroupsAppService workpieceFillReadCsvDataGroupsAppService,
            IWorkpieceFillReadCsvDatasAppService workpieceFillReadCsvDatasAppService,
            IOptimizeFillQueuesAppService optimizeFillQueuesAppService,
            IOptimizationFillResultComparesAppService optimizationFillResultComparesAppService,
            IWorkPieceFillRecordsAppService workPieceFillRecordsAppService,
            ICSVOptimizeQueuesAppService optimizeQueueAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            ICSVImportFileSettingsAppService cSVImportFileSettingsAppService,
            IPartSawParamsAppService partSawParamsAppService,
            ICSVMaterialsAppService cSVMaterialsAppService,
            IAutoOptimizationQueueAppService autoOptimizationQueueAppService,
            ICSVOptimizeBatchBrowsesAppService cSVOptimizeBatchBrowsesAppService,
            IOptimizeParamSettingsAppService optimizeParamSettingsAppService,
            ICsvMultitaskOptimizationsAppService csvMultitaskOptimizationsAppService,
            ILicenseVersionsAppService licenseVersionsAppService,
            IStorehouseAppService storehouseAppService,
            IOptimizationService optimizationService,
            SplitSawService splitSawService,
            ISplitSawQueuesAppService splitSawQueuesAppService,
            MdbOperationService mdbOperationService,
            IEngineCsvInformationsAppService engineCsvInformationsAppService,
            IEngineCsvDetailPartsAppService engineCsvDetailPartsAppService
            )
        {
            // Straight assignments whose order does not matter among themselves. The one ordering
            // rule is that _applicationConfigurationProvider must already be stored before the
            // policy check at the end uses it.
            _objectMapper = objectMapper;
            _optimizationSettingsAppService = optimizationSettingsAppService;
            _productionSchedulingSettingAppService = productionSchedulingSettingAppService;
            _materialAppService = materialAppService;
            _boardAppService = boardAppService;
            _boardInOutBoundLogsAppService = boardInOutBoundLogsAppService;
            _workOrderAppService = workOrderAppService;
            _productionBatchDetailPartAppService = productionBatchDetailPartAppService;
            _codeRuleAppService = codeRuleAppService;
            _productionBatchDetailAppService = productionBatchDetailAppService;
            _productionBatchAppService = productionBatchAppService;
            _csvImportFileSettingDetailAppService = csvImportFileSettingDetailAppService;
            // The localization configuration arrives as parameter l and is kept in field L. It is
            // assigned here like any other dependency.
            L = l;
            _jsonSerializer = jsonSerializer;
            _reportOutputLocalService = reportOutputLocalService;
            _cSVOptimizeBoardsAppService = cSVOptimizeBoardsAppService;
            _cSVOptimizeRemainingMaterialsAppService = cSVOptimizeRemainingMaterialsAppService;
            _optimizeLogAppService = optimizeLogAppService;
            // This is the only view object the constructor receives. It is stored in a
            // non-readonly field, so later code may replace it.
            _workPieceFillView = workPieceFillView;
            _optimizeFillTasksAppService = optimizeFillTasksAppService;
            _workpieceFillReadCsvDataGroupsAppService = workpieceFillReadCsvDataGroupsAppService;
            _optimizeFillQueuesAppService = optimizeFillQueuesAppService;
            _workpieceFillReadCsvDatasAppService = workpieceFillReadCsvDatasAppService;
            _optimizationFillResultComparesAppService = optimizationFillResultComparesAppService;
            _workPieceFillRecordsAppService = workPieceFillRecordsAppService;
            _optimizeQueueAppService = optimizeQueueAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            // The parameter name differs from the field name only in casing of the prefix. This
            // assignment fills the public, writable settings-service field.
            _csvImportFileSettingAppService = cSVImportFileSettingsAppService;
            _partSawParamsAppService = partSawParamsAppService;
            _cSVMaterialsAppService = cSVMaterialsAppService;
            _autoOptimizationAppService = autoOptimizationQueueAppService;
            _cSVOptimizeBatchBrowsesAppService = cSVOptimizeBatchBrowsesAppService;
            _optimizeParamSettingsAppService = optimizeParamSettingsAppService;
            _csvMultitaskOptimizationsAppService = csvMultitaskOptimizationsAppService;
            _licenseVersionsAppService = licenseVersionsAppService;
            _storehouseAppService = storehouseAppService;
            // Fills the public readonly field. From here on, outside code can reach this service
            // through the instance but cannot reassign it.
            _optimizationService = optimizationService;
            _splitSawService = splitSawService;
            _splitSawQueuesAppService = splitSawQueuesAppService;
            _mdbOperationService = mdbOperationService;
            _engineCsvInformationsAppService = engineCsvInformationsAppService;
            _engineCsvDetailPartsAppService = engineCsvDetailPartsAppService;


            // Must stay after _applicationConfigurationProvider is assigned. Reading .Result
            // blocks the constructor until the async policy check completes. If the check fails,
            // the exception surfaces here wrapped in an AggregateException and construction stops.
            // Otherwise the flag takes the returned true or false for this instance.
            _ixtaVanVirtualStorge = _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.SplitSawSettings.IxtaVanVirtualStorge").Result;
        }

    }
}
