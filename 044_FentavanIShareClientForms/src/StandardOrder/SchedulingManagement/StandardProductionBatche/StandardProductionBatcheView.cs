/*
 * Shows unreleased standard production batches in a grid, with five detail tabs below it that
 * follow the focused batch. OnLoad localizes captions, shows ribbon buttons by permission, places
 * the injected detail views into the tabs, then calls ReloadAsync. ReloadAsync reloads the factory
 * lookup, reads the order and factory filters from the second ribbon, and binds the mapped batch
 * list to the grid. Changing the focused row reloads or clears every detail view. The release and
 * material-preparation buttons act on the focused batch; only release reloads the list afterwards.
 */
using DevExpress.XtraSplashScreen;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels;
using Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.StandardProductionBatche.ViewModel;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.StandardOrder.StandardOrderFactories;
using Fentavan.StandardOrder.StandardProductionBatches;
using OptimizationType = Fentavan.iShare.Client.Forms.Optimization.Enums.OptimizationType;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.StandardProductionBatche
{
    public partial class StandardProductionBatcheView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Localization lookup; every caption, prompt, enum display text and message on this view
        /// is read from it by key.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IStandardProductionBatchesAppService _standardProductionBatchesAppService;
        private readonly IStandardOrderFactoriesAppService _standardOrderFactoriesAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        private readonly IObjectMapper _objectMapper;
        private readonly IAddDynamicButtonService _addDynamicButtonService;

        /// <summary>
        /// The five detail views are injected rather than created here. InitTabsAsync docks them
        /// into the tab pages, and gridView_FocusedRowObjectChanged reaches into their gridControl
        /// and ReloadAsync.
        /// </summary>
        private StandardProductionBatchDetailView _standardProductionBatchDetailView;
        private StandardProductionBatchDetailPartView _standardProductionBatchDetailPartView;
        private StandardProductionBatchDetailMetalView _standardProductionBatchDetailMetalView;
        private StandardProductionBatchCapacityStatisticView _standardProductionBatchCapacityStatisticView;
        private StandardProductionBatchMaterialStatisticsView _standardProductionBatchMaterialStatisticsView;

        /// <summary>
        /// Used only to format the record-count text of the grid's embedded navigator.
        /// </summary>
        private Shared.Consts.PagedModel _page = new Shared.Consts.PagedModel();

        /// <summary>
        /// ITransientDependency registers this control with the ABP container as transient, so it
        /// is resolved with all the services and detail views below.
        /// </summary>
        public StandardProductionBatcheView(ILocalizationConfiguration l, IObjectMapper objectMapper, IReportOutputLocalService reportOutputLocalService, 
            IApplicationConfigurationProvider applicationConfigurationProvider, IStandardProductionBatchesAppService standardProductionBatchesAppService, IStandardOrderFactoriesAppService standardOrderFactoriesAppService,IAddDynamicButtonService addDynamicButtonService, 
            StandardProductionBatchDetailView standardProductionBatchDetailView, StandardProductionBatchDetailPartView standardProductionBatchDetailPartView, StandardProductionBatchDetailMetalView standardProductionBatchDetailMetalView, StandardProductionBatchCapacityStatisticView standardProductionBatchCapacityStatisticView, StandardProductionBatchMaterialStatisticsView standardProductionBatchMaterialStatisticsView)
        {
            L = l;
            _objectMapper = objectMapper;
            _addDynamicButtonService = addDynamicButtonService;
            _reportOutputLocalService = reportOutputLocalService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _standardProductionBatchesAppService = standardProductionBatchesAppService;
            _standardOrderFactoriesAppService = standardOrderFactoriesAppService;
            _standardProductionBatchDetailView = standardProductionBatchDetailView;
            _standardProductionBatchDetailPartView = standardProductionBatchDetailPartView;
            _standardProductionBatchDetailMetalView = standardProductionBatchDetailMetalView;
            _standardProductionBatchCapacityStatisticView = standardProductionBatchCapacityStatisticView;
            _standardProductionBatchMaterialStatisticsView = standardProductionBatchMaterialStatisticsView;

            // Runs after the fields are assigned, so the designer-wired handlers find every
            // dependency set.
            InitializeComponent();
        }

        /// <summary>
        /// Every load step runs from here, so nothing is bound or filled until the control loads.
        /// </summary>
        protected override async void OnLoad(EventArgs e) => await InitBindAsync();
        private async Task InitBindAsync()
        {
            //按钮多语言
            btnBatchRelease.InitImageAndLanguage("StandardOrder::Permission:BatchRelease", L);
            btnMaterialPreparation.InitImageAndLanguage("StandardOrder::Permission:MaterialPreparation", L);

            textOrderNo.NullValuePrompt = L["SplitOrder::Order"];
            lookupFactory.NullValuePrompt = L["SplitOrder::Factory"];
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnExportReport.InitImageAndLanguage("StandardOrder::ExportReport", L);

            // The dynamic buttons are added to ribbonPage1 and are given the batch grid view.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync("StandardOrder.StandardProductionBatches", ribbonPage1, gridView);
            // Each of these three buttons is shown only when its permission policy is granted;
            // otherwise its visibility is Never.
            btnExportReport.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardProductionBatches.ExportReport") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnBatchRelease.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardProductionBatches.BatchRelease") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnMaterialPreparation.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardProductionBatches.MaterialPreparation") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            // Replaces the designer caption "gridColumn1" with a key built from the field name,
            // e.g. PlanNo becomes "StandardOrder::StandardProductionBatche:PlanNo".
            foreach (var column in gridView.Columns.ToList()) { column.Caption = L["StandardOrder::StandardProductionBatche:" + column.FieldName]; }
            gridView.OptionsReadOnly();

            // The lookup's single column is FName, so its caption key is
            // "StandardOrder::StandardOrderFactory:FName".
            foreach (var col in lookupFactory.Columns.ToList()){col.Caption = L["StandardOrder::StandardOrderFactory:" + col.FieldName];}

            // Tabs are filled before the first reload so the detail views exist inside their pages
            // when the grid focuses its first row.
            await InitTabsAsync();

            gridView.LoadLayoutString(string.Empty);

            await ReloadAsync();
        }

        private async Task InitTabsAsync()
        {
            // Each page's TooltipTitle, set in the designer, is both the localization key suffix
            // for its text and the key that selects its view; xtraTabPage3 with
            // "StandardProductionBatchDetailMetal" gets the text
            // "StandardOrder::StandardProductionBatchDetailMetal" and hosts the metal detail view.
            foreach (DevExpress.XtraTab.XtraTabPage tab in xtraTabControl.TabPages)
            {
                tab.Text = L["StandardOrder::" +  tab.TooltipTitle];
                UserControl tabControl = await GetItemControlByTooltipTitleAsync(tab.TooltipTitle);
                // A title that matches none of the five cases gives null, and that page keeps
                // whatever it already holds.
                if (tabControl != null)
                {
                    tabControl.Dock = DockStyle.Fill;
                    // Clearing before adding leaves the page holding only the one docked view.
                    tab.Controls.Clear();
                    tab.Controls.Add(tabControl);
                }
            }
        }

        /// <summary>
        /// Maps the five designer tooltip titles to the injected views; the strings here must match
        /// the TooltipTitle values exactly or the page stays empty.
        /// </summary>
        public async Task<UserControl?> GetItemControlByTooltipTitleAsync(string tooltipTitle)=>tooltipTitle switch
        {
            "StandardProductionBatche" => _standardProductionBatchDetailView,
            "StandardProductionBatchDetailPart" => _standardProductionBatchDetailPartView,
            "StandardProductionBatchDetailMetal" => _standardProductionBatchDetailMetalView,
            "StandardProductionBatchCapacityStatistic" => _standardProductionBatchCapacityStatisticView,
            "StandardProductionBatchMaterialStatistics" => _standardProductionBatchMaterialStatisticsView,
            _ => null
        };

        private async Task BindLookUpFactoryData(List<Fentavan.StandardOrder.StandardOrderFactories.FactoryiesDtoWithNavigationProperties> factorys)
        {
            // Rows with the factory Id as value and its localized name as text.
            var lookFactoryDto = factorys.Select(x => new FactoriesViewModel() { Id = x.StandardOrderFactory.Id, FName = x.SettingMultilingual.Name }).ToList();
            // The placeholder has Id Guid.Empty; ReloadAsync treats that value as no factory
            // filter.
            lookFactoryDto.AddFirst(new FactoriesViewModel() { Id = Guid.Empty, FName = L["iShare::Exception:PleaseSelect"] + L["StandardOrder::FCode"] });

            lookupFactory.DataSource = lookFactoryDto;
            lookupFactory.DisplayMember = "FName";
            lookupFactory.ValueMember = "Id";
        }

        public async Task ReloadAsync()
        {
            // The overlay covers this control while loading; the finally block closes it even when
            // a service call throws.
            var splashHandle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // Factories are fetched in the current UI culture on every reload, and the same
                // list is used both to rebuild the lookup and to fill FCode and FName on each
                // batch.
                var factorys = await _standardOrderFactoriesAppService.GetListAsync(new GetStandardOrderFactoriesInput() { LanguageCode = CultureInfo.CurrentUICulture.Name });
                await BindLookUpFactoryData(factorys.Items.ToList());
                // An unset editor gives null; any set value is converted to Guid.
                var factoryId = barFactory.EditValue == null ? (Guid?)null : barFactory.EditValue.To<Guid>();

                // Only batches with IsRelease false are requested, filtered by the order text and
                // factory; status and plan number are not filtered.
                var productBatchs =await _standardProductionBatchesAppService.GetListAsync(new GetStandardProductionBatchesInput()
                {
                    BatchStatus = null,
                    PlanNo = null,
                    IsRelease = false,
                    OrderId = barOrderNo.EditValue?.ToString(),
                    FactoryId = factoryId == null || factoryId == Guid.Empty ? null : factoryId
                });

                var productBatchsViewModel = _objectMapper.Map<IReadOnlyList<Fentavan.StandardOrder.StandardProductionBatches.StandardProductionBatchDto>, IReadOnlyList<StandardProductionBatchViewModel>>(productBatchs.Items);

                foreach (var item in productBatchsViewModel)
                {
                    // A batch whose FactoryId matches no loaded factory keeps FCode and FName as
                    // mapped.
                    var factory = factorys.Items.Where(f => f.StandardOrderFactory.Id == item.FactoryId)?.FirstOrDefault();
                    if (factory != null)
                    { 
                        item.FCode = factory.StandardOrderFactory.FCode;
                        item.FName = factory.SettingMultilingual.Name;
                    }
                }
                gridControl.DataSource = productBatchsViewModel;
                // The navigator text is built from the total count the service returned, not from
                // the number of bound rows.
                gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], productBatchs.TotalCount)];
                gridView.RefreshData();
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(splashHandle);
            }
        }

        /// <summary>
        /// Wired in the designer to btnReload's ItemClick.
        /// </summary>
        private async void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)=> await ReloadAsync();

        private async void gridView_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            // Any focus that is not a batch row, such as no row after an empty reload, empties all
            // five detail grids instead of leaving the previous batch's data.
            if (gridView.GetFocusedRow() is not StandardProductionBatchViewModel vm) 
            {
                _standardProductionBatchDetailView.gridControl.DataSource = null;
                _standardProductionBatchDetailPartView.gridControl.DataSource = null;
                _standardProductionBatchDetailMetalView.gridControl.DataSource = null;
                _standardProductionBatchCapacityStatisticView.gridControl.DataSource = null;
                _standardProductionBatchMaterialStatisticsView.gridControl.DataSource = null;
                return; 
            }

            // The views load one after another; the batch detail, capacity and material views are
            // keyed by the batch Id, while the part and metal views are keyed by PlanNo.
            await _standardProductionBatchDetailView.ReloadAsync(vm.Id);
            await _standardProductionBatchDetailPartView.ReloadAsync(vm.PlanNo);       
            await _standardProductionBatchDetailMetalView.ReloadAsync(vm.PlanNo);         
            await _standardProductionBatchCapacityStatisticView.ReloadAsync(vm.Id);        
            await _standardProductionBatchMaterialStatisticsView.ReloadAsync(vm.Id);        
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // The display key is built from the value's ToString, so each BatchStatus value needs
            // its own entry under "Enum:BatchStatus:".
            if (e.Column.FieldName == "BatchStatus") { e.DisplayText = L["StandardOrder::StandardProductionBatche:Enum:BatchStatus:" + e.Value.ToString()]; }
            // BatchType values are looked up under the SolutionType key segment, not BatchType.
            if (e.Column.FieldName == "BatchType") { e.DisplayText = L["StandardOrder::StandardProductionBatche:Enum:SolutionType:" + e.Value.ToString()]; }
            // The value is cast to the client OptimizationType enum aliased in the using list; any
            // other value shows "-".
            if (e.Column.FieldName == "OptimizationType"&&e.Value!=null) 
            {
                e.DisplayText = ((OptimizationType)e.Value) switch
                {
                    OptimizationType.OptimizationTypeNormal => L["StandardOrder::StandardProductionBatche:Enum:OptimizationTypeNormal"],
                    OptimizationType.OptimizationTypePreliminary => L["StandardOrder::StandardProductionBatche:Enum:OptimizationTypePreliminary"],
                    OptimizationType.OptimizationTypeTransom => L["StandardOrder::StandardProductionBatche:Enum:OptimizationTypeTransom"],
                    OptimizationType.OptimizationTypePatch => L["StandardOrder::StandardProductionBatche:Enum:OptimizationTypePatch"],
                    _ => "-"
                };
            }
            // Unlike OptimizationType, an unlisted OptimizeStatus keeps the grid's own display
            // text.
            if (e.Column.FieldName == "OptimizeStatus" && e.Value != null) 
            {
                e.DisplayText = ((OptimizeStatus)e.Value) switch
                {
                    OptimizeStatus.NotOptimize => L["StandardOrder::StandardProductionBatche:Enum:OptimizeStatus:NotOptimize"],
                    OptimizeStatus.Optimizeing => L["StandardOrder::StandardProductionBatche:Enum:OptimizeStatus:Optimizeing"],
                    OptimizeStatus.OptimizeSuccess => L["StandardOrder::StandardProductionBatche:Enum:OptimizeStatus:OptimizeSuccess"],
                    OptimizeStatus.OptimizeFailure => L["StandardOrder::StandardProductionBatche:Enum:OptimizeStatus:OptimizeFailure"],
                    _ => e.DisplayText
                };
            }
        }

        /// <summary>
        /// Acts only on the focused row; with no batch row focused the click does nothing.
        /// </summary>
        private async void btnBatchRelease_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var productionBatchViewModel = gridView.GetFocusedRow() as StandardProductionBatchViewModel;
            if (productionBatchViewModel==null)
            {
                return;
            }
            try
            {
                // A failure shows the exception message instead of the success message, and the
                // list is reloaded in either case.
                await _standardProductionBatchesAppService.BatchReleaseAsync(productionBatchViewModel.Id);
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(L["StandardOrder::ProductionBatchReleaseSuccess"], productionBatchViewModel.PlanNo));
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
            // The list requests only unreleased batches, so a batch released here disappears from
            // the grid after this reload.
            await ReloadAsync();
        }

        /// <summary>
        /// Same flow as release, but there is no reload afterwards, so the grid keeps its current
        /// rows.
        /// </summary>
        private async void btnMaterialPreparation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var productionBatchViewModel = gridView.GetFocusedRow() as StandardProductionBatchViewModel;
            if (productionBatchViewModel == null)
            {
                return;
            }
            try
            {
                await _standardProductionBatchesAppService.MaterialPreparationAsync(productionBatchViewModel.Id);
                DevExpress.XtraEditors.XtraMessageBox.Show(L["StandardOrder::ProductionBatchMaterialPreparationSuccess"]);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
