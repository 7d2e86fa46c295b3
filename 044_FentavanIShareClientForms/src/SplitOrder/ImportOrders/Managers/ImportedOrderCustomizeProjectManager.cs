/*
 * Gathers the application services that the rest of this partial class calls, and keeps them in
 * fields for its instances. The constructor stores each injected service in a readonly field, a
 * YAML helper is bound to a settings file under the application's base directory, and three rule
 * strings start empty. Because the class implements ITransientDependency, ABP's container
 * registers it as transient, so each resolution builds a fresh instance with its own helper and
 * rule strings. The only logic shown maps an optional version object to a path, with an
 * empty-string fallback.
 */
using Fentavan.CustomizeProject.BomDatas;
using Fentavan.CustomizeProject.BomDetails;
using Fentavan.CustomizeProject.BomOrders;
using Fentavan.CustomizeProject.BomProducts;
using Fentavan.CustomizeProject.BomData2s;
using Fentavan.CustomizeProject.BomData3s;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.FileManagement.Files;
using Fentavan.SplitOrder.ImportOrders;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderItems;
using Fentavan.SplitOrder.Holes;
using Fentavan.SplitOrder.Edges;
using Fentavan.SplitOrder.Slots;
using Fentavan.SplitOrder.ImportOrderLogs;
using Fentavan.SplitOrder.ItemDetailInformations;
using System;
using System.IO;
using Volo.Abp.DependencyInjection;
using Volo.Abp.MultiTenancy;
using Fentavan.CustomMenu.LicenseVersions;
using Fentavan.CustomizeProject.BomCheckSums;
using Fentavan.SplitOrder.BomSyncPublishes;
using Volo.FileManagement.Files;
using Volo.Abp.Json;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.BasicSetup.CodeRules;
using Fentavan.IShare.Client.Forms.Shared.Scripts;
using Fentavan.CustomizeProject.BomCheckSumSets;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers
{
    public partial class ImportedOrderCustomizeProjectManager : ITransientDependency
    {
        /// <summary>
        /// This field initializer runs for every new instance, before the constructor body. The
        /// path is built from the AppDomain base directory rather than the current working
        /// directory, so a base directory of &lt;base&gt; always yields
        /// &lt;base&gt;\Contents\BOMDataSetting.yml, wherever the process was started from.
        /// </summary>
        ELTATO.Helpers.YAMLHelper _yaml = new ELTATO.Helpers.YAMLHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents", "BOMDataSetting.yml"));
        /// <summary>
        /// These three rule strings start as empty strings rather than null, so code that reads
        /// them before they are assigned gets empty text instead of a NullReferenceException.
        /// </summary>
        private string mergeGrooveRule = "";
        private string analysisOfGrooveRule = "";
        private string processAnalysisRule = "";
        /// <summary>
        /// Every service field is readonly and is set only in the constructor, so an instance can
        /// never swap a service later. Adding a dependency means adding a field, a constructor
        /// parameter and an assignment together.
        /// </summary>
        private readonly ILicenseVersionsAppService _licenseVersionsAppService;
        private readonly IScriptService _scriptService;
        private readonly IBomDatasAppService _bomDatasAppService;
        private readonly IBomData2sAppService _bomData2sAppService;
        private readonly IBomData3sAppService _bomData3sAppService;
        private readonly IBomOrdersAppService _bomOrdersAppService;
        private readonly IBomDetailsAppService _bomDetailsAppService;
        private readonly IBomProductsAppService _bomProductsAppService;
        private readonly IBomCheckSumsAppService _bomCheckSumAppService;
        private readonly IBomCheckSumSetsAppService _bomCheckSumSetAppService;
        private readonly IOrderAppService _orderAppService;
        private readonly IImportOrderLogAppService _importOrderLogAppService;
        private readonly ICodeRuleAppService _codeRuleAppService;
        private readonly IOrderItemAppService _orderItemAppService;
        private readonly IOrderItemDetailAppService _orderItemDetailAppService;
        private readonly ISlotAppService _slotAppService;
        private readonly IHoleAppService _holeAppService;
        private readonly IEdgeAppService _edgeAppService;
        private readonly IItemDetailInformationAppService _itemDetailInformationAppService;
        private readonly IImportOrderAppService _importOrderAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// This field is typed as the ILogFile interface, but the constructor asks for the concrete
        /// LogFile type. The container must therefore be able to resolve LogFile itself, not only
        /// ILogFile.
        /// </summary>
        private readonly ILogFile _logFile;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly IBomSyncPublishesAppService _bomSyncPublishesAppService;
        private readonly IFileDescriptorAppService _fileDescriptorAppService;
        private readonly iShareFileDescriptorAppService _iShareFileDescriptorAppService;
        private readonly ICurrentTenant _currentTenant;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        private readonly ILocalizationConfiguration L;

        /// <summary>
        /// Gives back the path the version object exposes, or an empty string when no version is
        /// supplied.
        /// </summary>
        public string GetImorderPath(ELTATO.Version.IJudgeVersion version)
        {
            // A null version skips the property access and falls through to string.Empty. Callers
            // can therefore pass an unresolved version and test the result for emptiness instead
            // of catching a NullReferenceException.
            if (version != null)
            {
                return version.GetImorderPath;
            }
            return string.Empty;
        }

        /// <summary>
        /// The container matches these parameters by type, so their order does not matter to it. A
        /// manual `new` call must still follow this exact order, and that order differs from the
        /// order of the field declarations.
        /// </summary>
        public ImportedOrderCustomizeProjectManager(ILocalizationConfiguration l,
            ILicenseVersionsAppService licenseVersionsAppService,
            IScriptService scriptService,
            IBomDatasAppService bomDatasAppService,
            IBomData2sAppService bomData2sAppService,
            IBomData3sAppService bomData3sAppService,
            IBomOrdersAppService bomOrdersAppService,
            IBomDetailsAppService bomDetailsAppService,
            IBomProductsAppService bomProductsAppService,
            IOrderAppService orderAppService,
            IImportOrderLogAppService importOrderLogAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            ICodeRuleAppService codeRuleAppService, IOrderItemAppService orderItemAppService,
            IOrderItemDetailAppService orderItemDetailAppService,
            ISlotAppService slotAppService, IHoleAppService holeAppService,
            IEdgeAppService edgeAppService,
            IItemDetailInformationAppService itemDetailInformationAppService,
            IBomCheckSumsAppService bomCheckSumAppService,
            IImportOrderAppService importOrderAppService, IJsonSerializer jsonSerializer,
            IFileDescriptorAppService fileDescriptorAppService,
            iShareFileDescriptorAppService iShareFileDescriptorAppService,
            ICurrentTenant currentTenant, LogFile logFile,
            IBomSyncPublishesAppService bomSyncPublishesAppService,
            IReportOutputLocalService reportOutputLocalService,
            IBomCheckSumSetsAppService bomCheckSumSetAppService)
        {
            // Each argument is copied straight into its field with no null checks, so any null
            // passed in here only fails later, when a method first calls that service.
            _scriptService = scriptService;
            _licenseVersionsAppService = licenseVersionsAppService;
            _bomDatasAppService = bomDatasAppService;
            _bomData2sAppService = bomData2sAppService;
            _bomData3sAppService = bomData3sAppService;
            _bomOrdersAppService = bomOrdersAppService;
            _bomDetailsAppService = bomDetailsAppService;
            _bomDetailsAppService = bomDetailsAppService;
            _bomProductsAppService = bomProductsAppService;
            _orderAppService = orderAppService;
            _importOrderLogAppService = importOrderLogAppService;
            _codeRuleAppService = codeRuleAppService;
            _orderItemAppService = orderItemAppService;
            _orderItemDetailAppService = orderItemDetailAppService;
            _slotAppService = slotAppService;
            _holeAppService = holeAppService;
            _edgeAppService = edgeAppService;
            _itemDetailInformationAppService = itemDetailInformationAppService;
            _importOrderAppService = importOrderAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _logFile = logFile;
            _jsonSerializer = jsonSerializer;
            _bomCheckSumAppService = bomCheckSumAppService;
            _bomSyncPublishesAppService = bomSyncPublishesAppService;
            _fileDescriptorAppService = fileDescriptorAppService;
            _iShareFileDescriptorAppService = iShareFileDescriptorAppService;
            _currentTenant = currentTenant;
            _reportOutputLocalService = reportOutputLocalService;
            _bomCheckSumSetAppService = bomCheckSumSetAppService;

            L = l;

        }
    }
}
