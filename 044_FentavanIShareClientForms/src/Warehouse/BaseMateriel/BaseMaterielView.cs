/*
 * Shows the material category tree on the left and the base materials of the focused category in
 * the grid on the right, and handles the ribbon commands for both. Load calls
 * InitDataBindLoadAsync, which sets captions and permission-based button visibility and then calls
 * Reload. Reload rebuilds the tree under a synthetic root node and refreshes the unit and
 * requisition-type caches. Focusing a tree node fires treeList1_FocusedNodeChanged, which fills
 * the grid; every create, edit, approve, delete and import handler reloads afterwards. The
 * injected dialogs are single instances reused across clicks, so each handler sets their binding
 * source and mode flags before calling ShowDialog.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Fentavan.BasicSetup.CodeRules;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Warehouse.BaseMateriel.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.Materiel;
using Fentavan.iShare.Client.Forms.Warehouse.Materiel.ViewModels;
using Fentavan.Warehouse.BaseMateriel;
using Fentavan.Warehouse.MaterialRequisitionTypes;
using Fentavan.Warehouse.MaterielBigKind;
using Fentavan.Warehouse.RawMaterials;
using Fentavan.Warehouse.Unit;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Warehouse.BaseMateriel
{
    public partial class BaseMaterielView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private readonly IMaterialRequisitionTypesAppService _materialRequisitionTypesAppService;
        /// <summary>
        /// Reused by barImport_ItemClick, which sets _nodeIndex before each ShowDialog.
        /// </summary>
        private BaseMaterielExcelImportDialog _baseMaterielExcelImportDialog;
        private Fentavan.Warehouse.Unit.IUnitAppService _unitAppService;
        /// <summary>
        /// Reused by btnLoadOptimizeBoard_ItemClick, which sets the material type, node index and
        /// layer before each ShowDialog.
        /// </summary>
        private BaseMaterielImportDialog _baseMaterielImportDialog;
        private readonly Fentavan.BasicSetup.CodeRules.ICodeRuleAppService _codeRuleAppService;
        /// <summary>
        /// Shared by the tree's Add and Edit handlers; its binding source holds the view model
        /// being created or edited.
        /// </summary>
        private MaterielBigKindDialog _materielBigKindDialog;
        private readonly IMaterielBigKindAppService _materielBigKindAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly IBaseMaterielAppService _baseMaterielAppService;
        /// <summary>
        /// Every caption, message and display text in this view is looked up here by string key.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Shared by the grid's Add, Edit and Look handlers; _isEdit and _isLook pick the dialog
        /// mode and are set before every ShowDialog.
        /// </summary>
        private BaseMaterielDialog _baseMaterielDialog;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IRawMaterialsAppService _rawMaterialsAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly IGridViewHelpService _gridViewHelpService;
        /// <summary>
        /// Filled by Reload; the grid's Add and Edit handlers use it to turn unit codes chosen in
        /// the dialog into unit names before saving.
        /// </summary>
        private IReadOnlyList<Fentavan.iShare.Client.Forms.Warehouse.Unit.ViewModels.UnitViewModel> _unitlist;
        /// <summary>
        /// Filled by Reload; the grid loaders use it to fill each row's PicKingName from its
        /// PicKingTypeCode. It stays null until the first Reload finishes, and the loaders check
        /// for null.
        /// </summary>
        private List<MaterialRequisitionTypeDto> _requisitionTypeDtos;

        /// <summary>
        /// Every dependency comes from the container; InitializeComponent runs last, after all
        /// fields are assigned.
        /// </summary>
        public BaseMaterielView(IObjectMapper objectMapper
            , IBaseMaterielAppService baseMaterielAppService
            , ILocalizationConfiguration l,
            BaseMaterielDialog baseMaterielDialog,
            IPageConfigurationAppService pageConfigurationAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IRawMaterialsAppService rawMaterialsAppService,
            IAddDynamicButtonService addDynamicButtonService,
            IMaterielBigKindAppService materielBigKindAppService,
            MaterielBigKindDialog materielBigKindDialog,
            IGridViewHelpService gridViewHelpService,
            ICodeRuleAppService codeRuleAppService,
            BaseMaterielExcelImportDialog baseMaterielExcelImportDialog,
            BaseMaterielImportDialog baseMaterielImportDialog,
            IUnitAppService unitAppService,
            IMaterialRequisitionTypesAppService materialRequisitionTypesAppService)
        {
            this._materialRequisitionTypesAppService = materialRequisitionTypesAppService;
            this._unitAppService = unitAppService;
            this._baseMaterielImportDialog = baseMaterielImportDialog;
            this._codeRuleAppService = codeRuleAppService;
            this._gridViewHelpService = gridViewHelpService;
            this._materielBigKindDialog = materielBigKindDialog;
            this._materielBigKindAppService = materielBigKindAppService;
            this._applicationConfigurationProvider = applicationConfigurationProvider;
            this._baseMaterielExcelImportDialog = baseMaterielExcelImportDialog;
            this._objectMapper = objectMapper;
            this._baseMaterielAppService = baseMaterielAppService;
            this.L = l;
            this._baseMaterielDialog = baseMaterielDialog;
            this._pageConfigurationAppService = pageConfigurationAppService;
            this._rawMaterialsAppService = rawMaterialsAppService;
            this._addDynamicButtonService = addDynamicButtonService;
            InitializeComponent();

        }
        /// <summary>
        /// Runs once from the Load event. It sets captions and button visibility and then builds
        /// the tree, which in turn fills the grid. Tree captions and layout are set before Reload;
        /// the grid layout is loaded after it.
        /// </summary>
        public async Task InitDataBindLoadAsync()
        {
            // Each key here sets the button's image and caption through the InitImageAndLanguage
            // extension.
            btnAddNew.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            barButtonItem13.InitImageAndLanguage("Warehouse::BaseMateriel:Approval", L);
            btnAddChild.InitImageAndLanguage("Warehouse::BaseMateriel:AddChild", L);
            barButtonItem2.InitImageAndLanguage("iShare::Permission:Search", L);
            barButtonItem4.InitImageAndLanguage("iShare::Permission:Create", L);
            barButtonItem5.InitImageAndLanguage("iShare::Permission:Edit", L);
            barButtonItem6.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            btnLoadOptimizeBoard.InitImageAndLanguage("Warehouse::Permission:LoadOptimizeBoard", L);
            barButtonItem7.InitImageAndLanguage("iShare::Permission:Reload", L);
            barImport.InitImageAndLanguage("Warehouse::Permission:Import", L);
            barExport.InitImageAndLanguage("Warehouse::Permission:Export", L);
            btnLook.InitImageAndLanguage("Warehouse::Permission:Look", L);
            btnExportData.InitImageAndLanguage("Warehouse::Permission:ExportData", L);
            // Adds the configured custom buttons to the tree ribbon page. This is awaited before
            // the permission checks below change any visibility.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);

            // Tree columns get captions from key "Warehouse::MaterielBigKind:" plus the field
            // name; for example, field ItemType uses "Warehouse::MaterielBigKind:ItemType".
            foreach (TreeListColumn treelistColumn in treeList1.Columns.ToList())
            {
                treelistColumn.Caption = L["Warehouse::MaterielBigKind:" + treelistColumn.FieldName];
            }
            // Grid columns follow the same pattern with prefix "Warehouse::BaseMateriel:".
            // StrIsLeaf and UnitName are then overwritten with their own keys.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView_BaseMateriel.Columns.ToList())
            {
                column.Caption = L["Warehouse::BaseMateriel:" + column.FieldName];
                if (column.FieldName == "StrIsLeaf")
                {
                    column.Caption = L["Warehouse::IsLeaf"];
                }
                if (column.FieldName == "UnitName")
                {
                    column.Caption = L["Warehouse::ProcurementUnitcode"];
                }
            }

            // Shows the tree as a plain read-only list: no column header, no tree lines or grid
            // lines, fixed row height and dark text.
            treeList1.OptionsBehavior.ReadOnly = true;
            treeList1.OptionsView.ShowColumns = false;
            treeList1.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.False;
            treeList1.OptionsView.ShowVertLines = false;
            treeList1.OptionsView.ShowHorzLines = false;
            treeList1.Appearance.Row.ForeColor = System.Drawing.ColorTranslator.FromHtml("#001941");
            treeList1.RowHeight = 28;
            treeList1.ColumnPanelRowHeight = 30;

            // Each permission-gated button is shown (Always) when its Warehouse.BaseMateriels
            // policy is granted and hidden (Never) otherwise, so a missing permission removes the
            // button instead of disabling it.
            btnAddNew.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync(@"Warehouse.BaseMateriels.Create") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnEdit.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync(@"Warehouse.BaseMateriels.Edit") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync(@"Warehouse.BaseMateriels.Delete") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItem3.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync(@"Warehouse.BaseMateriels.Approval") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnAddChild.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync(@"Warehouse.BaseMateriels.AddChild") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            barImport.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync(@"Warehouse.BaseMateriels.Import") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barExport.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync(@"Warehouse.BaseMateriels.Export") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnLook.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync(@"Warehouse.BaseMateriels.Look") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnExportData.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync(@"Warehouse.BaseMateriels.ExportData") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;


            // The help button keeps only its image; the caption is cleared right after the key is
            // applied.
            btnHelp.InitImageAndLanguage("iShare::Permission:Help2", L);
            btnHelp.Caption = "";


            treeList1.LoadLayoutString("");
            // Reload focuses the root node, and that starts the first grid load.
            await Reload();
            gridView_BaseMateriel.LoadLayoutString("");
        }

        /// <summary>
        /// Rebuilds the category tree from all categories (empty filter) under one synthetic root
        /// node, focuses the root, and then refreshes the unit and requisition-type caches used by
        /// the grid handlers.
        /// </summary>
        private async Task Reload()
        {
            var input = await _materielBigKindAppService.GetMaterielBigKindsAsync(string.Empty);
            // Each node's text joins code and description; for example, ItemType "01" with
            // ItemTypeDesc "Board" is shown as "01-Board".
            var builds = _objectMapper.Map<List<MaterielBigKindDto>, List<MaterielBigKindViewModel>>(input);
            builds.ForEach(d =>
            {
                d.showText = d.ItemType + "-" + d.ItemTypeDesc;
            });
            // The synthetic root gets fresh Guids for Id and ItemType and Layer 0. The handlers
            // use Layer 0 (or less) to treat the root as not editable, not deletable and not a
            // valid import target.
            MaterielBigKindViewModel materielBigKindView = new MaterielBigKindViewModel();
            materielBigKindView.ItemType = Guid.NewGuid().ToString();
            materielBigKindView.Id = Guid.NewGuid();
            materielBigKindView.showText = L["Warehouse::BaseMateriel"];
            materielBigKindView.Layer = 0;
            // Only layer-1 categories are hung under the root. Deeper categories keep their stored
            // ParentId and attach through the KeyFieldName/ParentFieldName pairing set below.
            builds.Where(d => d.Layer == 1).ToList().ForEach(c =>
            {
                c.ParentId = materielBigKindView.Id;
            });
            builds.Add(materielBigKindView);
            // Sorting by Layer puts the root first and parents before their children in the list
            // given to the tree.
            treeList1.DataSource = builds.OrderBy(d => d.Layer).ToList();
            treeList1.KeyFieldName = "Id";
            treeList1.ParentFieldName = "ParentId";
            // Expanding everything before searching makes the whole hierarchy visible as soon as
            // the data is bound.
            treeList1.ExpandAll();

            //默认加载跟节点
            TreeListNode node = null;
            // Searches the nodes of treeList1.Nodes for the one with Layer 0, which is the
            // synthetic root added above.
            foreach (TreeListNode row in treeList1.Nodes)
            {
                if (row["Layer"].ToString() == "0")
                {
                    node = row;
                    break;
                }
            }
            // Each node in treeList1.Nodes gets its view model as Tag, found by matching Id.
            // SelectNodeById and SelectChildNodes find nodes by reading this Tag.
            foreach (TreeListNode node1 in treeList1.Nodes)
            {
                if (node1.GetValue("Id") != null)
                {
                    node1.Tag = builds.FirstOrDefault(d => d.Id == Guid.Parse(node1.GetValue("Id").ToString()));
                }
            }
            // Focusing the root raises FocusedNodeChanged, which loads the grid for the root.
            if (node != null)
            {
                treeList1.FocusedNode = node;
            }
            // The cache refreshes run after the tree is bound. So on the very first load, the grid
            // load started by the focus change can find _requisitionTypeDtos still null and leave
            // PicKingName empty.
            var unit = await _unitAppService.GetListAsync(new GetUnitInput());
            this._unitlist = _objectMapper.Map<IReadOnlyList<Fentavan.Warehouse.Unit.WarehouseUnitDto>, IReadOnlyList<Fentavan.iShare.Client.Forms.Warehouse.Unit.ViewModels.UnitViewModel>>(unit.Items);

            this._requisitionTypeDtos = await _materialRequisitionTypesAppService.GetMaterialRequisitionTypesAsync();
            gridView_BaseMateriel.DrawRowIndicator(45);
        }

        /// <summary>
        /// Adds a category. If the focused node is a real category (Layer above 0), the new one
        /// becomes its child. If no node is focused, or the root is focused, the new one becomes a
        /// top-level category. The tree is reloaded even if the dialog is cancelled.
        /// </summary>
        private async void btnAddNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var materielBigKind_VModel = treeList1.GetFocusedRow() as MaterielBigKindViewModel;
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = null;
            try
            {
            // Child case: the parent is the focused node and the layer is one deeper. For example,
            // a child of a layer-2 node is created at layer 3.
            if (materielBigKind_VModel != null && materielBigKind_VModel.Layer>0)
            {
               
                MaterielBigKindViewModel materielBigKindView = new MaterielBigKindViewModel()
                {
                    ParentId = materielBigKind_VModel.Id,
                    Layer = materielBigKind_VModel.Layer + 1
                };
                _materielBigKindDialog.bindingSource_MaterielBigKind.DataSource = materielBigKindView;
                if (_materielBigKindDialog.ShowDialog() == DialogResult.OK)
                {
                    handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                    var viewmodel = _materielBigKindDialog.bindingSource_MaterielBigKind.DataSource as MaterielBigKindViewModel;
                    MaterielBigKindCreateDto materielBigKindCreateDto = _objectMapper.Map<MaterielBigKindViewModel, MaterielBigKindCreateDto>(viewmodel);
                    // The child's NodeIndex is the parent's NodeIndex followed by the new
                    // ItemType, so "01" under "0102" gives "010201". MaterielType is copied from
                    // the parent unchanged.
                    materielBigKindCreateDto.NodeIndex = materielBigKind_VModel.NodeIndex + materielBigKindCreateDto.ItemType;
                    materielBigKindCreateDto.MaterielType = materielBigKind_VModel.MaterielType;
                    await _materielBigKindAppService.CreateAsync(materielBigKindCreateDto);
                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                }
            }
            else
            {
                // Top-level case: layer 1 with no parent. Reload later attaches it under the
                // synthetic root.
                MaterielBigKindViewModel materialTypeView = new MaterielBigKindViewModel()
                {
                    Layer = 1,
                    ParentId = null
                };
                _materielBigKindDialog.bindingSource_MaterielBigKind.DataSource = materialTypeView;
                if (_materielBigKindDialog.ShowDialog() == DialogResult.OK)
                {
                    handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                    var viewmodel = _materielBigKindDialog.bindingSource_MaterielBigKind.DataSource as MaterielBigKindViewModel;
                    MaterielBigKindCreateDto materielBigKindCreateDto = _objectMapper.Map<MaterielBigKindViewModel, MaterielBigKindCreateDto>(viewmodel);
                    // For a top-level category, NodeIndex is just its ItemType and MaterielType is
                    // its ItemTypeDesc. Child categories inherit that MaterielType.
                    materielBigKindCreateDto.NodeIndex = materielBigKindCreateDto.ItemType;
                    materielBigKindCreateDto.MaterielType = materielBigKindCreateDto.ItemTypeDesc;
                    await _materielBigKindAppService.CreateAsync(materielBigKindCreateDto);
                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                }
            }
            // Clearing focus first means the FocusedNode assignment inside Reload is a real
            // change, so it triggers the grid refresh.
            treeList1.FocusedNode = null;
            await Reload();
            }
            finally
            {
            // The overlay exists only if the dialog returned OK, so the null check covers a
            // cancelled dialog.
            if (handle != null)
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
        }


        /// <summary>
        /// Creates a child record under the focused row. It returns with nothing saved unless the
        /// focused tree row is a BaseMaterielViewModel whose IsLeaf is false.
        /// </summary>
        private async void btnAddChild_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var baseMaterielView = treeList1.GetFocusedRow() as BaseMaterielViewModel;
            if (baseMaterielView == null)
                return;

            if (baseMaterielView.IsLeaf)
                return;

            BaseMaterielViewModel baseMaterielView1 = new BaseMaterielViewModel();
            baseMaterielView1.ParentId = baseMaterielView.Id;
            _baseMaterielDialog.bindingSource_BaseMateriel.DataSource = baseMaterielView1;
            // The new model bound to the dialog is mapped directly after OK; the dialog edits that
            // same instance.
            if (_baseMaterielDialog.ShowDialog() == DialogResult.OK)
            {
                BaseMaterielCreateDto materielMdbConstructorCreateDto = _objectMapper.Map<BaseMaterielViewModel, BaseMaterielCreateDto>(baseMaterielView1);
                await _baseMaterielAppService.CreateAsync(materielMdbConstructorCreateDto);
                await Reload();
            }
        }

        /// <summary>
        /// Deletes the focused category, but only after a confirmation and only if no base material
        /// uses its NodeIndex. Layer 0 (the synthetic root) is rejected with a fixed message before
        /// any overlay is shown.
        /// </summary>
        private async void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MaterielBigKindViewModel materielBigKind_VM = treeList1.GetFocusedRow() as MaterielBigKindViewModel;
            if (materielBigKind_VM.Layer <= 0) {
                XtraMessageBox.Show("基础类型不能删除!!!");
                return;
            }
            // The overlay is shown before the confirmation box, so every exit path below must
            // close it.
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            if (materielBigKind_VM != null && DevExpress.XtraEditors.XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Base materials are looked up by the category's NodeIndex. If any are found, the
                // user is told to delete or move them, and the category stays.
                var basemateriel = await _baseMaterielAppService.GetBaseMaterielsForConditionItemCodeAsyn(materielBigKind_VM.NodeIndex);
                if (basemateriel != null && basemateriel.Any())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show((string)L["Warehouse::DeleteBaseMaterielOrTransfer"]);
                    if (handle != null)
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                    return;
                }

                await _materielBigKindAppService.DeleteAsync(materielBigKind_VM.Id);
                // Reload runs before the toast, so the tree no longer shows the deleted node when
                // the success message appears.
                await Reload();
                ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyDeleted"], L["iShare::Notification"]);
                if (handle != null)
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
            else if (handle != null)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// Edits the focused category in place. The dialog binds the tree's own view model, so
        /// changes on screen are applied to that object before the update is sent. The root (Layer
        /// 0) and an empty focus do nothing.
        /// </summary>
        private async void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            MaterielBigKindViewModel materielBigKind_VM = treeList1.GetFocusedRow() as MaterielBigKindViewModel;
            if (materielBigKind_VM != null && materielBigKind_VM.Layer>0)
            {
                _materielBigKindDialog.bindingSource_MaterielBigKind.DataSource = materielBigKind_VM;
                // IsEdit is set to true here.
                _materielBigKindDialog.IsEdit = true;
                if (_materielBigKindDialog.ShowDialog() == DialogResult.OK)
                {
                    DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                    try
                    {
                    var viewmodel = _materielBigKindDialog.bindingSource_MaterielBigKind.DataSource as MaterielBigKindViewModel;
                    MaterielBigKindUpdateDto materielMdbConstructorUpdateDto = _objectMapper.Map<MaterielBigKindViewModel, MaterielBigKindUpdateDto>(viewmodel);
                    // The Id is taken from the focused model, not from the dialog's data source.
                    // Both point to the same object, because the dialog was bound to that
                    // instance.
                    await _materielBigKindAppService.UpdateAsync(materielBigKind_VM.Id,materielMdbConstructorUpdateDto);
                    await Reload();
                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                    }
                    finally
                    {
                    if (handle != null)
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the filter editor for the first tree column only; the break ends the loop after
        /// one pass.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (TreeListColumn treelistColumn in treeList1.Columns.TreeList.Columns.ToList())
            {
                treeList1.ShowFilterEditor(treelistColumn);
                break;
            }
        }

        /// <summary>
        /// Approves the focused row only if the tree's focused row is a BaseMaterielViewModel with
        /// IsLeaf true. It sets Status.已审核 on the model before mapping it, so the update DTO
        /// carries the new status.
        /// </summary>
        private async void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var baseMaterielView = treeList1.GetFocusedRow() as BaseMaterielViewModel;
            if (baseMaterielView == null)
                return;

            if (!baseMaterielView.IsLeaf)
                return;
            baseMaterielView.Status = Fentavan.Warehouse.BaseMateriel.Status.已审核;
            BaseMaterielUpdateDto materielMdbConstructorUpdateDto = _objectMapper.Map<BaseMaterielViewModel,BaseMaterielUpdateDto>(baseMaterielView);
            await _baseMaterielAppService.Approve(baseMaterielView.Id, materielMdbConstructorUpdateDto);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await Reload();
        }


        /// <summary>
        /// Removes the saved page configuration under key "Warehouse.BaseMateriels". Nothing is
        /// reloaded here, so the current layout stays until the next load.
        /// </summary>
        private async void btnLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync("Warehouse.BaseMateriels");
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }
        /// <summary>
        /// Copies code, name, specification and picture from a leaf base material onto the first
        /// raw material linked to it by BaseMaterialId. Non-leaf models and materials with no
        /// linked raw material are left alone. Only one raw material is updated even if several are
        /// linked.
        /// </summary>
        private async void UpdateRawMaterial(BaseMaterielViewModel model)
        {
            if (model.IsLeaf)
            {
                var list = await _rawMaterialsAppService.GetListAsync(new GetRawMaterialsInput() { BaseMaterialId = model.Id });
                if (list.Items.Count() > 0)
                {
                    var rawmaterial = list.Items.FirstOrDefault();
                    rawmaterial.BaseMaterialId = model.Id;
                    rawmaterial.ItemCode = model.ItemCode;
                    rawmaterial.ItemName = model.ItemName;
                    rawmaterial.MaterialSpecification = model.Specifications;
                    rawmaterial.PicImage = model.PictureImage;
                    RawMaterialUpdateDto materielMdbConstructorUpdateDto = _objectMapper.Map<RawMaterialDto, RawMaterialUpdateDto>(rawmaterial);
                    await _rawMaterialsAppService.UpdateAsync(rawmaterial.Id, materielMdbConstructorUpdateDto);
                }
            }
        }

        /// <summary>
        /// Load entry point; async void, so exceptions from initialization are not returned to the
        /// caller.
        /// </summary>
        private async void BaseMaterielView_Load(object sender, EventArgs e)
        {
            await InitDataBindLoadAsync();
        }


        /// <summary>
        /// Creates a base material in the focused category. The dialog is prefilled with the
        /// category's NodeIndex as ItemCode and its ItemTypeDesc. After saving, the same category
        /// is refocused and the grid is reloaded.
        /// </summary>
        private async void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var materielBigKind_VModel = treeList1.GetFocusedRow() as MaterielBigKindViewModel;
            if (materielBigKind_VModel == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(L["Warehouse::SelectBaseMaterielNode"]);
                return;
            }
            BaseMaterielViewModel baseMaterielView1 = new BaseMaterielViewModel();
            baseMaterielView1.ItemCode = materielBigKind_VModel.NodeIndex;
            var materielBigKindItemTypeDesc = materielBigKind_VModel.ItemTypeDesc;
            baseMaterielView1.ItemTypeDesc = materielBigKind_VModel.ItemTypeDesc;

            // Both flags are reset on every open because the shared dialog may have been left in
            // edit or look mode by an earlier click.
            _baseMaterielDialog._isEdit = false;
            _baseMaterielDialog._isLook = false;
            _baseMaterielDialog.bindingSource_BaseMateriel.DataSource = baseMaterielView1;
            if (_baseMaterielDialog.ShowDialog() == DialogResult.OK)
            {
                var viewmodel = _baseMaterielDialog.bindingSource_BaseMateriel.DataSource as BaseMaterielViewModel;
                BaseMaterielCreateDto materielMdbConstructorCreateDto = _objectMapper.Map<BaseMaterielViewModel, BaseMaterielCreateDto>(viewmodel);
                // The material number is the category's NodeIndex followed by a generated "BM"
                // serial. For example, NodeIndex "0102" with serial "0005" gives "01020005".
                var inputNumber = await _codeRuleAppService.GenerateWaterNumberAsync("BM", null);
                materielMdbConstructorCreateDto.MaterialNumber = materielBigKind_VModel.NodeIndex + inputNumber;
                // New records always start as Status.未审核; only the approve handlers move them to
                // Status.已审核.
                materielMdbConstructorCreateDto.status = Fentavan.Warehouse.BaseMateriel.Status.未审核;

                // The dialog supplies unit codes. Each code is replaced by the matching unit name
                // from _unitlist; if no unit matches, the mapped value is kept.
                var resultUnit = _unitlist.FirstOrDefault(d => d.UnitCode == viewmodel.MeasurementUnits);
                if (resultUnit != null)
                {
                    materielMdbConstructorCreateDto.MeasurementUnits = resultUnit.UnitName;
                }
                var resultUnit2 = _unitlist.FirstOrDefault(d => d.UnitCode == viewmodel.UnitCode);
                if (resultUnit2 != null)
                {
                    materielMdbConstructorCreateDto.UnitName = resultUnit2.UnitName;
                }
                // ItemTypeDesc is set again from the value captured before the dialog opened, so
                // the saved description is the category's, whatever the dialog did to the field.
                materielMdbConstructorCreateDto.ItemTypeDesc = materielBigKindItemTypeDesc;
                await _baseMaterielAppService.CreateAsync(materielMdbConstructorCreateDto);
                ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                // Refocusing by Id keeps the grid on the category the record was added to.
                // ReloadBaseMaterielAsync then reads that focused node.
                SelectNodeById(this.treeList1, materielBigKind_VModel.Id);
                await ReloadBaseMaterielAsync();
            }
        }
        /// <summary>
        /// Depth-first search of the tree for the node whose Tag holds the given Id; that node gets
        /// focus and selection. A match found inside SelectChildNodes returns only from that call,
        /// so the outer loop goes on through the remaining top-level nodes, but focus changes again
        /// only if another Tag has the same Id.
        /// </summary>
        private void SelectNodeById(DevExpress.XtraTreeList.TreeList treeList, Guid targetId)
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in treeList.Nodes)
            {
                var data = node.Tag as MaterielBigKindViewModel;

                if (data != null && data.Id == targetId)
                {
                    treeList.FocusedNode = node;
                    node.Selected = true;
                    return;
                }
                SelectChildNodes(node, targetId);
            }
        }

        /// <summary>
        /// Recursive helper for SelectNodeById. It checks each child's Tag and then goes down into
        /// that child's own children before moving to the next sibling.
        /// </summary>
        private void SelectChildNodes(DevExpress.XtraTreeList.Nodes.TreeListNode parentNode, Guid targetId)
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode childNode in parentNode.Nodes)
            {
                var data = childNode.Tag as MaterielBigKindViewModel;
                if (data != null && data.Id == targetId)
                {
                    parentNode.TreeList.FocusedNode = childNode;
                    childNode.Selected = true;
                    return;
                }
                SelectChildNodes(childNode, targetId);
            }
        }
        /// <summary>
        /// Edits the focused grid row in place and saves it. Rows with Status.已审核 are refused with
        /// a notification. After the reload, it tries to focus the row again by its Code.
        /// </summary>
        private async void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Captured before the dialog opens, so the row can be found again after the reload
            // replaces the data source. A value of -1 means no row was focused.
            int index = this.gridView_BaseMateriel.GetFocusedDataSourceRowIndex();
            var baseMaterielView = this.gridView_BaseMateriel.GetFocusedRow() as BaseMaterielViewModel;
            if (baseMaterielView == null)
                return;
            if (baseMaterielView.Status == Fentavan.Warehouse.BaseMateriel.Status.已审核)
            {
                ToastNotificationsHelper.ShowNotification((string)L[$"Warehouse::Enum:RawMaterialStatus:Checked"], L["iShare::Notification"]);
                return;
            }
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = null;
            _baseMaterielDialog._isEdit = true;
            _baseMaterielDialog._isLook = false;
            // Binds the grid's own row object, so changes made in the dialog reach that object
            // before the update is mapped.
            _baseMaterielDialog.bindingSource_BaseMateriel.DataSource = baseMaterielView;
            if (_baseMaterielDialog.ShowDialog() == DialogResult.OK)
            {
                handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                var viewmodel = _baseMaterielDialog.bindingSource_BaseMateriel.DataSource as BaseMaterielViewModel;
                BaseMaterielUpdateDto materialObj = _objectMapper.Map<BaseMaterielViewModel, BaseMaterielUpdateDto>(viewmodel);
                // Same code-to-name unit translation as in the add handler; a code with no match
                // in _unitlist keeps the mapped value.
                var resultUnit = _unitlist.FirstOrDefault(d => d.UnitCode == viewmodel.MeasurementUnits);
                if (resultUnit != null)
                {
                    materialObj.MeasurementUnits = resultUnit.UnitName;
                }
                var resultUnit2 = _unitlist.FirstOrDefault(d => d.UnitCode == viewmodel.UnitCode);
                if (resultUnit2 != null)
                {
                    materialObj.UnitName = resultUnit2.UnitName;
                }
                await _baseMaterielAppService.UpdateAsync(viewmodel.Id, materialObj);
                ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                await ReloadBaseMaterielAsync();
            }
            // The overlay exists only after OK, so a cancelled dialog goes straight to refocusing.
            if (handle != null)
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);

            // Refocusing is skipped when the filter panel is shown or no row was focused.
            // Otherwise the Code at the saved position is matched against rows 0 to RowCount-1,
            // and the first row with an equal Code gets focus.
            if (!gridView_BaseMateriel.IsShowFilterPanel && index > -1)
            {
                string code = this.gridView_BaseMateriel.GetRowCellValue(index, this.gridView_BaseMateriel.Columns["Code"]).ToString();
                for (int i = 0; i < this.gridView_BaseMateriel.RowCount; i++)
                {
                    object valueNew = this.gridView_BaseMateriel.GetRowCellValue(i, "Code");
                    if (valueNew != null && valueNew.Equals(code))
                    {
                        this.gridView_BaseMateriel.FocusedRowHandle = i;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Refills the grid for the focused category without an overlay. A real category (Layer
        /// above 0) loads materials under its NodeIndex. No focus passes "". The root passes its
        /// own NodeIndex, which Reload never sets. In both cases only NormalMaterial records are
        /// kept.
        /// </summary>
        private async Task ReloadBaseMaterielAsync()
        {
            var materialBigKind = treeList1.GetFocusedRow() as MaterielBigKindViewModel;
            if (materialBigKind != null && materialBigKind.Layer > 0)
            {
                var baseMaterial = await _baseMaterielAppService.GetBaseMaterielsForConditionItemCodeAsyn(materialBigKind.NodeIndex);
                baseMaterial = baseMaterial.Where(d => d.BaseMaterielType == Fentavan.Warehouse.BaseMateriel.BaseMaterielType.NormalMaterial).ToList();
                var builds = _objectMapper.Map<List<BaseMaterielDto>, List<BaseMaterielViewModel>>(baseMaterial);
                foreach (var item in builds)
                {
                    // IsLeaf true is shown with the NoStandardPart text and false with the
                    // StandardPart text.
                    item.StrIsLeaf = (string)(item.IsLeaf ? L["Warehouse::IsLeaf:NoStandardPart"] : L["Warehouse::IsLeaf:StandardPart"]);
                    if (_requisitionTypeDtos != null && _requisitionTypeDtos.Count > 0)
                    {
                        // The first requisition type with the same PicKingTypeCode supplies the
                        // displayed name. If none matches, PicKingName stays as mapped.
                        var requisitionTypeDto = _requisitionTypeDtos.FirstOrDefault(d => d.PicKingTypeCode == item.PicKingTypeCode);
                        if (requisitionTypeDto != null)
                        {
                            item.PicKingName = requisitionTypeDto.Name;
                        }
                    }
                }
                this.gridControl_BaseMateriel.DataSource = builds;
            }
            else
            {
                var input = await _baseMaterielAppService.GetBaseMaterielsForConditionItemCodeAsyn(materialBigKind == null ? "" : materialBigKind.NodeIndex);
                input = input.Where(d => d.BaseMaterielType == Fentavan.Warehouse.BaseMateriel.BaseMaterielType.NormalMaterial).ToList();
                var builds = _objectMapper.Map<List<BaseMaterielDto>, List<BaseMaterielViewModel>>(input);
                foreach (var item in builds)
                {
                    item.StrIsLeaf = (string)(item.IsLeaf ? L["Warehouse::IsLeaf:NoStandardPart"] : L["Warehouse::IsLeaf:StandardPart"]);
                    if (_requisitionTypeDtos != null && _requisitionTypeDtos.Count > 0)
                    {
                        var requisitionTypeDto = _requisitionTypeDtos.FirstOrDefault(d => d.PicKingTypeCode == item.PicKingTypeCode);
                        if (requisitionTypeDto != null)
                        {
                            item.PicKingName = requisitionTypeDto.Name;
                        }
                    }
                }
                this.gridControl_BaseMateriel.DataSource = builds;
            }
            // The layout is loaded again each time the data source is replaced.
            gridView_BaseMateriel.LoadLayoutString("");
        }

        /// <summary>
        /// Fills the grid whenever tree focus changes, including the focus set by Reload. It
        /// follows the same branches as ReloadBaseMaterielAsync, with an overlay shown around the
        /// load.
        /// </summary>
        private async void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            var materielBigKind = treeList1.GetFocusedRow() as MaterielBigKindViewModel;
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            if (materielBigKind != null && materielBigKind.Layer > 0)
            {
                // A real category loads the materials whose code condition matches its NodeIndex,
                // then drops everything that is not NormalMaterial.
                var baseMaterial = await _baseMaterielAppService.GetBaseMaterielsForConditionItemCodeAsyn(materielBigKind.NodeIndex);
                baseMaterial = baseMaterial.Where(d => d.BaseMaterielType == Fentavan.Warehouse.BaseMateriel.BaseMaterielType.NormalMaterial).ToList();
                var builds = _objectMapper.Map<List<BaseMaterielDto>, List<BaseMaterielViewModel>>(baseMaterial);
                foreach (var item in builds)
                {
                    item.StrIsLeaf = (string)(item.IsLeaf ? L["Warehouse::IsLeaf:NoStandardPart"] : L["Warehouse::IsLeaf:StandardPart"]);
                    if (_requisitionTypeDtos != null && _requisitionTypeDtos.Count > 0)
                    {
                        var requisitionTypeDto = _requisitionTypeDtos.FirstOrDefault(d => d.PicKingTypeCode == item.PicKingTypeCode);
                        if (requisitionTypeDto != null)
                        {
                            item.PicKingName = requisitionTypeDto.Name;
                        }
                    }
                }
                this.gridControl_BaseMateriel.DataSource = builds;
            }
            else
            {
                // Reached for no focus (passes "") or the synthetic root (passes its NodeIndex,
                // which Reload never sets).
                var input = await _baseMaterielAppService.GetBaseMaterielsForConditionItemCodeAsyn(materielBigKind == null ? "" : materielBigKind.NodeIndex);
                input = input.Where(d => d.BaseMaterielType == Fentavan.Warehouse.BaseMateriel.BaseMaterielType.NormalMaterial).ToList();
                var builds = _objectMapper.Map<List<BaseMaterielDto>, List<BaseMaterielViewModel>>(input);
                foreach (var item in builds)
                {
                    item.StrIsLeaf = (string)(item.IsLeaf ? L["Warehouse::IsLeaf:NoStandardPart"] : L["Warehouse::IsLeaf:StandardPart"]);
                    if (_requisitionTypeDtos != null && _requisitionTypeDtos.Count > 0)
                    {
                        var requisitionTypeDto = _requisitionTypeDtos.FirstOrDefault(d => d.PicKingTypeCode == item.PicKingTypeCode);
                        if (requisitionTypeDto != null)
                        {
                            item.PicKingName = requisitionTypeDto.Name;
                        }
                    }
                }
                this.gridControl_BaseMateriel.DataSource = builds;
            }
            gridView_BaseMateriel.LoadLayoutString("");
            // The overlay is closed only after the data and layout are in place.
            if (handle != null)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }

        }

        /// <summary>
        /// Approves all selected grid rows whose status is Status.未审核. Rows already in another
        /// status are skipped without notice. Each approval is sent on its own, one after another,
        /// and the whole tree is reloaded at the end. With nothing selected, nothing happens.
        /// </summary>
        private async void barButtonItem13_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            var baseMaterialList = _gridViewHelpService.GetSelectRows<BaseMaterielViewModel>(gridView_BaseMateriel);

            if (baseMaterialList != null && baseMaterialList.Any())
            {
                DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                List<BaseMaterielViewModel> needApproveBaseMaterielVMs = baseMaterialList.Where(d => d.Status == Fentavan.Warehouse.BaseMateriel.Status.未审核).ToList();
                foreach (var item in needApproveBaseMaterielVMs)
                {
                    var updateDto = _objectMapper.Map<BaseMaterielViewModel, BaseMaterielUpdateDto>(item);
                    // The status is set on the DTO, not on the grid model, so the grid shows the
                    // new status only after the reload.
                    updateDto.status = Fentavan.Warehouse.BaseMateriel.Status.已审核;
                    await _baseMaterielAppService.Approve(item.Id, updateDto);
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                await Reload();
                return;
            }

        }

        /// <summary>
        /// Replaces only the displayed text; the stored values are unchanged. Status "1", "2" and
        /// "3" get the UnCheck, Checked and LoseEfficacy texts; any other status value keeps its
        /// default text.
        /// </summary>
        private void gridView_BaseMateriel_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Status" && e.Value != null)
            {
                if (e.Value.ToString() == "1")
                {
                    e.DisplayText = L["Warehouse::Enum:RawMaterialStatus:UnCheck"];
                }
                if (e.Value.ToString() == "2")
                {
                    e.DisplayText = L["Warehouse::Enum:RawMaterialStatus:Checked"];
                }
                if (e.Value.ToString() == "3")
                {
                    e.DisplayText = L["Warehouse::Enum:RawMaterialStatus:LoseEfficacy"];
                }
            }
            // BoardsGrain text comes from key "Optimization::Enum:BoardsGrainType:" plus the
            // value; for example, value 1 reads key "Optimization::Enum:BoardsGrainType:1".
            if (e.Column.FieldName == "BoardsGrain" && e.Value != null)
            {
                e.DisplayText = (string)L[$"Optimization::Enum:BoardsGrainType:" + e.Value.ToString()];
            }

        }

        /// <summary>
        /// Deletes all selected grid rows in one call, identified by Code. It is all or nothing: if
        /// any selected row has Status.已审核, that first row's Code is reported and nothing is
        /// deleted. With nothing selected, only a notification is shown.
        /// </summary>
        private async void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = null;
            var baseMaterialList = _gridViewHelpService.GetSelectRows<BaseMaterielViewModel>(gridView_BaseMateriel);
            try
            {
                if (baseMaterialList != null && baseMaterialList.Any())
                {
                    handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                    //校验是否有选中审核完成的条目
                    if (baseMaterialList.Any(d => d.Status == Fentavan.Warehouse.BaseMateriel.Status.已审核))
                    {
                        // Only the first approved row found is named in the message, even if
                        // several are selected.
                        var data = baseMaterialList.FirstOrDefault(d => d.Status == Fentavan.Warehouse.BaseMateriel.Status.已审核);
                        if (handle != null)
                        {
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                        }
                        ToastNotificationsHelper.ShowNotification(data.Code + (string)L[$"Warehouse::Enum:RawMaterialStatus:Checked"], L["iShare::Notification"]);
                        return;
                    }
                    else
                    {
                        List<string> codes = new List<string>();
                        // Codes are sent in selection order in one DeleteBaseMaterielsInput, so
                        // the service receives the whole batch together.
                        baseMaterialList.ForEach(d => { codes.Add(d.Code); });
                       
                        await _baseMaterielAppService.DeleteBaseMaterielsAsync(new DeleteBaseMaterielsInput() {Codes = codes });
                    }
                    if (handle != null)
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                    }
                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyDeleted"], L["iShare::Notification"]);
                    await Reload();
                    return;
                }
                else
                {
                    ToastNotificationsHelper.ShowNotification(L["Warehouse::NotSelectDatas"], L["iShare::Notification"]);
                    return;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                if (handle != null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }
            }
        }

        /// <summary>
        /// Opens the board import dialog for the focused category, passing its MaterielType,
        /// NodeIndex and Layer. The root (Layer 0) is refused with a notification. The tree is
        /// reloaded whether the dialog returns OK or not.
        /// </summary>
        private async void btnLoadOptimizeBoard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var materielBigKind = treeList1.GetFocusedRow() as MaterielBigKindViewModel;
            string materielType = materielBigKind.MaterielType;
            string nodeIndex = materielBigKind.NodeIndex;
            if (materielBigKind.Layer == 0)
            {
                ToastNotificationsHelper.ShowNotification(L["Warehouse::SelectBaseMaterielNode"], L["iShare::Notification"]);
                return;
            }
            _baseMaterielImportDialog._materielType = materielType;
            _baseMaterielImportDialog._nodeIndex = nodeIndex;
            _baseMaterielImportDialog.MaterielBigKindLeavel = materielBigKind.Layer;
            if (_baseMaterielImportDialog.ShowDialog() == DialogResult.OK)
            {
                await Reload();
            }
            else
            {
                await Reload();
            }
        }

        /// <summary>
        /// Manual reload for the grid ribbon; the overlay covers the whole Reload, including the
        /// tree rebuild and cache refresh.
        /// </summary>
        private async void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            await Reload();
            if (handle != null)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// Passes only the focused category's NodeIndex to the Excel import dialog and reloads only
        /// when it returns OK.
        /// </summary>
        private async void barImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var materielBigKind = treeList1.GetFocusedRow() as MaterielBigKindViewModel;
            string materielType = materielBigKind.MaterielType;
            string nodeIndex = materielBigKind.NodeIndex;
            _baseMaterielExcelImportDialog._nodeIndex = nodeIndex;
            if (_baseMaterielExcelImportDialog.ShowDialog() == DialogResult.OK)
            {
                await Reload();
            }
        }

        /// <summary>
        /// Writes an Excel file that has only headers, for use as an import template. A temporary
        /// grid gets one column for each public property of ExcelBaseMaterielViewModel, in
        /// reflection order, with captions from "Warehouse::BaseMateriel:" plus the property name.
        /// No data source is set, so no rows are written.
        /// </summary>
        private void barExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var modelList = new List<BaseMaterielViewModel>();
                var baseMateriel = new ExcelBaseMaterielViewModel();
                PropertyInfo[] prop = typeof(ExcelBaseMaterielViewModel).GetProperties();
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Excel 文件 (*.xlsx)|*.xlsx|Excel 97-2003 文件 (*.xls)|*.xls";
                sfd.DefaultExt = "xlsx";
                sfd.RestoreDirectory = true;
                sfd.FileName = "BaseMateriels";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    DevExpress.XtraGrid.GridControl grid = new DevExpress.XtraGrid.GridControl();
                    DevExpress.XtraGrid.Views.Grid.GridView view = new DevExpress.XtraGrid.Views.Grid.GridView();
                    // The visible index follows property order, so the first property becomes
                    // column 0 of the exported sheet.
                    int index = 0;
                    foreach (PropertyInfo p in prop)
                    {
                        DevExpress.XtraGrid.Columns.GridColumn column = new DevExpress.XtraGrid.Columns.GridColumn();
                        column.Caption = L["Warehouse::BaseMateriel:" + p.Name];
                        column.FieldName = p.Name;
                        column.Visible = true;
                        column.VisibleIndex = index;
                        view.Columns.Add(column);
                        index++;
                    }
                    grid.MainView = view;
                    grid.ExportXlsx(sfd);
                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                if (handle != null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }
            }
        }

        /// <summary>
        /// Clicking a row toggles its selection, so clicks add up to a multi-row selection. Batch
        /// approve and delete read this selection from gridView_BaseMateriel through GetSelectRows.
        /// </summary>
        private void gridView_BaseMateriel_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (gridView_BaseMateriel.IsRowSelected(e.RowHandle))
            {
                gridView_BaseMateriel.UnselectRow(e.RowHandle);
            }
            else
            {
                gridView_BaseMateriel.SelectRow(e.RowHandle);
            }
        }

        private void ribbonControl1_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the help document without blocking the view. It is sized from this control's width
        /// and the main ribbon's height.
        /// </summary>
        private void btnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var document = new BaseMaterielDocument(this.Width, ribbonControl1.Height) { };
            document.Show(); //显示当前窗体
        }

        /// <summary>
        /// Opens the shared dialog in look mode (_isEdit and _isLook both true) on the focused grid
        /// row. The dialog result is ignored and nothing is saved or reloaded.
        /// </summary>
        private async void btnLook_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var baseMaterielView = this.gridView_BaseMateriel.GetFocusedRow() as BaseMaterielViewModel;
            if (baseMaterielView == null)
                return;
            _baseMaterielDialog.bindingSource_BaseMateriel.DataSource = baseMaterielView;
            _baseMaterielDialog._isEdit = true;
            _baseMaterielDialog._isLook = true;
            _baseMaterielDialog.ShowDialog();
        }

        /// <summary>
        /// Exports the grid as it currently shows its rows to a chosen .xlsx path through
        /// ExportToXlsx. If the grid's data source is not a List of BaseMaterielViewModel, the loop
        /// throws, and the catch shows the exception message.
        /// </summary>
        private async void btnExportData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var modelList = new List<ExcelBaseMaterielViewModel>();
                var baseMateriel = new ExcelBaseMaterielViewModel();
                // Copies the export fields of each grid row into an ExcelBaseMaterielViewModel.
                foreach (var gridRow in this.gridView_BaseMateriel.DataSource as List<BaseMaterielViewModel>)
                {
                    var excelModel = new ExcelBaseMaterielViewModel();
                    excelModel.Code = gridRow.Code;
                    excelModel.Name = gridRow.Name;
                    excelModel.ItemTypeDesc = gridRow.ItemTypeDesc;
                    excelModel.IsSubMaterial = gridRow.IsSubMaterial;
                    excelModel.Length = gridRow.Length;
                    excelModel.MappingName = gridRow.MappingName;
                    excelModel.MeasurementUnits = gridRow.MeasurementUnits;
                    excelModel.MeasurementValue = gridRow.MeasurementValue;
                    excelModel.OutboundMode = gridRow.OutboundMode;
                    excelModel.PicKingTypeCode = gridRow.PicKingTypeCode;
                    excelModel.SafetyStock = gridRow.SafetyStock;
                    excelModel.SafetyWarningNumber = gridRow.SafetyWarningNumber;
                    excelModel.Specifications = gridRow.Specifications;
                    excelModel.Thk = gridRow.Thk;
                    excelModel.UnitName = gridRow.UnitName;
                    excelModel.Width = gridRow.Width;
                    modelList.Add(excelModel);
                }
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Excel 文件 (*.xlsx)|*.xlsx|Excel 97-2003 文件 (*.xls)|*.xls";
                sfd.DefaultExt = "xlsx";
                sfd.RestoreDirectory = true;
                sfd.FileName = "ExPortBaseMateriels";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // The file is written from gridControl_BaseMateriel, so the export reflects
                    // the grid's current columns and rows.
                    gridControl_BaseMateriel.ExportToXlsx(sfd.FileName);
                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                if (handle != null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }
            }
        }
    }
}
