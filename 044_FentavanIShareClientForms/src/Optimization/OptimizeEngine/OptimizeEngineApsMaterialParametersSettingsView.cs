/*
 * Shows the APS material parameter settings in a grid and lets the user add, edit, copy and delete
 * them through the application service, and save or delete the grid layout under one fixed route
 * key. The constructor calls BIndData, which localizes the ribbon items, fills the grid through
 * Reload, then fetches the stored layout and applies it. Each successful change ends by rebuilding
 * the grid from the service: add, edit and copy call Reload, and delete calls BIndData. Add and
 * edit share one injected dialog instance and pass the trim-minimum values to it through static
 * members of the dialog class. Both then serialize a MaterialParameterSet into the row's
 * OptimizationJson after rounding its trims. Reload reapplies the cached _pageConfigurationDto, so
 * saving or restoring the layout changes what later reloads show.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base.Selection;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Fentavan.CustomMenu.LicenseManages;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ELTATO.Utility;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.EngineApsMaterialParametersSettings;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Volo.Abp.Application.Dtos;
using Microsoft.Extensions.DependencyInjection;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.Optimization.ImportFileSettingDetails;
using System;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.Optimization;
using System.Text.RegularExpressions;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeEngineApsMaterialParametersSettingsView : XtraUserControl, ITransientDependency
    {
        private readonly ILicenseManageAppService _licenseManageAppService;

        /// <summary>
        /// Source and sink of every row shown in the grid: list, create, update (with a rename
        /// flag) and delete all go through this service.
        /// </summary>
        private readonly IEngineApsMaterialParametersSettingsAppService _engineApsMaterialParametersSettingsAppService;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Localization lookup indexed by resource key; used for ribbon captions, grid column
        /// captions, toasts and message boxes.
        /// </summary>
        private readonly ILocalizationConfiguration L;

        /// <summary>
        /// One dialog instance reused for both add and edit. Each handler resets its binding
        /// source, its static fields and its operate mode before showing it, so no state from a
        /// previous use leaks through.
        /// </summary>
        private readonly ApsEngineOptimizeMaterialParameterSettingDialog _apsEngineOptimizeMaterialParameterSettingDialog;
        /// <summary>
        /// Engine settings are read only to check whether a material parameter is referenced
        /// through AutoOptimizationParam before a rename is allowed.
        /// </summary>
        private readonly IEngineSettingsAppService _optimizeSettingAppService;

        private readonly IImportFileSettingAppService _importFileSettingAppService;
        private readonly IImportFileSettingDetailAppService _importFileSettingDetailAppService;

        private bool hasDRATANOR_Output = false;
        /// <summary>
        /// Asks for the name of a newly added parameter set. Its parameterName is cleared before
        /// each use, so the dialog starts empty.
        /// </summary>
        private readonly ParameterNameSettingDialog _parameterNameSettingDialog;

        private OptimizationEngineSettingDto _optimizationEngineSettingDto;
        private List<ImportFileSettingDetailDto> _importFileSettingDetailDtos;

        // 分页的配置 
        private PageConfigurationDto _pageConfigurationDto;
        /// <summary>
        /// Saves, loads and deletes the grid layout string, keyed by the route key that appears in
        /// this class.
        /// </summary>
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

        public OptimizeEngineApsMaterialParametersSettingsView(
            ILicenseManageAppService licenseManageAppService,
            IEngineApsMaterialParametersSettingsAppService engineApsMaterialParametersSettingsAppService,
            IObjectMapper objectMapper,
            ILocalizationConfiguration l,
            IPageConfigurationAppService pageConfigurationAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            ApsEngineOptimizeMaterialParameterSettingDialog apsEngineOptimizeMaterialParameterSettingDialog,
            IEngineSettingsAppService engineSettingsAppService,
            IImportFileSettingAppService importFileSettingAppService,
            IImportFileSettingDetailAppService importFileSettingDetailAppService,
            ParameterNameSettingDialog parameterNameSettingDialog)
        {
            _optimizeSettingAppService = engineSettingsAppService;
            _importFileSettingAppService = importFileSettingAppService;
            _importFileSettingDetailAppService = importFileSettingDetailAppService;
            _parameterNameSettingDialog = parameterNameSettingDialog;
            _apsEngineOptimizeMaterialParameterSettingDialog = apsEngineOptimizeMaterialParameterSettingDialog;
            _licenseManageAppService = licenseManageAppService;
            _engineApsMaterialParametersSettingsAppService = engineApsMaterialParametersSettingsAppService;
            _objectMapper = objectMapper;
            L = l;
            // 分页的保存，获取，删除，重置 
            _pageConfigurationAppService = pageConfigurationAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;

            // The designer controls must exist before BIndData touches the ribbon items and the
            // grid.
            InitializeComponent();
            // Not awaited, because a constructor cannot await. The control is returned before the
            // rows and the layout have loaded, and they arrive later on the UI thread.
            BIndData();
        }

        /// <summary>
        /// The order matters: captions are set first, rows are loaded next, and the stored layout
        /// is applied last, so it lands on columns that already exist. Delete calls this again,
        /// which also fetches the layout from the service once more.
        /// </summary>
        private async void BIndData()
        {
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            SawRuleLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            OptimizeRuleLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            ReloadOptimizeRule.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnDeleteSawRule.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnAddSawRule.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEditSawRule.InitImageAndLanguage("iShare::Permission:Edit", L);
            barCopy.InitImageAndLanguage("Optimization::Material:Copy", L);
            // Makes the grid view read-only through an extension. Rows are changed only through
            // the ribbon dialogs.
            gridView1.OptionsReadOnly();

            await Reload();
            //加载分页信m息
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync(
                   "Optimization.OptimizeEngineApsMaterialParametersSettings");
            // The result is cached in _pageConfigurationDto as well, so later calls to Reload
            // reapply the same layout without another service call.
            gridView1.LoadLayoutString(_pageConfigurationDto?.Config);
        }

        /// <summary>
        /// Fetches all settings in one page, maps them to view models and binds them sorted by
        /// MaterialParameterName. Setting DataSource raises DataSourceChanged, which relocalizes
        /// the column captions. The cached layout is applied afterwards.
        /// </summary>
        private async Task Reload()
        {
            // MaxResultCount asks for up to 99999 rows in a single request, so the grid has no
            // paging of its own.
            var items = await _engineApsMaterialParametersSettingsAppService.GetListAsync(new GetEngineApsMaterialParametersSettingsInput { MaxResultCount = 99999 });
            List<EngineApsMaterialParametersSettingViewModel> viewModeldtos = _objectMapper.Map<IReadOnlyList<EngineApsMaterialParametersSettingDto>, List<EngineApsMaterialParametersSettingViewModel>>(items.Items);

            // The sequence is bound as an ordered enumerable, so the rows appear sorted by name
            // whatever order the service returns them in.
            gridControl1.DataSource = viewModeldtos.OrderBy(x => x.MaterialParameterName);



            //缓存查找配置信息
            var pagecnf = _pageConfigurationDto;
            // On the first call from BIndData the cache is still null, because the layout is
            // fetched only after this method returns. An empty DTO is used in that case.
            if (pagecnf == null)
            {
                pagecnf = new PageConfigurationDto();
            }

            gridView1.LoadLayoutString(pagecnf.Config);//将配置信息赋值给表格
        }
        /// <summary>
        /// Stores the grid's current layout string under the route key. The returned DTO replaces
        /// the cache, so the next Reload applies the layout that was just saved.
        /// </summary>
        private async void barSubItemLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(
                     new PageConfigurationCreateOrUpdateDto()
                     {
                         RouteKey = "Optimization.OptimizeEngineApsMaterialParametersSettings",
                         Config = gridView1.GetLayoutString()
                     }
            );
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Deletes the stored config and clears the cached copy, so Reload does not apply the
        /// deleted one. The grid on screen keeps its current layout.
        /// </summary>
        private async void SawRuleLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync("Optimization.OptimizeEngineApsMaterialParametersSettings");
            _pageConfigurationDto = null;

            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"],
                L["iShare::Notification"]);
        }

        /// <summary>
        /// Two steps. The parameter dialog edits a fresh MaterialParameterSet, then the name dialog
        /// supplies the name. Cancelling either dialog creates nothing.
        /// </summary>
        private async void btnAddSawRule_ItemClick(object sender, ItemClickEventArgs e)
        {
            EngineApsMaterialParametersSettingViewModel OptimizeSettingVM = new EngineApsMaterialParametersSettingViewModel();
            MaterialParameterSet materialParameterSet = new MaterialParameterSet();
            // The dialog binds directly to this object, so the values edited there are already in
            // materialParameterSet when it closes with OK.
            _apsEngineOptimizeMaterialParameterSettingDialog.bindingSource1.DataSource = materialParameterSet;

            // The trim-minimum flags and values go through static members of the dialog class
            // instead of the binding source. They are read back after OK.
            ApsEngineOptimizeMaterialParameterSettingDialog.isTrimminStage1Chk = materialParameterSet.GetTrimminStage1;
            ApsEngineOptimizeMaterialParameterSettingDialog.isTrimminStage2Chk = materialParameterSet.GetTrimminStage2;
            ApsEngineOptimizeMaterialParameterSettingDialog.TrimminStage1Txt = materialParameterSet.TrimminStage1;
            ApsEngineOptimizeMaterialParameterSettingDialog.TrimminStage2Txt = materialParameterSet.TrimminStage2;

            // "Create" mode, enabled by default, and an empty EditName tell the shared dialog that
            // no existing name applies.
            ApsEngineOptimizeMaterialParameterSettingDialog.operate = "Create";
            ApsEngineOptimizeMaterialParameterSettingDialog.IsEnable = true;
            ApsEngineOptimizeMaterialParameterSettingDialog.EditName = string.Empty;

            _apsEngineOptimizeMaterialParameterSettingDialog.engineApsMaterialParametersSettingViewModel = OptimizeSettingVM;

            if (_apsEngineOptimizeMaterialParameterSettingDialog.ShowDialog() == DialogResult.OK)
            {
                _parameterNameSettingDialog.parameterName = string.Empty;
                if (_parameterNameSettingDialog.ShowDialog() == DialogResult.OK)
                {
                    OptimizeSettingVM.MaterialParameterName = _parameterNameSettingDialog.parameterName;
                    OptimizeSettingVM.IsEnable = ApsEngineOptimizeMaterialParameterSettingDialog.IsEnable;
                    materialParameterSet.GetTrimminStage1 = ApsEngineOptimizeMaterialParameterSettingDialog.isTrimminStage1Chk;
                    materialParameterSet.GetTrimminStage2 = ApsEngineOptimizeMaterialParameterSettingDialog.isTrimminStage2Chk;
                    materialParameterSet.TrimminStage1 = ApsEngineOptimizeMaterialParameterSettingDialog.TrimminStage1Txt;
                    materialParameterSet.TrimminStage2 = ApsEngineOptimizeMaterialParameterSettingDialog.TrimminStage2Txt;

                    // Trim values are truncated down to one decimal: 2.37 becomes 23.7, floored to
                    // 23, then 2.3. A negative value moves away from zero: -2.37 becomes -2.4.
                    materialParameterSet.TrimStage1Front = Math.Floor(materialParameterSet.TrimStage1Front * 10) / 10;
                    materialParameterSet.TrimStage1Back = Math.Floor(materialParameterSet.TrimStage1Back * 10) / 10;
                    materialParameterSet.TrimStage2Front = Math.Floor(materialParameterSet.TrimStage2Front * 10) / 10;
                    materialParameterSet.TrimStage2Back = Math.Floor(materialParameterSet.TrimStage2Back * 10) / 10;
                    materialParameterSet.TrimStage3Front = Math.Floor(materialParameterSet.TrimStage3Front * 10) / 10;
                    materialParameterSet.TrimStage3Back = Math.Floor(materialParameterSet.TrimStage3Back * 10) / 10;
                    // The trim minimums are rounded up to one decimal instead, in decimal
                    // arithmetic: 2.31 becomes 23.1, raised to 24, then 2.4. A value with one
                    // decimal, such as 2.3, stays the same.
                    materialParameterSet.TrimminStage1 = (double)(Math.Ceiling((decimal)materialParameterSet.TrimminStage1 * 10) / 10);
                    materialParameterSet.TrimminStage2 = (double)(Math.Ceiling((decimal)materialParameterSet.TrimminStage2 * 10) / 10);

                    // The whole parameter set is stored as JSON on the view model. Edit
                    // deserializes it from the same property.
                    OptimizeSettingVM.OptimizationJson = JsonConvert.SerializeObject(materialParameterSet);

                    EngineApsMaterialParametersSettingCreateDto OptimizeSettingCopydto = _objectMapper.Map<EngineApsMaterialParametersSettingViewModel, EngineApsMaterialParametersSettingCreateDto>(OptimizeSettingVM);
                    await _engineApsMaterialParametersSettingsAppService.CreateAsync(OptimizeSettingCopydto);

                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                    await Reload();
                }
            }
        }

        /// <summary>
        /// Edits the focused row. Nothing happens if no row is focused, or if the focused row is
        /// not a settings view model.
        /// </summary>
        private async void btnEditSawRule_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is EngineApsMaterialParametersSettingViewModel OptimizeSettingVM))
            {
                return;
            }

            var materialParameterSet = new MaterialParameterSet();

            // Rows with an empty OptimizationJson start from a default MaterialParameterSet
            // instead of failing to deserialize.
            if (!string.IsNullOrEmpty(OptimizeSettingVM.OptimizationJson))
            {
                materialParameterSet = JsonConvert.DeserializeObject<MaterialParameterSet>(OptimizeSettingVM.OptimizationJson);
            }

            _apsEngineOptimizeMaterialParameterSettingDialog.bindingSource1.DataSource = materialParameterSet;

            ApsEngineOptimizeMaterialParameterSettingDialog.isTrimminStage1Chk = materialParameterSet.GetTrimminStage1;
            ApsEngineOptimizeMaterialParameterSettingDialog.isTrimminStage2Chk = materialParameterSet.GetTrimminStage2;
            ApsEngineOptimizeMaterialParameterSettingDialog.TrimminStage1Txt = materialParameterSet.TrimminStage1;
            ApsEngineOptimizeMaterialParameterSettingDialog.TrimminStage2Txt = materialParameterSet.TrimminStage2;

            ApsEngineOptimizeMaterialParameterSettingDialog.operate = "Edit";
            ApsEngineOptimizeMaterialParameterSettingDialog.EditName = OptimizeSettingVM.MaterialParameterName;
            _apsEngineOptimizeMaterialParameterSettingDialog.engineApsMaterialParametersSettingViewModel = OptimizeSettingVM;

            if (_apsEngineOptimizeMaterialParameterSettingDialog.ShowDialog() == DialogResult.OK)
            {
                materialParameterSet.GetTrimminStage1 = ApsEngineOptimizeMaterialParameterSettingDialog.isTrimminStage1Chk;
                materialParameterSet.GetTrimminStage2 = ApsEngineOptimizeMaterialParameterSettingDialog.isTrimminStage2Chk;
                materialParameterSet.TrimminStage1 = ApsEngineOptimizeMaterialParameterSettingDialog.TrimminStage1Txt;
                materialParameterSet.TrimminStage2 = ApsEngineOptimizeMaterialParameterSettingDialog.TrimminStage2Txt;

                // The same rounding as on add: trims are truncated down to one decimal, and trim
                // minimums are rounded up to one decimal.
                materialParameterSet.TrimStage1Front = Math.Floor(materialParameterSet.TrimStage1Front * 10) / 10;
                materialParameterSet.TrimStage1Back = Math.Floor(materialParameterSet.TrimStage1Back * 10) / 10;
                materialParameterSet.TrimStage2Front = Math.Floor(materialParameterSet.TrimStage2Front * 10) / 10;
                materialParameterSet.TrimStage2Back = Math.Floor(materialParameterSet.TrimStage2Back * 10) / 10;
                materialParameterSet.TrimStage3Front = Math.Floor(materialParameterSet.TrimStage3Front * 10) / 10;
                materialParameterSet.TrimStage3Back = Math.Floor(materialParameterSet.TrimStage3Back * 10) / 10;
                materialParameterSet.TrimminStage1 = (double)(Math.Ceiling((decimal)materialParameterSet.TrimminStage1 * 10) / 10);
                materialParameterSet.TrimminStage2 = (double)(Math.Ceiling((decimal)materialParameterSet.TrimminStage2 * 10) / 10);

                OptimizeSettingVM.OptimizationJson = JsonConvert.SerializeObject(materialParameterSet);
                OptimizeSettingVM.IsEnable = ApsEngineOptimizeMaterialParameterSettingDialog.IsEnable;
                EngineApsMaterialParametersSettingUpdateDto OptimizeSettingUPdto = _objectMapper.Map<EngineApsMaterialParametersSettingViewModel, EngineApsMaterialParametersSettingUpdateDto>(OptimizeSettingVM);
                // Sent to UpdateAsync to tell the service whether the name differs from the stored
                // one.
                var isChangeName = false;
                // A new name comes from the dialog's static parameterName. An empty value keeps
                // the current name and skips the in-use check.
                if (!string.IsNullOrEmpty(ApsEngineOptimizeMaterialParameterSettingDialog.parameterName))
                {
                    if (OptimizeSettingUPdto.MaterialParameterName != ApsEngineOptimizeMaterialParameterSettingDialog.parameterName)
                    {
                        //list 检查要删除规则名字段
                        isChangeName = true;

                        // Looks up settings already stored under the requested name. If one is
                        // found and any engine setting references its Id through
                        // AutoOptimizationParam, a message is shown and the update is abandoned
                        // before anything is saved.
                        var parameters = await _engineApsMaterialParametersSettingsAppService.GetListAsync(new GetEngineApsMaterialParametersSettingsInput
                        {
                            MaterialParameterName = ApsEngineOptimizeMaterialParameterSettingDialog.parameterName
                        });
                        if (parameters.Items.Count() > 0)
                        {
                            //检查采用的优化规则方式
                            var items = await _optimizeSettingAppService.GetListAsync(new GetEngineSettingsInput());
                            if (items.Items.Count > 0)
                            {
                                // Only the first setting returned for that name is compared
                                // against the engine settings.
                                if (items.Items.Select(x => x.AutoOptimizationParam).Contains(parameters.Items.FirstOrDefault().Id))
                                {
                                    MessageBox.Show(L["Optimization::ProhibitDeletingParametersUse"]); return;
                                }
                            }
                        }
                    }
                    OptimizeSettingUPdto.MaterialParameterName = ApsEngineOptimizeMaterialParameterSettingDialog.parameterName;
                }
                await _engineApsMaterialParametersSettingsAppService.UpdateAsync(OptimizeSettingVM.Id, OptimizeSettingUPdto, isChangeName);

                ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                await Reload();
            }
        }

        /// <summary>
        /// Creates a copy of the focused row under the first free name of the form base_N. A
        /// trailing _digits suffix is stripped first, so copying "Board_3" tries "Board_1",
        /// "Board_2" and so on.
        /// </summary>
        private async void barCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is EngineApsMaterialParametersSettingViewModel OptimizeSettingVM))
            {
                return;
            }
            EngineApsMaterialParametersSettingCreateDto OptimizeSettingCopydto = _objectMapper.Map<EngineApsMaterialParametersSettingViewModel, EngineApsMaterialParametersSettingCreateDto>(OptimizeSettingVM);
            var count = 1;
            do
            {

                // The regex matches only an underscore followed by digits at the very end of the
                // name. "Board_3a" therefore has no suffix and becomes "Board_3a_1".
                if (Regex.IsMatch(OptimizeSettingCopydto.MaterialParameterName, @"_\d+$"))
                {
                    OptimizeSettingCopydto.MaterialParameterName = Regex.Replace(OptimizeSettingCopydto.MaterialParameterName, @"_\d+$", "") + "_" + count;

                }
                else
                {
                    OptimizeSettingCopydto.MaterialParameterName = OptimizeSettingCopydto.MaterialParameterName + "_" + count;
                }

                // A query for each candidate name. The loop ends on the first name for which the
                // service returns no items, and count grows by one per attempt.
                var parameters = await _engineApsMaterialParametersSettingsAppService.GetListAsync(new GetEngineApsMaterialParametersSettingsInput
                {
                    MaterialParameterName = OptimizeSettingCopydto.MaterialParameterName
                });
                if (parameters.Items.Count() <= 0)
                {
                    break;
                }
                else
                {
                    count++;
                }
            } while (true);

            // The create DTO was mapped from the source row, so the copy keeps the same
            // OptimizationJson and differs only in its name.
            await _engineApsMaterialParametersSettingsAppService.CreateAsync(OptimizeSettingCopydto);
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
            await Reload();
        }
        private async void btnDeleteSawRule_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is EngineApsMaterialParametersSettingViewModel OptimizeSettingVM))
            {
                return;
            }
            // Only an explicit Yes deletes. Closing the box or answering No leaves the row
            // untouched.
            if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _engineApsMaterialParametersSettingsAppService.DeleteAsync(OptimizeSettingVM.Id);
            // Not awaited. Besides reloading the rows, this call sets the captions again and
            // fetches the stored layout again.
            BIndData();
        }

        private async void ReloadOptimizeRule_ItemClick(object sender, ItemClickEventArgs e)
        {
            //刷新加载数据
            await Reload();
        }

        /// <summary>
        /// Runs on every rebind. Each column caption is looked up by a fixed prefix plus the
        /// column's FieldName, so the captions follow the view model's property names.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var item in gridView1.Columns.ToList())
            {
                item.Caption = L["Optimization::OptimizeEngineApsParameterSetup:" + item.FieldName];
            }
        }
    }
}
