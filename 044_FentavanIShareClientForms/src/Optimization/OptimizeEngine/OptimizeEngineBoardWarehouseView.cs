/*
 * Shows a paged list of materials in an upper grid and, for whichever material row is focused,
 * that material's boards in a lower grid. The constructor stores the injected services and dialogs
 * and checks a policy that decides which material view model type is bound. It then builds the
 * designer controls and starts InitBind without waiting for it. InitBind localizes captions, adds
 * custom ribbon buttons, reads engine settings, the price-setting policy and the saved grid
 * layout, then calls Reload. Reload fetches materials using the shared _page model and an optional
 * filter, RefreshReload builds that filter from the two search boxes, and ReloadDetail loads
 * boards for the focused material.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Optimization.Materials;
using Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.EngineOptimizationBatchMaterials;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.Settings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeEngineBoardWarehouseView : XtraUserControl, ITransientDependency
    {
        private BoardDialog _boardDialog;
        private readonly IMaterialAppService _materialAppService;
        private readonly IBoardAppService _boardAppService;
        private readonly ILocalizationConfiguration L;
        private readonly Volo.Abp.ObjectMapping.IObjectMapper _objectMapper;
        private readonly MaterialDialog _dialog;
        private readonly CUObjectDialog _dialogDetail;
        private readonly BoardListDialog _boardListDialog;
        /// <summary>
        /// One shared paging model used by every Reload call: it is applied to the query and then
        /// used to format the navigator's record text with the returned total count.
        /// </summary>
        private PagedModel _page = new PagedModel { PageSize = 999 };
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IOptimizationSettingsAppService _optimizationSettingsAppService;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly ICSVOptimizationService _csvOptimizationService;
        private readonly IEngineSettingsAppService _optimizeSettingAppService;
        private readonly IImportFileSettingDetailAppService _importFileSettingDetailAppService;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly IEngineOptimizationBatchMaterialsAppService _engineOptimizationBatchMaterialsAppService;
        /// <summary>
        /// Set once in the constructor and read by both Reload and ReloadDetail. Reload binds
        /// MaterialViewModel_ixtaVan rows when it is true and MaterialViewModel rows otherwise.
        /// ReloadDetail casts the focused row to the same type, so both methods must branch on this
        /// same flag or the cast yields null and the board grid is cleared.
        /// </summary>
        private bool _ixtaVanVirtualStorge;
        private OptimizationEngineSettingsDto optimizationEngineSettingsDto;

        private PriceSettingDialog _priceSettingDialog;
        private RepetitionBoardCodeDialog _repetitionBoardCodeDialog;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnAddDetail;
        private DevExpress.XtraBars.BarButtonItem btnEditDetail;
        private DevExpress.XtraBars.BarButtonItem btnDeleteDetail;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem barReadCutRiteBoard;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSearch;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.TextEdit textEditMaterialCode;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit textEditMaterialsDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialsDescription;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraBars.BarButtonItem barImport;
        private DevExpress.XtraBars.BarButtonItem barExport;
        private DevExpress.XtraBars.BarButtonItem barClearAllBoards;
        private DevExpress.XtraBars.BarButtonItem barImportNesttingBoards;
        private DevExpress.XtraBars.BarButtonItem barExportNestingBoards;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        private DevExpress.XtraBars.BarButtonItem barPriceSetting;
        private DevExpress.XtraEditors.CheckEdit IsCoordinateRemaining;
        private DevExpress.XtraLayout.LayoutControlItem LabIsCoordinateRemaining;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        /// <summary>
        /// Every collaborator arrives through constructor injection. Because the class implements
        /// ITransientDependency, ABP's container creates a new instance each time the view is
        /// resolved.
        /// </summary>
        public OptimizeEngineBoardWarehouseView(IMaterialAppService materialAppService,
                IBoardAppService boardAppService,
                 ILocalizationConfiguration l,
                Volo.Abp.ObjectMapping.IObjectMapper objectMapper,
                MaterialDialog dialog,
                CUObjectDialog dialogDetail,
                BoardListDialog boardListDialog,
                IOptimizationSettingsAppService optimizationSettingsAppService,
                IPageConfigurationAppService pageConfigurationAppService,
                ICSVOptimizationService csvOptimizationService,
                IEngineSettingsAppService optimizeSettingAppService,
                IImportFileSettingDetailAppService importFileSettingDetailAppService,
                IJsonSerializer jsonSerializer,
                IApplicationConfigurationProvider applicationConfigurationProvider,
                BoardDialog boardDialog,
                IAddDynamicButtonService addDynamicButtonService,
                IEngineOptimizationBatchMaterialsAppService engineOptimizationBatchMaterialsAppService,
                PriceSettingDialog priceSettingDialog,
                RepetitionBoardCodeDialog repetitionBoardCodeDialog)
        {
            _priceSettingDialog = priceSettingDialog;
            _engineOptimizationBatchMaterialsAppService = engineOptimizationBatchMaterialsAppService;
            _addDynamicButtonService = addDynamicButtonService;
            _boardDialog = boardDialog;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _materialAppService = materialAppService;
            _boardAppService = boardAppService;
            L = l;
            _objectMapper = objectMapper;
            _dialog = dialog;
            _dialogDetail = dialogDetail;
            _boardListDialog = boardListDialog;
            _optimizationSettingsAppService = optimizationSettingsAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _csvOptimizationService = csvOptimizationService;
            _optimizeSettingAppService = optimizeSettingAppService;
            _importFileSettingDetailAppService = importFileSettingDetailAppService;
            _jsonSerializer = jsonSerializer;
            // Blocks on the async policy check so the flag is known before InitBind's first Reload
            // reads it. The field is never updated afterwards, so a policy change takes effect
            // only in a newly created view.
            _ixtaVanVirtualStorge = _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.SplitSawSettings.IxtaVanVirtualStorge").Result;
            _repetitionBoardCodeDialog = repetitionBoardCodeDialog;
            // InitializeComponent has to run first because InitBind immediately uses
            // designer-created fields such as ribbonPage1, gridControl and the buttons.
            InitializeComponent();
            // InitBind is async void, so the constructor returns once InitBind reaches an await
            // that does not complete at once. Any exception thrown after that point is not passed
            // back to the constructor.
            InitBind();
        }

        /// <summary>
        /// Runs in a fixed order: captions and button images first, then the custom ribbon buttons,
        /// then the settings and layout lookups, and Reload last. Reload applies
        /// _pageConfigurationDto, so that field must be loaded before the first Reload.
        /// </summary>
        private async void InitBind()
        {
            this.Controls.SetControlsStyle();
            _dialog.Text = L["Optimization::Permission:Materials"];
            _dialogDetail.ModuleName = "Optimization";
            _dialogDetail.Text = L["Optimization::Permission:Boards"];

            ribbonPage1.Text = L["Optimization::Permission:Material"];
            ribbonPage2.Text = L["Optimization::Permission:Board"];
            LabIsCoordinateRemaining.Text = L["Optimization::LabIsCoordinateRemaining"];

            // Each bar button gets its caption and image from a localization key through the
            // InitImageAndLanguage extension. The create, edit and delete keys are shared between
            // the material ribbon and the board ribbon.
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);

            btnAddDetail.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEditDetail.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDeleteDetail.InitImageAndLanguage("iShare::Permission:Delete", L);

            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            barReadCutRiteBoard.InitImageAndLanguage("Optimization::OMS:ReadCutRiteBoard", L);
            textEditMaterialCode.Properties.NullValuePrompt = L["Optimization::MaterialsCode"];
            textEditMaterialsDescription.Properties.NullValuePrompt = L["Optimization::MaterialsDescription"];
            simpleButtonSearch.Text = L["iShare::Search"];

            simpleButtonSearch.InitImageAndLanguage("iShare::Search", L);


            barClearAllBoards.InitImageAndLanguage("Optimization::Permission:ClearAllBoards", L);
            barImport.InitImageAndLanguage("Optimization::ImportBoards", L);
            barExport.InitImageAndLanguage("Optimization::ExportBoards", L);
            barImportNesttingBoards.InitImageAndLanguage("Optimization::Permission:ImportNesttingBoards", L);
            barExportNestingBoards.InitImageAndLanguage("Optimization::ExportNestingBoards", L);

            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            barPriceSetting.InitImageAndLanguage("Optimization::barPriceSetting", L);

            barExport.Hint = L["Optimization::ExportBoardHint2"];

            // Custom buttons are added to both ribbon pages one after the other, after the fixed
            // buttons have been set up.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);

            // Indexes the navigator's custom buttons directly, so the grid must define at least
            // four of them, in first, previous, next and last order. With fewer, these lines
            // throw.
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[0].Hint = L["iShare::FirstPage"];
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[1].Hint = L["iShare::PrevPage"];
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[2].Hint = L["iShare::NextPage"];
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[3].Hint = L["iShare::LastPage"];

            gridView.OptionsReadOnly();
            gridView2.OptionsReadOnly();

            // The engine settings are used here only to set the initial state of the
            // IsCoordinateRemaining check box.
            var engineSettings = await _optimizationSettingsAppService.GetOptimizationEngineSettingsAsync();
            IsCoordinateRemaining.Checked = engineSettings.IsCoordinateRemaining;

            // The price-setting button is shown only when the UnifiedboardPrice policy is granted;
            // otherwise it is hidden completely.
            var visible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.UnifiedboardPrice");
            barPriceSetting.Visibility = visible ? BarItemVisibility.Always : BarItemVisibility.Never;

            // The saved layout for this page is fetched once and reapplied by every Reload. If no
            // configuration comes back, Reload passes a null layout string.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("Optimization.OptimizeEngineBoardSetup");

            await Reload();
        }

        /// <summary>
        /// With no argument, it queries with an empty GetMaterialsInput, which means no code or
        /// description filter. The overlay form covers the control while the query and binding run.
        /// </summary>
        private async Task Reload(GetMaterialsInput input = null)
        {
            var handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                if (input == null)
                {
                    input = new GetMaterialsInput();
                }
                // Materials are fetched with the shared _page paging model, and its PageSize of
                // 999 is set at field initialization.
                var materials = await _materialAppService.GetListAsync(input.Paged(_page));
                if (_ixtaVanVirtualStorge)
                {
                    // The same MaterialDto list is mapped to one of two view model types, chosen
                    // by the policy flag captured at construction.
                    gridControl.DataSource = _objectMapper.Map<IReadOnlyList<MaterialDto>, IReadOnlyList<MaterialViewModel_ixtaVan>>(materials.Items);
                }
                else
                {
                    gridControl.DataSource = _objectMapper.Map<IReadOnlyList<MaterialDto>, IReadOnlyList<MaterialViewModel>>(materials.Items);
                }
                // _page formats the localized "Record {0} of {1}" pattern with the total count.
                // The resulting string is then used again as a lookup key in L before it is
                // assigned to the navigator.
                gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], materials.TotalCount)];
                // The saved layout is reapplied after every rebind so that the user's column
                // arrangement survives reloads.
                gridView.LoadLayoutString(_pageConfigurationDto?.Config);
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseOverlayForm(handle);
                throw ex;
            }
            finally
            {
                // Runs after both success and failure, so the overlay is removed whether or not
                // the query or the mapping throws.
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// Reloads without any filter, ignoring whatever is typed in the search boxes;
        /// RefreshReload is the path that applies them.
        /// </summary>
        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        /// <summary>
        /// Builds a filter from the search boxes. A box whose EditValue is null leaves its property
        /// unset, so only boxes that hold a value narrow the query.
        /// </summary>
        private async Task RefreshReload()
        {
            var input = new GetMaterialsInput();
            if (textEditMaterialCode.EditValue != null)
            {
                input.MaterialsCode = textEditMaterialCode.EditValue.ToString();
            }
            if (textEditMaterialsDescription.EditValue != null)
            {
                input.MaterialsDescription = textEditMaterialsDescription.EditValue.ToString();
            }
            await Reload(input);
        }

        /// <summary>
        /// Captions come from the column field names. For example, a column whose FieldName is
        /// "Length" gets the text for the key "Optimization::Length". The columns are copied to a
        /// list before the loop runs.
        /// </summary>
        private void gridView2_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (GridColumn column in gridView2.Columns.ToList())
            {
                column.Caption = L["Optimization::" + column.FieldName];
            }
        }

        /// <summary>
        /// The focused row is held as dynamic so that obj.Id resolves on either view model type at
        /// run time. If no row is focused, or the row is not the type the flag expects, the board
        /// grid is emptied and the query is skipped.
        /// </summary>
        private async void ReloadDetail()
        {
            dynamic obj = null;
            if (_ixtaVanVirtualStorge)
            {
                obj = gridView.GetFocusedRow() as MaterialViewModel_ixtaVan;
            }
            else
            {
                obj = gridView.GetFocusedRow() as MaterialViewModel;
            }
            if (obj == null) { gridControl2.DataSource = null; return; }

            // Boards are requested for the focused material's Id only, with at most 999 results.
            var data = await _boardAppService.GetListAsync(new Fentavan.Optimization.Boards.GetBoardsInput { MaterialId = obj.Id, MaxResultCount = 999 });
            // Each mapped item is reduced to its Board property, so the lower grid shows board
            // fields only and not the item's other properties.
            var source = _objectMapper.Map<IReadOnlyList<BoardWithNavigationPropertiesDto>, IReadOnlyList<BoardWithNavigationPropertiesViewModel>>(data.Items).Select(x => x.Board).ToList();
            gridControl2.DataSource = source;
            // Passes an empty layout string, unlike Reload, which applies the saved page
            // configuration to the material grid.
            gridView2.LoadLayoutString("");
        }

    }
}
