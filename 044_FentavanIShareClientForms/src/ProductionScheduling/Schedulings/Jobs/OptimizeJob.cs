/*
 * Defines the state of a Quartz job whose class is marked DisallowConcurrentExecution, so Quartz
 * will not start a second run of the same job definition while one is still running. The fields
 * hold references to application services, a localization setting, a logger, a license record and
 * a workshop view, each stored per instance. A delegate and a YAML helper are static and shared
 * across all instances.
 */
using System;
using Fentavan.CustomMenu.LicenseManages;
using Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses;
using Fentavan.EngineeringOrder.EngineerProductionBatches;
using Fentavan.iShare.Client.Core;
using ELTATO.Helpers;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services;
using Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills;
using Fentavan.Optimization.Boards;
using Fentavan.ProductionScheduling.OptimizeSaws;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.OptimizeSawPictureBrowses;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.Report.ReportOutput;
using Fentavan.ProductionScheduling.SplitSawSettings;
using Fentavan.Warehouse.Storehouse;
using Newtonsoft.Json;
using Quartz;
using Volo.Abp.DependencyInjection;
using Fentavan.SplitOrder.Factorys;
using Newtonsoft.Json.Linq;
using Volo.Abp.ObjectMapping;
using static System.Net.Mime.MediaTypeNames;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Jobs
{
    /// <summary>
    /// 排单服务
    /// </summary>
    [DisallowConcurrentExecution]
    public partial class OptimizeJob : IJob
    {
        /// <summary>
        /// Public and static, so every instance and any caller share this one delegate slot. Plain
        /// assignment replaces whatever is stored, while += adds a handler to it. It stays null
        /// until something assigns it, so invoking it needs a null check.
        /// </summary>
        public static System.Action<IOptimizeSettingAppService> ExecuteEventAction;

        /// <summary>
        /// An instance field, so one job instance's license record is not visible to other
        /// instances.
        /// </summary>
        private LicenseManageDto _licenseManageDto;

        #region AppService

        private IOptimizeSawsAppService _optimizeSawsAppServiceAll;

        private IReportOutputAppService _reportOutputAppServiceAll;

        private WorkPieceFillView _workPieceFillView;

        /// <summary>
        /// Static, so every instance of the job uses this same helper.
        /// </summary>
        private static YAMLHelper _yaml;

        private IBoardAppService _boardAppServiceAll;

        private IEngineerProductionBatchesAppService _engineerProductionBatchesAll;

        private IOptimizeSawPictureBrowseAppService _optimizeSawPictureBrowseAppService;

        private IObjectMapper _objectMapperAll;

        private IOperationAppService _operationAppService;
        private ILocalizationConfiguration _local;
        private IOptimizationService _optimizationService;
        private IEngineerOptimizeSawPictureBrowsesAppService _engineerOptimizeSawPictureBrowsesAppService;
        private IStorehouseAppService _storehouseAppService;

        private IMaterialCalculationDealCRoptimizeService _materialCalculationDealCRoptimizeService;

        private ILogFile _logFile;

        private IProductionBatchAppService _productionBatchAppService;
        private IFactoryAppService _factoryAppService;
        private ISplitSawSettingsAppService _splitSawSettingsAppService;

        #endregion
    }
}
