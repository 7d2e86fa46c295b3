/*
 * A DevExpress user control that lists the stored APS engine parameter sets in a read-only grid
 * and lets the user add, edit, copy, delete, import and export them, and save or reset the grid
 * layout. Each set carries its optimiser settings as JSON in OptJson, which is deserialized into
 * the settings type aliased as O. Add, edit and copy bind that object to a shared dialog and push
 * its values into the dialog's static properties. After OK they copy the values back, round the
 * numeric fields, re-serialize and call the app service. Add, edit, copy and import end with
 * Reload, delete with a full BIndData, and every reload re-applies the layout cached in
 * _pageConfigurationDto.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.CustomMenu.LicenseManages;
using Fentavan.CustomMenu.LicenseVersions;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization;
using Fentavan.Optimization.EngineApsParameterSettings;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.EngineSettings.Enums;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.Optimization.ImportFileSettingDetails;
using Newtonsoft.Json;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using O = Fentavan.iShare.Client.Forms.Optimization.EngineHelper.AutoPanelSizerSet;
using View = DevExpress.XtraGrid.Views.Grid.GridView;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeEngineApsParameterSetupView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private readonly ILicenseManageAppService _licenseManageAppService;
        private readonly IEngineApsParameterSettingsAppService _engineApsOptimizeParameterSettingsAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// One injected dialog instance serves add, edit and copy. Its bindingSource1 and
        /// engineParameterSettingViewModel are set per call, while most values pass in and out
        /// through static members of its type, so each handler assigns them all before showing it.
        /// </summary>
        private readonly ApsEngineOptimizeParameterSettingDialog _apsEngineOptimizeParameterSettingDialog;
        private readonly IEngineSettingsAppService _optimizeSettingAppService;
        private readonly ILicenseVersionsAppService _licenseVersionsAppService;
        /// <summary>
        /// Asks for the name and group of a new set. Add and copy show it after the parameter
        /// dialog returns OK; edit does not use it.
        /// </summary>
        private readonly ParameterNameSettingDialog _parameterNameSettingDialog;
        /// <summary>
        /// Fetched once in BIndData and only checked there for a null engineSetting.
        /// </summary>
        private OptimizationEngineSettingDto _optimizationEngineSettingDto;
        /// <summary>
        /// Cached grid layout. It is null until BIndData loads it, replaced by a layout save, and
        /// set back to null by a layout restore, so Reload always applies the latest known layout
        /// or none.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// InitializeComponent must run before BIndData, because BIndData sets captions on the
        /// designer's bar items and binds gridView1. BIndData is async void, so the constructor
        /// returns once the first await begins, and the grid fills in later on the UI thread.
        /// </summary>
        public OptimizeEngineApsParameterSetupView(ILicenseManageAppService licenseManageAppService,
            IEngineApsParameterSettingsAppService engineApsParameterSettingsAppService,
            IObjectMapper objectMapper,
            ILocalizationConfiguration l,
            IPageConfigurationAppService pageConfigurationAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            ApsEngineOptimizeParameterSettingDialog apsEngineOptimizeParameterSettingDialog,
            IEngineSettingsAppService engineSettingsAppService,
            IImportFileSettingAppService importFileSettingAppService,
            IImportFileSettingDetailAppService importFileSettingDetailAppService,
            ParameterNameSettingDialog parameterNameSettingDialog,
            ILicenseVersionsAppService licenseVersionsAppService)
        {
            _licenseVersionsAppService = licenseVersionsAppService;
            _optimizeSettingAppService = engineSettingsAppService;
            _parameterNameSettingDialog = parameterNameSettingDialog;
            _apsEngineOptimizeParameterSettingDialog = apsEngineOptimizeParameterSettingDialog;
            _licenseManageAppService = licenseManageAppService;
            _engineApsOptimizeParameterSettingsAppService = engineApsParameterSettingsAppService;
            _objectMapper = objectMapper;
            L = l;
            _pageConfigurationAppService = pageConfigurationAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            BIndData();
        }
        /// <summary>
        /// Startup sequence: label the ribbon, make the grid read-only and bind an empty list. It
        /// then requires a standard engine setting before loading any sets or layout, and the
        /// delete handler reruns the whole sequence.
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
            barImport.InitImageAndLanguage("Optimization::Permission:Import", L);
            barExport.InitImageAndLanguage("Optimization::Permission:Export", L);
            gridView1.OptionsReadOnly();
            // Binding an empty list first gives the grid a typed source at once, which also raises
            // DataSourceChanged and localizes the column captions before the service calls return.
            gridControl1.DataSource = new List<EngineApsParameterSettingViewModel>();
            _optimizationEngineSettingDto = await _optimizeSettingAppService.GetStandardEngineSettingAsync();
            // Without a standard engine setting the view shows a message and stops here, so the
            // grid stays empty and no stored layout is loaded.
            if (_optimizationEngineSettingDto.engineSetting == null)
            {
                XtraMessageBox.Show(L["Optimization::OptimizeQueues:OptimizeSettingIsStandardError"], L["iShare::Actions"]);
                return;
            }
            // On the first run _pageConfigurationDto is still null, so Reload applies the Config
            // of an empty PageConfigurationDto. The stored layout is applied only by the two lines
            // below.
            await Reload();
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("Optimization.OptimizeEngineApsParameterSetup");
            // The null-conditional passes a null Config when the service returns no configuration
            // for this route key.
            gridView1.LoadLayoutString(_pageConfigurationDto?.Config);
        }

        /// <summary>
        /// Runs each time gridControl1 gets a new DataSource, which happens in BIndData and in
        /// every Reload, so captions are re-localized after each rebind.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var item in gridView1.Columns.ToList())
            {
                // The key is a fixed prefix plus the column's FieldName. For example, column
                // ParameterName looks up
                // "Optimization::OptimizeEngineApsParameterSetup:ParameterName".
                item.Caption = L["Optimization::OptimizeEngineApsParameterSetup:" + item.FieldName];
            }
        }
        /// <summary>
        /// Rebuilds the grid from the service: fetch, map to view models, lift
        /// OptimizeImportParameter out of each OptJson, sort, bind, then re-apply the cached
        /// layout.
        /// </summary>
        private async Task Reload()
        {
            // MaxResultCount 99999 asks for all sets in one page. At most that many are shown.
            var OptimizeSettingsDtos = await _engineApsOptimizeParameterSettingsAppService.GetListAsync(new GetEngineApsParameterSettingsInput() { MaxResultCount = 99999 });

            var engineParameterList = new List<EngineApsParameterSettingViewModel>();
            // The mapper's result replaces the empty list created on the line above.
            engineParameterList = _objectMapper.Map<IReadOnlyList<EngineApsParameterSettingDto>, List<EngineApsParameterSettingViewModel>>(OptimizeSettingsDtos.Items);
            foreach (var item in engineParameterList)
            {
                var AutoPanelSizerSet = new O();
                // Rows whose OptJson is null or empty keep the OptimizeImportParameter they got
                // from the mapper.
                if (!string.IsNullOrEmpty(item.OptJson))
                {
                    AutoPanelSizerSet = Newtonsoft.Json.JsonConvert.DeserializeObject<O>(item.OptJson);
                    // Copies the import parameters from the JSON onto the view model so the grid
                    // can show them as their own column next to the raw OptJson.
                    item.OptimizeImportParameter = AutoPanelSizerSet.OptimizeImportParameter;
                }
                
            }

            // OrderBy sorts by ParameterName with the default string comparer, and a null name
            // sorts first.
            gridControl1.DataSource = engineParameterList.OrderBy(x => x.ParameterName);
            // Falls back to an empty PageConfigurationDto when no layout is cached, for example
            // after a layout restore.
            gridView1.LoadLayoutString((_pageConfigurationDto ?? new PageConfigurationDto()).Config);
        }
        /// <summary>
        /// Creates a new set in two steps: the parameter dialog, then the name dialog. Nothing is
        /// saved unless both return OK.
        /// </summary>
        private async void AddOptimizeRule_ItemClick(object sender, ItemClickEventArgs e)
        {
            var OptimizeSettingVM = new EngineApsParameterSettingViewModel();
            // A fresh settings object carries the type's default values. Because it is bound to
            // bindingSource1, edits made through the binding land directly on it.
            var AutoPanelSizerSet = new O();
            _apsEngineOptimizeParameterSettingDialog.bindingSource1.DataSource = AutoPanelSizerSet;

            // These static values hand the dialog the defaults of the fresh object. After OK the
            // same statics are read back into AutoPanelSizerSet.
            ApsEngineOptimizeParameterSettingDialog.boardOrientationType = AutoPanelSizerSet.FirstShiftDirection;
            ApsEngineOptimizeParameterSettingDialog.OptimizeNameTypeIndex = AutoPanelSizerSet.OptimizeName;
            ApsEngineOptimizeParameterSettingDialog.RemainingAttributeTypeIndex = AutoPanelSizerSet.RemainingAttribute;
            ApsEngineOptimizeParameterSettingDialog.SortingOffcutPatternType = AutoPanelSizerSet.IsRankedBeforeMaterials;
            ApsEngineOptimizeParameterSettingDialog.ShiftDirectionType = AutoPanelSizerSet.ShiftDirection;
            ApsEngineOptimizeParameterSettingDialog.Stage3TypeIndex = AutoPanelSizerSet.Stage3Type;
            // A new set always starts on RetainSurplusMaterials, so saving without changing it
            // stores OptionalFactor 0.1.
            ApsEngineOptimizeParameterSettingDialog.ComOptionalFactorValue = Enums.OptionalFactorType.RetainSurplusMaterials;
            ApsEngineOptimizeParameterSettingDialog.SeparateRulesStr = AutoPanelSizerSet.SeparateRules;
            ApsEngineOptimizeParameterSettingDialog.isTrimminStage1Chk = AutoPanelSizerSet.GetTrimminStage1;
            ApsEngineOptimizeParameterSettingDialog.isTrimminStage2Chk = AutoPanelSizerSet.GetTrimminStage2;
            ApsEngineOptimizeParameterSettingDialog.TrimminStage1Txt = AutoPanelSizerSet.TrimminStage1;
            ApsEngineOptimizeParameterSettingDialog.TrimminStage2Txt = AutoPanelSizerSet.TrimminStage2;
            // operate and EditName go to the dialog as "Create" with an empty name, unlike edit
            // and copy, which pass "Edit" and a name.
            ApsEngineOptimizeParameterSettingDialog.operate = "Create";
            ApsEngineOptimizeParameterSettingDialog.IsEnable = true;
            ApsEngineOptimizeParameterSettingDialog.IntelligentParameters = false;
            ApsEngineOptimizeParameterSettingDialog.ImportPartOptParamList = AutoPanelSizerSet.OptimizeImportParameter;
            ApsEngineOptimizeParameterSettingDialog.EditName = string.Empty;
            ApsEngineOptimizeParameterSettingDialog.PrioritySetting = AutoPanelSizerSet.PrioritySetting;
            // A new, empty view model is handed to the dialog. Only ParameterName, OptJson and
            // IsEnable are filled in before it is mapped to the create DTO.
            _apsEngineOptimizeParameterSettingDialog.engineParameterSettingViewModel = OptimizeSettingVM;
            if (_apsEngineOptimizeParameterSettingDialog.ShowDialog() == DialogResult.OK)
            {
                // The name dialog is reused, so its name, group and algorithm are reset for every
                // new set.
                _parameterNameSettingDialog.parameterName = string.Empty;
                _parameterNameSettingDialog.groupName = string.Empty;
                _parameterNameSettingDialog.algorithmType = AlgorithmType.Guillotine;
                if (_parameterNameSettingDialog.ShowDialog() == DialogResult.OK)
                {
                    OptimizeSettingVM.ParameterName = _parameterNameSettingDialog.parameterName;
                    AutoPanelSizerSet.FirstShiftDirection = ApsEngineOptimizeParameterSettingDialog.boardOrientationType;
                    AutoPanelSizerSet.Stage3Type = ApsEngineOptimizeParameterSettingDialog.Stage3TypeIndex;
                    // Maps the chosen option to the stored factor: RetainSurplusMaterials gives
                    // 0.1, OverEdgeProduction 0.5, Default 0.11. Any other enum value leaves
                    // OptionalFactor as it was.
                    if (ApsEngineOptimizeParameterSettingDialog.ComOptionalFactorValue == Enums.OptionalFactorType.RetainSurplusMaterials)
                    {
                        AutoPanelSizerSet.OptionalFactor = 0.1;
                    }
                    else if (ApsEngineOptimizeParameterSettingDialog.ComOptionalFactorValue == Enums.OptionalFactorType.OverEdgeProduction)
                    {
                        AutoPanelSizerSet.OptionalFactor = 0.5;
                    }
                    else if (ApsEngineOptimizeParameterSettingDialog.ComOptionalFactorValue == Enums.OptionalFactorType.Default)
                    {
                     
                        AutoPanelSizerSet.OptionalFactor = 0.11;
                    }

                    // Only the exact string "different" gives four stages. Every other Stage3
                    // value, including null, gives three.
                    AutoPanelSizerSet.MaxStages = ((ApsEngineOptimizeParameterSettingDialog.Stage3TypeIndex == "different") ? 4 : 3);
                    AutoPanelSizerSet.OptimizeName = ApsEngineOptimizeParameterSettingDialog.OptimizeNameTypeIndex;
                    AutoPanelSizerSet.IsRankedBeforeMaterials = ApsEngineOptimizeParameterSettingDialog.SortingOffcutPatternType;
                    AutoPanelSizerSet.ShiftDirection = ApsEngineOptimizeParameterSettingDialog.ShiftDirectionType;
                    AutoPanelSizerSet.RemainingAttribute = ApsEngineOptimizeParameterSettingDialog.RemainingAttributeTypeIndex;
                    AutoPanelSizerSet.SeparateRules = ApsEngineOptimizeParameterSettingDialog.SeparateRulesStr;
                    AutoPanelSizerSet.GetTrimminStage1 = ApsEngineOptimizeParameterSettingDialog.isTrimminStage1Chk;
                    AutoPanelSizerSet.GetTrimminStage2 = ApsEngineOptimizeParameterSettingDialog.isTrimminStage2Chk;
                    AutoPanelSizerSet.TrimminStage1 = ApsEngineOptimizeParameterSettingDialog.TrimminStage1Txt;
                    AutoPanelSizerSet.TrimminStage2 = ApsEngineOptimizeParameterSettingDialog.TrimminStage2Txt;
                    AutoPanelSizerSet.OptimizeImportParameter = ApsEngineOptimizeParameterSettingDialog.ImportPartOptParamList;
                    AutoPanelSizerSet.PrioritySetting = ApsEngineOptimizeParameterSettingDialog.PrioritySetting;

                    // Floor to one decimal. RipCut 4.47 becomes 44.7, floors to 44 and ends as
                    // 4.4, so these cut and trim widths never round up.
                    AutoPanelSizerSet.RipCut = Math.Floor(AutoPanelSizerSet.RipCut * 10) / 10;
                    AutoPanelSizerSet.CrossCut = Math.Floor(AutoPanelSizerSet.CrossCut * 10) / 10;
                    AutoPanelSizerSet.TrimStage1Front = Math.Floor(AutoPanelSizerSet.TrimStage1Front * 10) / 10;
                    AutoPanelSizerSet.TrimStage1Back = Math.Floor(AutoPanelSizerSet.TrimStage1Back * 10) / 10;
                    AutoPanelSizerSet.TrimStage2Front = Math.Floor(AutoPanelSizerSet.TrimStage2Front * 10) / 10;
                    AutoPanelSizerSet.TrimStage2Back = Math.Floor(AutoPanelSizerSet.TrimStage2Back * 10) / 10;
                    AutoPanelSizerSet.TrimStage3Front = Math.Floor(AutoPanelSizerSet.TrimStage3Front * 10) / 10;
                    AutoPanelSizerSet.TrimStage3Back = Math.Floor(AutoPanelSizerSet.TrimStage3Back * 10) / 10;
                    // Ceiling to one decimal goes the other way: 2.31 becomes 23.1, rounds up to
                    // 24 and ends as 2.4.
                    AutoPanelSizerSet.TrimminStage1 = Math.Ceiling(AutoPanelSizerSet.TrimminStage1 * 10) / 10;
                    AutoPanelSizerSet.TrimminStage2 = Math.Ceiling(AutoPanelSizerSet.TrimminStage2 * 10) / 10;
                    AutoPanelSizerSet.TruncatedTrimming = Math.Ceiling(AutoPanelSizerSet.TruncatedTrimming * 10) / 10;
                    // Math.Round with default rounding keeps one decimal for the minimum sizes;
                    // MinSurface keeps three, so 0.12345 becomes 0.123.
                    AutoPanelSizerSet.MinLength = Math.Round(AutoPanelSizerSet.MinLength, 1);
                    AutoPanelSizerSet.MinWidth = Math.Round(AutoPanelSizerSet.MinWidth, 1);
                    AutoPanelSizerSet.MinSurface = Math.Round(AutoPanelSizerSet.MinSurface, 3);
                    // The head-cut trims are derived, not edited. Front copies the stage-3 front
                    // trim, already floored above.
                    AutoPanelSizerSet.TrimHeadcutsFront = AutoPanelSizerSet.TrimStage3Front;
                    // Back takes the larger of the stage-3 and stage-1 back trims. With 3.0 and
                    // 5.0 it is 5.0; when they are equal, the stage-3 value is used.
                    AutoPanelSizerSet.TrimHeadcutsBack = AutoPanelSizerSet.TrimStage3Back >= AutoPanelSizerSet.TrimStage1Back ? AutoPanelSizerSet.TrimStage3Back : AutoPanelSizerSet.TrimStage1Back;
                    // MinMainSizeWithoutWaste always mirrors MinMainSize at save time.
                    AutoPanelSizerSet.MinMainSizeWithoutWaste = AutoPanelSizerSet.MinMainSize;
                    // Serialization comes after all rounding and derived fields, so the stored
                    // JSON holds the normalized values.
                    OptimizeSettingVM.OptJson = Newtonsoft.Json.JsonConvert.SerializeObject(AutoPanelSizerSet);
                    OptimizeSettingVM.IsEnable = ApsEngineOptimizeParameterSettingDialog.IsEnable;
                    EngineApsParameterSettingCreateDto OptimizeSettingCrdto = _objectMapper.Map<EngineApsParameterSettingViewModel, EngineApsParameterSettingCreateDto>(OptimizeSettingVM);
                    // The group comes from the name dialog and is set on the DTO after mapping.
                    OptimizeSettingCrdto.GroupName = _parameterNameSettingDialog.groupName;
                    await _engineApsOptimizeParameterSettingsAppService.CreateAsync(OptimizeSettingCrdto);
                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                    // Reload refetches from the service, so the new set appears sorted among the
                    // others.
                    await Reload();
                }
            }

        }
        /// <summary>
        /// Edits the focused set in place. The new name and group are read from the parameter
        /// dialog's static members, not from the name dialog.
        /// </summary>
        private async void EditOptimizeRule_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Returns silently when no row is focused or the focused row is not a parameter-set
            // view model.
            var OptimizeSettingVM = gridView1.GetFocusedRow() as EngineApsParameterSettingViewModel;
            if (OptimizeSettingVM == null) { return; }
            // A set with empty OptJson opens with the settings type's defaults.
            var AutoPanelSizerSet = new O();
            if (!string.IsNullOrEmpty(OptimizeSettingVM.OptJson))
            {
                AutoPanelSizerSet = Newtonsoft.Json.JsonConvert.DeserializeObject<O>(OptimizeSettingVM.OptJson);
            }
            _apsEngineOptimizeParameterSettingDialog.bindingSource1.DataSource = AutoPanelSizerSet;

            ApsEngineOptimizeParameterSettingDialog.boardOrientationType = AutoPanelSizerSet.FirstShiftDirection;
            ApsEngineOptimizeParameterSettingDialog.Stage3TypeIndex = AutoPanelSizerSet.Stage3Type;
            // Exact comparison: only a stored factor of exactly 0.1 or 0.5 selects a named option.
            // Every other value, including 0.11, maps to Default.
            if (AutoPanelSizerSet.OptionalFactor == 0.1)
            {
                ApsEngineOptimizeParameterSettingDialog.ComOptionalFactorValue = Enums.OptionalFactorType.RetainSurplusMaterials;
            }
            else if (AutoPanelSizerSet.OptionalFactor == 0.5)
            {
                ApsEngineOptimizeParameterSettingDialog.ComOptionalFactorValue = Enums.OptionalFactorType.OverEdgeProduction;
            }
            else
            {
   
                ApsEngineOptimizeParameterSettingDialog.ComOptionalFactorValue = Enums.OptionalFactorType.Default;
            }

            ApsEngineOptimizeParameterSettingDialog.OptimizeNameTypeIndex = AutoPanelSizerSet.OptimizeName;
            ApsEngineOptimizeParameterSettingDialog.SeparateRulesStr = AutoPanelSizerSet.SeparateRules;
            ApsEngineOptimizeParameterSettingDialog.RemainingAttributeTypeIndex = AutoPanelSizerSet.RemainingAttribute;
            ApsEngineOptimizeParameterSettingDialog.SortingOffcutPatternType = AutoPanelSizerSet.IsRankedBeforeMaterials;
            ApsEngineOptimizeParameterSettingDialog.ShiftDirectionType = AutoPanelSizerSet.ShiftDirection;
            // IsEnable is nullable on the view model, and null opens as disabled.
            ApsEngineOptimizeParameterSettingDialog.IsEnable = OptimizeSettingVM.IsEnable ?? false;
            ApsEngineOptimizeParameterSettingDialog.isTrimminStage1Chk = AutoPanelSizerSet.GetTrimminStage1;
            ApsEngineOptimizeParameterSettingDialog.isTrimminStage2Chk = AutoPanelSizerSet.GetTrimminStage2;
            ApsEngineOptimizeParameterSettingDialog.TrimminStage1Txt = AutoPanelSizerSet.TrimminStage1;
            ApsEngineOptimizeParameterSettingDialog.TrimminStage2Txt = AutoPanelSizerSet.TrimminStage2;
            ApsEngineOptimizeParameterSettingDialog.ImportPartOptParamList = AutoPanelSizerSet.OptimizeImportParameter;
            ApsEngineOptimizeParameterSettingDialog.operate = "Edit";
            // The current name is handed to the dialog through EditName.
            ApsEngineOptimizeParameterSettingDialog.EditName = OptimizeSettingVM.ParameterName;
            ApsEngineOptimizeParameterSettingDialog.PrioritySetting = AutoPanelSizerSet.PrioritySetting;
            _apsEngineOptimizeParameterSettingDialog.engineParameterSettingViewModel = OptimizeSettingVM;
            // On Cancel nothing is written back to AutoPanelSizerSet or saved.
            if (_apsEngineOptimizeParameterSettingDialog.ShowDialog() == DialogResult.OK)
            {
                AutoPanelSizerSet.FirstShiftDirection = ApsEngineOptimizeParameterSettingDialog.boardOrientationType;
                AutoPanelSizerSet.Stage3Type = ApsEngineOptimizeParameterSettingDialog.Stage3TypeIndex;
                if (ApsEngineOptimizeParameterSettingDialog.ComOptionalFactorValue == Enums.OptionalFactorType.RetainSurplusMaterials)
                {
                    AutoPanelSizerSet.OptionalFactor = 0.1;
                }
                else if (ApsEngineOptimizeParameterSettingDialog.ComOptionalFactorValue == Enums.OptionalFactorType.OverEdgeProduction)
                {
                    AutoPanelSizerSet.OptionalFactor = 0.5;
                }
                else if (ApsEngineOptimizeParameterSettingDialog.ComOptionalFactorValue == Enums.OptionalFactorType.Default)
                {
                  
                    AutoPanelSizerSet.OptionalFactor = 0.11;
                }

                AutoPanelSizerSet.IsRankedBeforeMaterials = ApsEngineOptimizeParameterSettingDialog.SortingOffcutPatternType;
                AutoPanelSizerSet.ShiftDirection = ApsEngineOptimizeParameterSettingDialog.ShiftDirectionType;
                AutoPanelSizerSet.MaxStages = ((ApsEngineOptimizeParameterSettingDialog.Stage3TypeIndex == "different") ? 4 : 3);
                AutoPanelSizerSet.OptimizeName = ApsEngineOptimizeParameterSettingDialog.OptimizeNameTypeIndex;
                AutoPanelSizerSet.RemainingAttribute = ApsEngineOptimizeParameterSettingDialog.RemainingAttributeTypeIndex;
                AutoPanelSizerSet.SeparateRules = ApsEngineOptimizeParameterSettingDialog.SeparateRulesStr;
                AutoPanelSizerSet.GetTrimminStage1 = ApsEngineOptimizeParameterSettingDialog.isTrimminStage1Chk;
                AutoPanelSizerSet.GetTrimminStage2 = ApsEngineOptimizeParameterSettingDialog.isTrimminStage2Chk;
                AutoPanelSizerSet.TrimminStage1 = ApsEngineOptimizeParameterSettingDialog.TrimminStage1Txt;
                AutoPanelSizerSet.TrimminStage2 = ApsEngineOptimizeParameterSettingDialog.TrimminStage2Txt;
                AutoPanelSizerSet.OptimizeImportParameter = ApsEngineOptimizeParameterSettingDialog.ImportPartOptParamList;
                AutoPanelSizerSet.PrioritySetting = ApsEngineOptimizeParameterSettingDialog.PrioritySetting;

                AutoPanelSizerSet.RipCut = Math.Floor(AutoPanelSizerSet.RipCut * 10) / 10;
                AutoPanelSizerSet.CrossCut = Math.Floor(AutoPanelSizerSet.CrossCut * 10) / 10;
                AutoPanelSizerSet.TrimStage1Front = Math.Floor(AutoPanelSizerSet.TrimStage1Front * 10) / 10;
                AutoPanelSizerSet.TrimStage1Back = Math.Floor(AutoPanelSizerSet.TrimStage1Back * 10) / 10;
                AutoPanelSizerSet.TrimStage2Front = Math.Floor(AutoPanelSizerSet.TrimStage2Front * 10) / 10;
                AutoPanelSizerSet.TrimStage2Back = Math.Floor(AutoPanelSizerSet.TrimStage2Back * 10) / 10;
                AutoPanelSizerSet.TrimStage3Front = Math.Floor(AutoPanelSizerSet.TrimStage3Front * 10) / 10;
                AutoPanelSizerSet.TrimStage3Back = Math.Floor(AutoPanelSizerSet.TrimStage3Back * 10) / 10;
                AutoPanelSizerSet.TrimminStage1 = Math.Ceiling(AutoPanelSizerSet.TrimminStage1 * 10) / 10;
                AutoPanelSizerSet.TrimminStage2 = Math.Ceiling(AutoPanelSizerSet.TrimminStage2 * 10) / 10;
                AutoPanelSizerSet.TruncatedTrimming = Math.Ceiling(AutoPanelSizerSet.TruncatedTrimming * 10) / 10;
                AutoPanelSizerSet.MinLength = Math.Round(AutoPanelSizerSet.MinLength, 1);
                AutoPanelSizerSet.MinWidth = Math.Round(AutoPanelSizerSet.MinWidth, 1);
                AutoPanelSizerSet.MinSurface = Math.Round(AutoPanelSizerSet.MinSurface, 3);
                AutoPanelSizerSet.TrimHeadcutsFront = AutoPanelSizerSet.TrimStage3Front;
                AutoPanelSizerSet.TrimHeadcutsBack = AutoPanelSizerSet.TrimStage3Back >= AutoPanelSizerSet.TrimStage1Back ? AutoPanelSizerSet.TrimStage3Back : AutoPanelSizerSet.TrimStage1Back;
                AutoPanelSizerSet.MinMainSizeWithoutWaste = AutoPanelSizerSet.MinMainSize;
                OptimizeSettingVM.OptJson = Newtonsoft.Json.JsonConvert.SerializeObject(AutoPanelSizerSet);
                OptimizeSettingVM.IsEnable = ApsEngineOptimizeParameterSettingDialog.IsEnable;
                // The update DTO starts from the row's current name and group. They are only
                // overwritten below when the dialog returned a non-empty name.
                EngineApsParameterSettingUpdateDto OptimizeSettingUPdto = _objectMapper.Map<EngineApsParameterSettingViewModel, EngineApsParameterSettingUpdateDto>(OptimizeSettingVM);
                // True only when a non-empty new name differs from the current one. It is passed
                // on to UpdateAsync.
                var isChangeName = false;
                if (!string.IsNullOrEmpty(ApsEngineOptimizeParameterSettingDialog.parameterName))
                {
                    // Keeping the same name skips the lookup but still takes the group from the
                    // dialog.
                    if (OptimizeSettingUPdto.ParameterName != ApsEngineOptimizeParameterSettingDialog.parameterName)
                    {
                        isChangeName = true;
                        // Looks up sets under the new name. The save is refused only if the first
                        // one returned is referenced by an engine setting.
                        var parameters = await _engineApsOptimizeParameterSettingsAppService.GetListAsync(new GetEngineApsParameterSettingsInput() { ParameterName = ApsEngineOptimizeParameterSettingDialog.parameterName });
                        if (parameters.Items.Count() > 0)
                        {
                            var engineSetting = await _optimizeSettingAppService.GetListAsync(new GetEngineSettingsInput());
                            if (engineSetting.Items.Count > 0)
                            {
                                // An engine setting references a parameter set through
                                // AutoOptimizationParam holding the set's Id. If the set found
                                // under the new name is referenced, a message is shown and nothing
                                // is saved.
                                if (engineSetting.Items.Select(x => x.AutoOptimizationParam).Contains(parameters.Items.FirstOrDefault().Id))
                                {
                                    MessageBox.Show(L["Optimization::ProhibitDeletingParametersUse"]);
                                    return;
                                }
                            }
                        }
                    }
                    // Name and group are replaced only on this branch, so an empty name from the
                    // dialog leaves both unchanged.
                    OptimizeSettingUPdto.ParameterName = ApsEngineOptimizeParameterSettingDialog.parameterName;
                    OptimizeSettingUPdto.GroupName = ApsEngineOptimizeParameterSettingDialog.groupName;
                }
               

                // Updates by the row's own Id.
                await _engineApsOptimizeParameterSettingsAppService.UpdateAsync(OptimizeSettingVM.Id, OptimizeSettingUPdto, isChangeName);
                ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                await Reload();
            }
        }
        /// <summary>
        /// Deletion is refused while any engine setting references the set, and otherwise needs a
        /// Yes confirmation.
        /// </summary>
        private async void DeleteOptimizeRule_ItemClick(object sender, ItemClickEventArgs e)
        {
            var OptimizeSettingVM = gridView1.GetFocusedRow() as EngineApsParameterSettingViewModel;
            if (OptimizeSettingVM == null) { return; }
            // Every engine setting is fetched and checked in memory for the focused row's Id in
            // AutoOptimizationParam.
            var engineSetting = await _optimizeSettingAppService.GetListAsync(new GetEngineSettingsInput());
            if (engineSetting.Items.Count > 0)
            {
                if (engineSetting.Items.Select(x => x.AutoOptimizationParam).Contains(OptimizeSettingVM.Id))
                {
                    MessageBox.Show(L["Optimization::ProhibitDeletingParametersUse"]);
                    return;
                }
            }


            // Any answer other than Yes, including closing the box, cancels the delete.
            if (OptimizeSettingVM == null || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"],
                  L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes) return;

            await _engineApsOptimizeParameterSettingsAppService.DeleteAsync(OptimizeSettingVM.Id);

            // Reruns the full startup sequence rather than Reload. This re-checks the standard
            // engine setting and reloads the stored layout from the service.
            BIndData();
        }
        /// <summary>
        /// Only refetches and rebinds the sets. The layout applied is the cached one, not a fresh
        /// fetch.
        /// </summary>
        private async void ReloadOptimizeRule_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        /// <summary>
        /// Saves the grid's current layout under this view's route key and caches the returned DTO,
        /// so later Reload calls re-apply it.
        /// </summary>
        private async void OptimizeRuleLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "Optimization.OptimizeEngineApsParameterSetup",
                Config = gridView1.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }
        /// <summary>
        /// Deletes the stored layout and clears the cached copy, so Reload does not apply the
        /// deleted one. The grid on screen keeps its current layout.
        /// </summary>
        private async void OptimizeRuleLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync("Optimization.OptimizeEngineApsParameterSetup");
            _pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }
        /// <summary>
        /// Only the OptJson column is touched, and its display text is left unchanged.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "OptJson")
            {
                // Set from an event the grid raises as it formats each OptJson cell, so the column
                // is set back to 200 each time those cells are formatted.
                e.Column.Width = 200;
            }
        }

        /// <summary>
        /// Copies the focused set into a new record. The copy gets the name
        /// "&lt;name&gt;-&lt;localized Copy&gt;", so "Panel A" becomes "Panel A-Copy" when the
        /// localized text is "Copy".
        /// </summary>
        private async void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            var row = gridView1.GetFocusedRow() as EngineApsParameterSettingViewModel;
            if (row == null) { return; }
            var name = $"{row.ParameterName}-{L["Optimization::Material:Copy"]}";
            var AutoPanelSizerSet = new O();
            // A source row with empty OptJson is copied from the settings type's defaults.
            if (!string.IsNullOrEmpty(row.OptJson))
            {
                AutoPanelSizerSet = Newtonsoft.Json.JsonConvert.DeserializeObject<O>(row.OptJson);
            }
            _apsEngineOptimizeParameterSettingDialog.bindingSource1.DataSource = AutoPanelSizerSet;

            ApsEngineOptimizeParameterSettingDialog.boardOrientationType = AutoPanelSizerSet.FirstShiftDirection;
            ApsEngineOptimizeParameterSettingDialog.Stage3TypeIndex = AutoPanelSizerSet.Stage3Type;
            if (AutoPanelSizerSet.OptionalFactor == 0.1)
            {
                ApsEngineOptimizeParameterSettingDialog.ComOptionalFactorValue = Enums.OptionalFactorType.RetainSurplusMaterials;
            }
            else if (AutoPanelSizerSet.OptionalFactor == 0.5)
            {
                ApsEngineOptimizeParameterSettingDialog.ComOptionalFactorValue = Enums.OptionalFactorType.OverEdgeProduction;
            }
            else
            {
                ApsEngineOptimizeParameterSettingDialog.ComOptionalFactorValue = Enums.OptionalFactorType.Default;
            }

            ApsEngineOptimizeParameterSettingDialog.OptimizeNameTypeIndex = AutoPanelSizerSet.OptimizeName;
            ApsEngineOptimizeParameterSettingDialog.SeparateRulesStr = AutoPanelSizerSet.SeparateRules;
            ApsEngineOptimizeParameterSettingDialog.RemainingAttributeTypeIndex = AutoPanelSizerSet.RemainingAttribute;
            ApsEngineOptimizeParameterSettingDialog.SortingOffcutPatternType = AutoPanelSizerSet.IsRankedBeforeMaterials;
            ApsEngineOptimizeParameterSettingDialog.ShiftDirectionType = AutoPanelSizerSet.ShiftDirection;
            ApsEngineOptimizeParameterSettingDialog.IsEnable = row.IsEnable ?? false;
            ApsEngineOptimizeParameterSettingDialog.isTrimminStage1Chk = AutoPanelSizerSet.GetTrimminStage1;
            ApsEngineOptimizeParameterSettingDialog.isTrimminStage2Chk = AutoPanelSizerSet.GetTrimminStage2;
            ApsEngineOptimizeParameterSettingDialog.TrimminStage1Txt = AutoPanelSizerSet.TrimminStage1;
            ApsEngineOptimizeParameterSettingDialog.TrimminStage2Txt = AutoPanelSizerSet.TrimminStage2;
            ApsEngineOptimizeParameterSettingDialog.ImportPartOptParamList = AutoPanelSizerSet.OptimizeImportParameter;
            // The copy opens in the same mode as an edit, but the result is sent to CreateAsync,
            // not UpdateAsync.
            ApsEngineOptimizeParameterSettingDialog.operate = "Edit";
            // The dialog shows the proposed copy name instead of the source name.
            ApsEngineOptimizeParameterSettingDialog.EditName = name;
            ApsEngineOptimizeParameterSettingDialog.PrioritySetting = AutoPanelSizerSet.PrioritySetting;
            // The dialog is given the source row itself, not a new view model.
            _apsEngineOptimizeParameterSettingDialog.engineParameterSettingViewModel = row;
            if (_apsEngineOptimizeParameterSettingDialog.ShowDialog() == DialogResult.OK)
            {
                // The name dialog opens preset to the copy name with an empty group, and the user
                // may change both.
                _parameterNameSettingDialog.parameterName = name;
                _parameterNameSettingDialog.groupName = string.Empty;
                _parameterNameSettingDialog.algorithmType = AlgorithmType.Guillotine;
                if (_parameterNameSettingDialog.ShowDialog() == DialogResult.OK)
                {
                    // The write-back, option mapping, rounding and derived trims match Add and
                    // Edit, so a copy is stored normalized.
                    AutoPanelSizerSet.FirstShiftDirection = ApsEngineOptimizeParameterSettingDialog.boardOrientationType;
                    AutoPanelSizerSet.Stage3Type = ApsEngineOptimizeParameterSettingDialog.Stage3TypeIndex;
                    if (ApsEngineOptimizeParameterSettingDialog.ComOptionalFactorValue == Enums.OptionalFactorType.RetainSurplusMaterials)
                    {
                        AutoPanelSizerSet.OptionalFactor = 0.1;
                    }
                    else if (ApsEngineOptimizeParameterSettingDialog.ComOptionalFactorValue == Enums.OptionalFactorType.OverEdgeProduction)
                    {
                        AutoPanelSizerSet.OptionalFactor = 0.5;
                    }
                    else if (ApsEngineOptimizeParameterSettingDialog.ComOptionalFactorValue == Enums.OptionalFactorType.Default)
                    {
                        AutoPanelSizerSet.OptionalFactor = 0.11;
                    }
                    AutoPanelSizerSet.IsRankedBeforeMaterials = ApsEngineOptimizeParameterSettingDialog.SortingOffcutPatternType;
                    AutoPanelSizerSet.ShiftDirection = ApsEngineOptimizeParameterSettingDialog.ShiftDirectionType;
                    AutoPanelSizerSet.MaxStages = ((ApsEngineOptimizeParameterSettingDialog.Stage3TypeIndex == "different") ? 4 : 3);
                    AutoPanelSizerSet.OptimizeName = ApsEngineOptimizeParameterSettingDialog.OptimizeNameTypeIndex;
                    AutoPanelSizerSet.RemainingAttribute = ApsEngineOptimizeParameterSettingDialog.RemainingAttributeTypeIndex;
                    AutoPanelSizerSet.SeparateRules = ApsEngineOptimizeParameterSettingDialog.SeparateRulesStr;
                    AutoPanelSizerSet.GetTrimminStage1 = ApsEngineOptimizeParameterSettingDialog.isTrimminStage1Chk;
                    AutoPanelSizerSet.GetTrimminStage2 = ApsEngineOptimizeParameterSettingDialog.isTrimminStage2Chk;
                    AutoPanelSizerSet.TrimminStage1 = ApsEngineOptimizeParameterSettingDialog.TrimminStage1Txt;
                    AutoPanelSizerSet.TrimminStage2 = ApsEngineOptimizeParameterSettingDialog.TrimminStage2Txt;
                    AutoPanelSizerSet.OptimizeImportParameter = ApsEngineOptimizeParameterSettingDialog.ImportPartOptParamList;
                    AutoPanelSizerSet.PrioritySetting = ApsEngineOptimizeParameterSettingDialog.PrioritySetting;

                    AutoPanelSizerSet.RipCut = Math.Floor(AutoPanelSizerSet.RipCut * 10) / 10;
                    AutoPanelSizerSet.CrossCut = Math.Floor(AutoPanelSizerSet.CrossCut * 10) / 10;
                    AutoPanelSizerSet.TrimStage1Front = Math.Floor(AutoPanelSizerSet.TrimStage1Front * 10) / 10;
                    AutoPanelSizerSet.TrimStage1Back = Math.Floor(AutoPanelSizerSet.TrimStage1Back * 10) / 10;
                    AutoPanelSizerSet.TrimStage2Front = Math.Floor(AutoPanelSizerSet.TrimStage2Front * 10) / 10;
                    AutoPanelSizerSet.TrimStage2Back = Math.Floor(AutoPanelSizerSet.TrimStage2Back * 10) / 10;
                    AutoPanelSizerSet.TrimStage3Front = Math.Floor(AutoPanelSizerSet.TrimStage3Front * 10) / 10;
                    AutoPanelSizerSet.TrimStage3Back = Math.Floor(AutoPanelSizerSet.TrimStage3Back * 10) / 10;
                    AutoPanelSizerSet.TrimminStage1 = Math.Ceiling(AutoPanelSizerSet.TrimminStage1 * 10) / 10;
                    AutoPanelSizerSet.TrimminStage2 = Math.Ceiling(AutoPanelSizerSet.TrimminStage2 * 10) / 10;
                    AutoPanelSizerSet.TruncatedTrimming = Math.Ceiling(AutoPanelSizerSet.TruncatedTrimming * 10) / 10;
                    AutoPanelSizerSet.MinLength = Math.Round(AutoPanelSizerSet.MinLength, 1);
                    AutoPanelSizerSet.MinWidth = Math.Round(AutoPanelSizerSet.MinWidth, 1);
                    AutoPanelSizerSet.MinSurface = Math.Round(AutoPanelSizerSet.MinSurface, 3);
                    AutoPanelSizerSet.TrimHeadcutsFront = AutoPanelSizerSet.TrimStage3Front;
                    AutoPanelSizerSet.TrimHeadcutsBack = AutoPanelSizerSet.TrimStage3Back >= AutoPanelSizerSet.TrimStage1Back ? AutoPanelSizerSet.TrimStage3Back : AutoPanelSizerSet.TrimStage1Back;
                    AutoPanelSizerSet.MinMainSizeWithoutWaste = AutoPanelSizerSet.MinMainSize;
                    // These assignments change the focused row object itself. It is then mapped to
                    // a create DTO, and Reload replaces the grid's rows with fresh data from the
                    // service.
                    row.OptJson = Newtonsoft.Json.JsonConvert.SerializeObject(AutoPanelSizerSet);
                    row.IsEnable = ApsEngineOptimizeParameterSettingDialog.IsEnable;
                    // The name comes from the name dialog, so whatever the user typed there wins
                    // over the proposed copy name.
                    row.ParameterName = _parameterNameSettingDialog.parameterName;
                    EngineApsParameterSettingCreateDto OptimizeSettingCrdto = _objectMapper.Map<EngineApsParameterSettingViewModel, EngineApsParameterSettingCreateDto>(row);
                    OptimizeSettingCrdto.GroupName = _parameterNameSettingDialog.groupName;
                    // CreateAsync stores a separate record, and the source set stays as it was.
                    await _engineApsOptimizeParameterSettingsAppService.CreateAsync(OptimizeSettingCrdto);

                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                    await Reload();
                }
            }
        }

        /// <summary>
        /// Import replaces every set. All existing sets are bulk-deleted only after the file has
        /// been read and parsed into a non-null list.
        /// </summary>
        private async void ImportOptimizeRule_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only Cancel stops here. OK continues to the file picker, and cancelling that picker
            // also leaves everything unchanged.
            if (XtraMessageBox.Show(L["Optimization::ImportOptimizeRuleIsDelete"], "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Reads the whole file as text. JSON that cannot be parsed into a list throws from
                // DeserializeObject before anything is deleted.
                var fileText = File.ReadAllText(dialog.FileName);
                var OptimizeSettingSCDto = JsonConvert.DeserializeObject<List<EngineApsParameterSettingDto>>(fileText);
                // If the file contains the literal null, OptimizeSettingSCDto is null and nothing
                // is deleted or imported.
                if (OptimizeSettingSCDto == null) { return; }
                // Every existing set is removed before any imported set is created.
                await _engineApsOptimizeParameterSettingsAppService.BulkDeleteAsync();
                // Creates run one at a time in file order. If one throws, only the sets created
                // before it exist.
                foreach (var dto in OptimizeSettingSCDto)
                {
                    // Each imported set is stamped with the local time of the import before
                    // mapping, replacing the time stored in the file.
                    dto.CreationTime = DateTime.Now;
                    var crdto = _objectMapper.Map<EngineApsParameterSettingDto, EngineApsParameterSettingCreateDto>(dto);
                    // Mapping to the create DTO passes imported rows to CreateAsync rather than
                    // updating existing records.
                    await _engineApsOptimizeParameterSettingsAppService.CreateAsync(crdto);
                }
                await Reload();
            }
        }
        /// <summary>
        /// Writes the stored sets to a JSON file in the same List of EngineApsParameterSettingDto
        /// shape that import reads.
        /// </summary>
        private async void ExportOptimizeRule_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Asks for at most 999 sets, so only the first 999 returned are exported.
            var dtos = await _engineApsOptimizeParameterSettingsAppService.GetListAsync(new GetEngineApsParameterSettingsInput() { MaxResultCount = 999 });
            // With no stored sets no save dialog opens and no message is shown.
            if (dtos.Items.Count > 0)
            {
                SaveFileDialog dialog = new SaveFileDialog();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The DTOs are serialized as-is, including Id and CreationTime. Import
                    // replaces CreationTime with the time of import.
                    var filetext = JsonConvert.SerializeObject(dtos.Items.ToList());
                    File.WriteAllText(dialog.FileName, filetext);
                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                }
            }
        }
    }
}
