/*
 * Drives a raw-material maintenance screen built from three linked DevExpress grids. The left grid
 * lists normal base materials, the upper-right grid shows the supplier quotations of the focused
 * material, and the lower-right grid shows the quotation history of the focused quotation. Setup
 * starts from the Load event: it localizes captions, hides ribbon buttons whose policy is not
 * granted, and calls Reload, which fills the material grid and two caches (all quotations and all
 * suppliers). Focus changes cascade left to right, and each handler clears the grids to its right
 * before fetching rows for the new focus. Ribbon actions call app services and then mostly run
 * Reload so the grid and the caches match the server again.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Warehouse.BaseMateriel.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.RawMaterial;
using Fentavan.iShare.Client.Forms.Warehouse.RawMaterial.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.SupplierQuotation.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.SupplierQuotationHistory.ViewModels;
using Fentavan.Warehouse.BaseMateriel;
using Fentavan.Warehouse.MaterielBigKind;
using Fentavan.Warehouse.RawMaterials;
using Fentavan.Warehouse.Supplier;
using Fentavan.Warehouse.SupplierQuotation;
using Fentavan.Warehouse.SupplierQuotationHistory;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Warehouse.RawMaterial
{
    /// <summary>
    /// 原材料信息
    /// </summary>
    public partial class RawMaterialView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private BaseMaterialBindSupplierDialog _baseMaterialBindSupplierDialog;
        private readonly ISupplierAppService _supplierAppService;
        private readonly ISupplierQuotationHistoryAppService _supplierQuotationHistoryAppService;
        /// <summary>
        /// Injected dialog instances are kept for the control's lifetime and reused on every click.
        /// Public fields set on them before ShowDialog therefore carry over between uses unless a
        /// handler overwrites them.
        /// </summary>
        private AddBaseMaterielSupplierDialog _addBaseMaterielSupplierDialog;
        private readonly ISupplierQuotationAppService _supplierQuotationAppService;
        private readonly IBaseMaterielAppService _baseMaterielAppService;
        private readonly IMaterielBigKindAppService _materielBigKindAppService;
        private RawMaterialDialog _rawMaterialDialog;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Localization lookup used as an indexer throughout, e.g. L["iShare::Notification"]
        /// supplies the title of every toast.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private IRawMaterialsAppService _rawMaterialsAppService;
        private CUObjectDialog _dialog;
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// Holds every quotation returned for an empty material-code filter and is refreshed by
        /// Reload. gridView_RowStyle reads it on each row paint to shade materials that have no
        /// quotation, so it must be filled before the material grid draws rows.
        /// </summary>
        private System.Collections.Generic.List<SupplierQuotationDto> _supplierQuotations;
        /// <summary>
        /// Supplier list cached by Reload and used only to fill SupplierName on quotation rows by
        /// matching SupplierCode. Quotations whose code is not in this list keep the name the
        /// mapper produced.
        /// </summary>
        private List<SupplierDto> _supplierDtos;

        /// <summary>
        /// Receives every service and dialog through constructor injection; ITransientDependency
        /// lets the ABP container create this control, so each resolution gets its own instance.
        /// </summary>
        public RawMaterialView(
            IObjectMapper objectMapper
            , ILocalizationConfiguration l
            , IRawMaterialsAppService rawMaterialsAppService
            , CUObjectDialog dialog
            , IPageConfigurationAppService pageConfigurationAppService
            , IApplicationConfigurationProvider applicationConfigurationProvider
            , IAddDynamicButtonService addDynamicButtonService
            , RawMaterialDialog rawMaterialDialog
            , IMaterielBigKindAppService materielBigKindAppService
            , IBaseMaterielAppService baseMaterielAppService
            , ISupplierQuotationAppService supplierQuotationAppService
            , AddBaseMaterielSupplierDialog addBaseMaterielSupplierDialog
            , ISupplierQuotationHistoryAppService supplierQuotationHistoryAppService
            , ISupplierAppService supplierAppService
            , BaseMaterialBindSupplierDialog baseMaterialBindSupplierDialog
            )
        {
            _baseMaterialBindSupplierDialog = baseMaterialBindSupplierDialog;
            _supplierAppService = supplierAppService;
            _supplierQuotationHistoryAppService = supplierQuotationHistoryAppService;
            _addBaseMaterielSupplierDialog = addBaseMaterielSupplierDialog;
            _supplierQuotationAppService = supplierQuotationAppService;
            _baseMaterielAppService = baseMaterielAppService;
            _materielBigKindAppService = materielBigKindAppService;
            _rawMaterialDialog = rawMaterialDialog;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _dialog = dialog;
            _objectMapper = objectMapper;
            _pageConfigurationAppService = pageConfigurationAppService;
            L = l;
            _rawMaterialsAppService = rawMaterialsAppService;
            _addDynamicButtonService = addDynamicButtonService;
            // Designer setup runs after the fields are assigned and wires the Load event, which
            // does the asynchronous initialization, so no service call happens during
            // construction.
            InitializeComponent();
        }

        /// <summary>
        /// 加载数据绑定控件
        /// </summary>
        public async Task InitDataBindLoadAsync()
        {
            // Tags the shared create/update dialog with a module, a field and a localized title.
            _dialog.ModuleName = "Warehouse";
            _dialog.FieldName = "RawMaterials";
            _dialog.Text = L["Warehouse::Permission:RawMaterials"];
            // Each ribbon item takes its caption from a localization key through the shared
            // InitImageAndLanguage extension. These keys only choose text; whether a button is
            // visible is decided further down by policy checks.
            this.btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            this.btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            this.btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            this.barButtonItem2.InitImageAndLanguage("iShare::Permission:Search", L);
            this.btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            this.btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            this.barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);

            this.btn_AddSupplier.InitImageAndLanguage("Warehouse::Permission:BindSupplier", L);
            this.btn_UnbindSupplier.InitImageAndLanguage("Warehouse::Permission:UnbindSupplier", L);
            this.barReject.InitImageAndLanguage("iShare::Permission:Reject", L);
            this.btnHelp.InitImageAndLanguage("iShare::Permission:Help2", L);

            this.barBtnImport.InitImageAndLanguage("Warehouse::Permission:Import", L);
            this.barbtnExport.InitImageAndLanguage("Warehouse::Permission:Export", L);
            this.btnTakeDown.InitImageAndLanguage("Warehouse::Permission:TakeDown", L);

            //加载动态按钮
            this.btnHelp.Caption = "";
            // Extra customize buttons are appended to the single ribbon page. The help button's
            // caption was blanked just before this, so it shows only its image in the far-aligned
            // group.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(this.ribbonPage2);

            //列名的本地化
            #region  列名的本地化
            foreach (var column in this.gridView.Columns.ToList())
            {
                // The caption key is a prefix plus the bound field, e.g. the column bound to
                // "SafetyStock" gets L["Warehouse::BaseMateriel:SafetyStock"]. Renaming a
                // FieldName therefore also changes which translation is looked up.
                column.Caption = L["Warehouse::BaseMateriel:" + column.FieldName];
            }
            foreach (var column in this.gridView_Supplier.Columns.ToList())
            {
                // The generic key is set first and then replaced for specific fields. For "Price"
                // the caption ends up as L["Warehouse::CurrentPrice"] rather than
                // L["Warehouse::SupplierQuotations:Price"]; fields without an override keep the
                // generic key.
                column.Caption = L["Warehouse::SupplierQuotations:" + column.FieldName];
                if (column.FieldName == "Price")
                {
                    column.Caption = L["Warehouse::CurrentPrice"];
                }
                if (column.FieldName == "TaxRate")
                {
                    column.Caption = L["Warehouse::CurrentTaxRate"];
                }
                if (column.FieldName == "TaxRatePrice")
                {
                    column.Caption = L["Warehouse::CurrentTaxRatePrice"];
                }
                if (column.FieldName == "PurchaseProportion")
                {
                    column.Caption = L["Warehouse::CurrentPurchaseProportion"];
                }
                if (column.FieldName == "OrderCycle")
                {
                    column.Caption = L["Warehouse::CurrentOrderCycle"];
                }
                if (column.FieldName == "IsMasterSupplier")
                {
                    // IsMasterSupplier takes its caption from a key in the Permission namespace
                    // instead of the quotation prefix.
                    column.Caption = L["Warehouse::Permission:MasterSupplier"];
                }
            }
            //审核
            this.btn_Audit.InitImageAndLanguage("Warehouse::BaseMateriel:Approval", L);
            foreach (var column in this.gridView_supplierquotationHistoty.Columns.ToList())
            {
                // Same two-step scheme as the quotation grid, with History-prefixed overrides so
                // the two price grids can be told apart side by side. For example, "TaxRate" ends
                // as L["Warehouse::HistoryTaxRate"].
                column.Caption = L["Warehouse::SupplierQuotationHistorys:" + column.FieldName];
                if (column.FieldName == "Price")
                {
                    column.Caption = L["Warehouse::HistoryPrice"];
                }
                if (column.FieldName == "TaxRate")
                {
                    column.Caption = L["Warehouse::HistoryTaxRate"];
                }
                if (column.FieldName == "TaxRatePrice")
                {
                    column.Caption = L["Warehouse::HistoryTaxRatePrice"];
                }
                if (column.FieldName == "PurchaseProportion")
                {
                    column.Caption = L["Warehouse::HistoryPurchaseProportion"];
                }
                if (column.FieldName == "OrderCycle")
                {
                    column.Caption = L["Warehouse::HistoryOrderCycle"];
                }
            }


            #endregion
            // Group panel titles replace the designer's fixed texts with localized ones for all
            // three grids.
            this.gridView_Supplier.GroupPanelText = L["Warehouse::CurrentMaterialQuotation"];
            this.gridView.GroupPanelText = L["Warehouse::BaseMateriel"];
            this.gridView_supplierquotationHistoty.GroupPanelText = L["Warehouse::HistoricalMaterialQuotation"];
            // The shared read-only extension is applied to the material grid only. The quotation
            // grids keep their designer options, where the history view is already read-only.
            this.gridView.OptionsReadOnly();
            // Each policy check maps a granted policy to Always and anything else to Never, e.g. a
            // user without "Warehouse.RawMaterials.Edit" does not see the edit button. The checks
            // run one after another, each awaited.
            this.btnEdit.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.RawMaterials.Edit") == true) ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnDelete.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.RawMaterials.Delete") == true) ? BarItemVisibility.Always : BarItemVisibility.Never;

            this.btn_AddSupplier.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.RawMaterials.AddSupplier") == true) ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btn_UnbindSupplier.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.RawMaterials.UnbindSupplier") == true) ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btn_Audit.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.RawMaterials.Audit") == true) ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.barReject.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.RawMaterials.Reject") == true) ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.barbtnExport.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.RawMaterials.Export") == true) ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnTakeDown.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.RawMaterials.TakeDown") == true) ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnImport.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.RawMaterials.Import") == true) ? BarItemVisibility.Always : BarItemVisibility.Never;
            //加载页面自定义配置
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("Warehouse.RawMaterials");
            await BindTreeListNodes();
            // Reload itself calls LoadLayoutString on the material grid, so the saved
            // configuration must be applied after it. Swapping these two lines would let Reload's
            // call replace the user's stored layout.
            await this.Reload();
            // A missing page configuration or a null Config falls back to string.Empty.
            this.gridView.LoadLayoutString(_pageConfigurationDto?.Config ?? string.Empty);
            this.gridView_Supplier.LoadLayoutString(string.Empty);
            this.gridView_supplierquotationHistoty.LoadLayoutString(string.Empty);
            this.gridView.DrawRowIndicator(45);
        }

        private async Task BindTreeListNodes()
        {
        }

        /// <summary>
        /// 重新加载表格
        /// </summary>
        private async Task Reload()
        {
            // Suppliers load first so later handlers have a current list for name lookups. The
            // quotation cache is replaced on every reload, even when no materials come back.
            _supplierDtos = await _supplierAppService.GetSuppliersAsync();

            _supplierQuotations = await _supplierQuotationAppService.GetSupplierQuotationsForBaseMaterielCodeAsync(string.Empty);
            // A null condition asks the service for base materials without an item-code filter.
            var dtos = await _baseMaterielAppService.GetBaseMaterielsForConditionItemCodeAsyn(null);

            // Filtering and sorting run only when the service returned at least one material;
            // otherwise the result goes straight to the mapper.
            if (dtos != null && dtos.Any())
            {

                // Only NormalMaterial entries reach the grid, sorted ascending by status so rows
                // with the same approval state sit together.
                dtos = dtos.Where(d => d.BaseMaterielType == BaseMaterielType.NormalMaterial).ToList();
                dtos = dtos.OrderBy(d => d.status).ToList();
                _supplierQuotations = await _supplierQuotationAppService.GetSupplierQuotationsForBaseMaterielCodeAsync(string.Empty);
            }

            // The filtered list is mapped to view models and bound as the material grid's data
            // source, replacing the previous list.
            List<BaseMaterielViewModel> rawMaterialViewModels = _objectMapper.Map<List<BaseMaterielDto>, List<BaseMaterielViewModel>>(dtos);
            gridControl1.DataSource = rawMaterialViewModels;
            // Both grid layouts are reset after each reload, which is why a caller that wants the
            // saved layout has to apply it afterwards.
            this.gridView.LoadLayoutString(string.Empty);
            this.gridView_Supplier.LoadLayoutString(string.Empty);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Acts on the focused row only; when that row is not a material view model, the
            // handler ends quietly.
            BaseMaterielViewModel rawMaterialViewModel = this.gridView.GetFocusedRow() as BaseMaterielViewModel;
            if (rawMaterialViewModel == null) { return; }
            //询问是否删除
            if (rawMaterialViewModel != null && XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Deletes by Id and then runs Reload, so the grid and the quotation cache drop the
                // removed material.
                await _baseMaterielAppService.DeletetAsync(rawMaterialViewModel.Id);
                await Reload();
            }
        }

        private async void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Edit targets the focused material and opens the shared supplier dialog in edit mode.
            BaseMaterielViewModel rowDatas = gridView.GetFocusedRow() as BaseMaterielViewModel;

            if (rowDatas == null)
            {
                ToastNotificationsHelper.ShowNotification(L["Warehouse::Permission:PleaseCheckMaterial"], L["iShare::Notification"]);
                return;
            }

            List<string> materialsCodes = new List<string>();
            materialsCodes.Add(rowDatas.Code);
            if (materialsCodes.Count() > 1)
            {
                ToastNotificationsHelper.ShowNotification(L["Warehouse::Permission:OnlyOneMaterialCanSelected"], L["iShare::Notification"]);
                return;
            }
            // The bind handler uses the same dialog instance, so _baseMaterielCode,
            // _baseMaterielCodes and _IsEditSupplier = true are set on each call. This stops a
            // previous bind from leaking its codes or mode into this edit.
            _addBaseMaterielSupplierDialog._baseMaterielCode = materialsCodes.FirstOrDefault();
            _addBaseMaterielSupplierDialog._baseMaterielCodes = materialsCodes;
            _addBaseMaterielSupplierDialog._IsEditSupplier = true;
            if (_addBaseMaterielSupplierDialog.ShowDialog() == DialogResult.OK)
            {
                // After OK, only the quotation grid is refilled for the focused material, with
                // names taken from the cached supplier list. The material grid and the history
                // grid are not reloaded here.
                var data = gridView.GetFocusedRow() as BaseMaterielViewModel;
                var dtos = await _supplierQuotationAppService.GetSupplierQuotationsForBaseMaterielCodeAsync(data.Code);
                List<SupplierQuotationViewModel> supplierQuotationViewModels = _objectMapper.Map<List<SupplierQuotationDto>, List<SupplierQuotationViewModel>>(dtos);
                supplierQuotationViewModels.ForEach(d =>
                {
                    // Linear match on SupplierCode; if codes repeat, the first supplier in the
                    // cached list wins.
                    var supplierDto = _supplierDtos.FirstOrDefault(v => d.SupplierCode == v.SupplierCode);
                    if (supplierDto != null)
                    {
                        d.SupplierName = supplierDto.SupplierName;
                    }
                });
                gridControl_Supplier.DataSource = supplierQuotationViewModels;
            }
        }

        /// <summary>
        /// 刷新表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Manual refresh that re-reads suppliers, quotations and materials in the same order
            // as initialization.
            await Reload();
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //显示过滤表单
            foreach (GridColumn column in this.gridView.Columns.ToList())
            {
                // The return inside the loop means only the first column in gridView.Columns is
                // passed to ShowFilterEditor. With no columns, the loop body never runs and
                // nothing opens.
                this.gridView.ShowFilterEditor(column);
                return;
            }
        }

        /// <summary>
        /// 保存布局
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //保存布局
            await _pageConfigurationAppService.SavePageConfigAsync(
                new PageConfigurationCreateOrUpdateDto
                {
                    RouteKey = "Warehouse.RawMaterials",
                    Config = this.gridView.GetLayoutString()
                }
                );
            // Only the material grid's layout is serialized, and it is stored under
            // "Warehouse.RawMaterials", the same key InitDataBindLoadAsync reads. The notice
            // appears only after the save call returns without throwing.
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        /// <summary>
        /// 恢复布局
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //恢复为默认布局
            await _pageConfigurationAppService.DeletePageConfigAsync("Warehouse.RawMaterials");
            // Deleting the stored configuration affects the next InitDataBindLoadAsync; the grid
            // on screen keeps its current layout until then.
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
        }

        private async void RawMaterialView_Load(object sender, EventArgs e)
        {
            // Load starts the whole asynchronous setup; since the handler is async void,
            // initialization keeps running after the handler returns to the message loop.
            await this.InitDataBindLoadAsync();
        }

        /// <summary>
        /// 当前聚焦的行工数改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void gridView_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // Both right-hand grids are cleared first. They stay empty when the new focus is not a
            // material row, and they do not show the previous material's data while quotations
            // load.
            gridControl_Supplier.DataSource = null;
            gridControl2.DataSource = null;
            BaseMaterielViewModel entity = gridView.GetFocusedRow() as BaseMaterielViewModel;
            if (entity == null) { return; }
            // Quotations are fetched per material code on each focus change instead of being
            // filtered from the _supplierQuotations cache.
            var dtos = await _supplierQuotationAppService.GetSupplierQuotationsForBaseMaterielCodeAsync(entity.Code);
            List<SupplierQuotationViewModel> supplierQuotationViewModels = _objectMapper.Map<List<SupplierQuotationDto>, List<SupplierQuotationViewModel>>(dtos);
            supplierQuotationViewModels.ForEach(d =>
            {
                var supplierDto = _supplierDtos.FirstOrDefault(v => d.SupplierCode == v.SupplierCode);
                if (supplierDto != null)
                {
                    d.SupplierName = supplierDto.SupplierName;
                }

            });
            gridControl_Supplier.DataSource = supplierQuotationViewModels;
            // The quotation grid's layout is reset after every rebind.
            this.gridView_Supplier.LoadLayoutString(string.Empty);
        }

        /// <summary>
        /// 绑定供应商
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btn_AddSupplier_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Binding is driven by selection, not focus, so several materials can be bound in one
            // dialog run. gridView_RowClick toggles rows in and out of that selection.
            var selectRows = gridView.GetSelectedRows();
            // A single negative handle means the only selected row is not a data row, such as a
            // group row, and it is rejected like an empty selection.
            if (selectRows != null && selectRows.Count() == 1 && selectRows[0] < 0)
            {
                ToastNotificationsHelper.ShowNotification(L["Warehouse::Permission:PleaseCheckMaterial"], L["iShare::Notification"]);
                return;
            }

            if (!selectRows.Any())
            {
                ToastNotificationsHelper.ShowNotification(L["Warehouse::Permission:PleaseCheckMaterial"], L["iShare::Notification"]);
                return;
            }
            List<string> codes = new List<string>();
            selectRows.ToList().ForEach(x =>
            {
                // Each selected handle becomes its material code, e.g. selected handles 0 and 3
                // yield the codes of the first and fourth rows in view order.
                var entity = gridView.GetRow(x) as BaseMaterielViewModel;
                codes.Add(entity.Code);
            });
            // _IsEditSupplier is set back to false because the shared dialog may still hold true
            // from btnEdit_ItemClick.
            _addBaseMaterielSupplierDialog._baseMaterielCodes = codes;
            _addBaseMaterielSupplierDialog._IsEditSupplier = false;
            // Reload runs only on OK, so a cancelled dialog leaves the grid, the caches and the
            // row shading as they were.
            if (_addBaseMaterielSupplierDialog.ShowDialog() == DialogResult.OK)
            {
                await Reload();
            }
        }

        /// <summary>
        /// 解绑供应商
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btn_UnbindSupplier_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The quotation rows come from the list bound by the focus or edit handler; while that
            // grid has no data source, the handler does nothing.
            var entity = gridView.GetFocusedRow() as BaseMaterielViewModel;
            var rows = gridView_Supplier.DataSource as List<SupplierQuotationViewModel>;
            if (rows == null) { return; }
            // An approved material whose quotation grid holds exactly one row cannot have it
            // unbound. The check counts the whole list, not the selected rows.
            if (rows.Count == 1 && entity.Status == Status.已审核)
            {
                ToastNotificationsHelper.ShowNotification(L["Warehouse::NotSupportOnlyOneSupplierUnBInd"], L["iShare::Notification"]);
                return;
            }
            // Selected quotation rows become the Ids to unbind; gridView_Supplier_RowClick toggles
            // which rows are selected.
            var selectRows = gridView_Supplier.GetSelectedRows();
            if (selectRows.Any())
            {
                if (XtraMessageBox.Show(L["Warehouse::IsUnbindSupplier"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes) { return; }
                // The overlay covers the control during the service call and is closed on both the
                // success path and the exception path.
                var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                UnBindBaseMaterielSupplierQuotationInput input = new UnBindBaseMaterielSupplierQuotationInput();
                input.Ids = new List<Guid>();
                try
                {
                    selectRows.ToList().ForEach(x =>
                    {
                        var supplier = gridView_Supplier.GetRow(x) as SupplierQuotationViewModel;
                        input.Ids.Add(supplier.Id);
                    });
                    // All selected quotation Ids go in one request, and Reload then refreshes the
                    // material grid and both caches.
                    await _baseMaterielAppService.UnBindMaterielQuotationsAsync(input);
                    await Reload();
                    if (handle != null)
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }
                catch (Exception ex)
                {
                    // Any failure from the service or from the reload is shown as a message box
                    // with the exception text.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    if (handle != null)
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }
            }
            else
            {
                ToastNotificationsHelper.ShowNotification(L["Warehouse::Permission:PleaseSelectSupplierQuotationInformationUnbind"], L["iShare::Notification"]);
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btn_Audit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = null;
            // Audit works on the focused material only; it is wrapped in a one-item list so the
            // loop and the batch input handle it.
            var selectMateriel = gridView.GetFocusedRow() as BaseMaterielViewModel;
            if (selectMateriel == null)
            {
                ToastNotificationsHelper.ShowNotification(L["Warehouse::Permission:PleaseCheckMaterial"], L["iShare::Notification"]);
                return;
            }
            try
            {
                List<BaseMaterielViewModel> rows = new List<BaseMaterielViewModel>();
                rows.Add(selectMateriel);
                // Confirmation is asked before any check; answering No leaves the method with no
                // request sent.
                if (selectMateriel != null && XtraMessageBox.Show(L["iShare::IsHaveAudit"], L["iShare::Actions"], MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    GetBaseMaterielsInput input = new GetBaseMaterielsInput();
                    input.BaseMateriels = new List<BaseMaterielDto>();
                    foreach (var data in rows.ToList())
                    {
                        // Quotations are fetched before the validation checks. Each failed check
                        // returns from the whole method, so no update is sent unless every check
                        // passes.
                        var dtos = await _supplierQuotationAppService.GetSupplierQuotationsForBaseMaterielCodeAsync(data.Code);

                        // Checks run in this order: measurement unit present, measurement value
                        // non-null and non-zero, not already approved, at least one quotation, and
                        // purchase proportions totalling exactly 100.
                        if (string.IsNullOrWhiteSpace(data.MeasurementUnits))
                        {
                            ToastNotificationsHelper.ShowNotification(L["Warehouse::NoMeasurementUnits"], L["iShare::Notification"]);
                            return;
                        }
                        if (data.MeasurementValue == null || data.MeasurementValue == 0)
                        {
                            ToastNotificationsHelper.ShowNotification(L["Warehouse::NoMeasurementValue"], L["iShare::Notification"]);
                            return;
                        }
                        if (data.Status == Status.已审核)
                        {
                            ToastNotificationsHelper.ShowNotification(data.Code + L["已审核"], L["iShare::Notification"]);
                            return;
                        }
                        if (dtos == null || !dtos.Any())
                        {
                            if (handle != null)
                            {
                                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                            }
                            ToastNotificationsHelper.ShowNotification(L["Warehouse::BaseMaterileNotBindSupplier"], L["iShare::Notification"]);
                            return;
                        }
                        // Proportions are summed across all quotations of the material and must
                        // total exactly 100. Quotations of 60 and 50 give 110 and show the maximum
                        // message, 60 and 30 give 90 and show the minimum message, and 60 and 40
                        // pass.
                        decimal PurchaseProportionCount = dtos.Sum(d => d.PurchaseProportion);
                        if (PurchaseProportionCount > 100)
                        {
                            if (handle != null)
                            {
                                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                            }
                            ToastNotificationsHelper.ShowNotification(data.Code + L["Warehouse::PurchaseProportionIsMax"], L["iShare::Notification"]);
                            return;
                        }
                        if (PurchaseProportionCount < 100)
                        {
                            if (handle != null)
                            {
                                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                            }
                            ToastNotificationsHelper.ShowNotification(data.Code + L["Warehouse::PurchaseProportionIsMin"], L["iShare::Notification"]);
                            return;
                        }

                        // The status is changed on the grid's own view model before mapping, so
                        // the DTO sent to UpdateBaseMaterielInfoAsync carries the approved status.
                        data.Status = Status.已审核;
                        var updateDto = _objectMapper.Map<BaseMaterielViewModel, BaseMaterielDto>(data);
                        input.BaseMateriels.Add(updateDto);
                    }
                    // The batch update is sent once after the loop. Reload follows, so the row is
                    // re-sorted and recoloured by its new status.
                    await _baseMaterielAppService.UpdateBaseMaterielInfoAsync(input);
                    await Reload();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                if (handle != null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }
            }
        }

        /// <summary>
        /// 当前供应商报价单聚焦改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void gridView_Supplier_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // The history grid is cleared first, so it stays empty when no quotation row is
            // focused, e.g. after the quotation grid's data source was set to null.
            gridControl2.DataSource = null;
            SupplierQuotationViewModel entity = gridView_Supplier.GetFocusedRow() as SupplierQuotationViewModel;
            if (entity == null) { return; }
            // History is looked up by the quotation's ItemCode and SupplierCode pair; the input
            // also gets a freshly generated UserId on each call.
            var dtos = await _supplierQuotationHistoryAppService.GetSupplierQuotationHistorysAsync(new GetSupplierQuotationHistoryInput { ItemCode = entity.ItemCode, SupplierCode = entity.SupplierCode, UserId = Guid.NewGuid() });

            // Mapped rows are ordered newest first by CreateSupplierQuotaionTime, so the latest
            // quotation appears at the top before any user sort.
            List<SupplierQuotationHistoryViewModel> supplierQuotationHistoryViewModels = _objectMapper.Map<List<SupplierQuotationHistoryDto>, List<SupplierQuotationHistoryViewModel>>(dtos).OrderByDescending(d => d.CreateSupplierQuotaionTime).ToList();
            gridControl2.DataSource = supplierQuotationHistoryViewModels;
            this.gridView_supplierquotationHistoty.LoadLayoutString(string.Empty);
        }

        /// <summary>
        /// 原材料表格行样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are not data rows, e.g. group rows, so they get no shading.
            if (e.RowHandle < 0)
            { return; }
            // The Code cell is read through the column named "Code"; a blank code leaves the row
            // unshaded.
            string code = gridView.GetRowCellValue(e.RowHandle, gridView.Columns["Code"])?.ToString();
            if (string.IsNullOrWhiteSpace(code))
            {
                return;
            }
            // Shading relies on the _supplierQuotations cache from the last Reload rather than a
            // per-row call. A material bound after that reload therefore stays shaded until the
            // next one.
            List<SupplierQuotationDto> supplierQuotation = _supplierQuotations.Where(c => c.ItemCode == code).ToList();
            // Materials without any matching quotation get a pale red background, which marks them
            // as bound to no supplier.
            if (supplierQuotation == null || !supplierQuotation.Any())
            { e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 193, 193); }
        }

        /// <summary>
        /// 原材料表格行单元格样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0)
            { return; }
            // Only the Status cell is recoloured. The test compares its displayed text with
            // localized strings, so the colour depends on that text matching those translations
            // exactly.
            if (e.Column.FieldName == "Status")
            {
                var text = gridView.GetRowCellDisplayText(e.RowHandle, gridView.Columns["Status"]);
                // Text equal to the unchecked translation turns red, and text equal to the
                // lose-efficacy translation takes the second colour; other statuses keep the
                // default appearance.
                if (text == L["Warehouse::Enum:StockCheckStatus:Unchecked"])
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
                if (text == L["Warehouse::Enum:RawMaterialStatus:LoseEfficacy"])
                {
                    e.Appearance.ForeColor = System.Drawing.Color.FromArgb(255,226,182);
                }
            }
        }
        /// <summary>
        /// 打回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void barReject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = null;
            // Reject acts on the focused material and is refused when that material is already
            // unapproved.
            var selectMateriel = gridView.GetFocusedRow() as BaseMaterielViewModel;
            if (selectMateriel == null)
            {
                ToastNotificationsHelper.ShowNotification(L["Warehouse::Permission:PleaseCheckMaterial"], L["iShare::Notification"]);
                return;
            }
            try
            {
                if (selectMateriel.Status == Status.未审核)
                {
                    ToastNotificationsHelper.ShowNotification(L["Warehouse::Enum:ReturnOrder:0"], L["iShare::Notification"]);
                    return;
                }
                if (XtraMessageBox.Show(L["iShare::Permission:Reject"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes) { return; }

                // The status is reset on the view model, which is then mapped to an update DTO and
                // saved by Id; Reload refreshes the grid afterwards.
                selectMateriel.Status = Status.未审核;
                BaseMaterielUpdateDto updateBaseMateriel = _objectMapper.Map<BaseMaterielViewModel, BaseMaterielUpdateDto>(selectMateriel);
                await _baseMaterielAppService.UpdateAsync(selectMateriel.Id, updateBaseMateriel);
                await Reload();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                if (handle != null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }
            }
        }

        /// <summary>
        /// 原材料表格行选中/取消行选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            // Clicking a row flips its selection state, and the resulting selection is what
            // btn_AddSupplier_ItemClick reads.
            if (gridView.IsRowSelected(e.RowHandle))
            {
                gridView.UnselectRow(e.RowHandle);
            }
            else
            {
                gridView.SelectRow(e.RowHandle);
            }
        }

        /// <summary>
        /// 当前供应商报价表格行选中/取消行选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_Supplier_RowClick(object sender, RowClickEventArgs e)
        {
            // Same toggle on the quotation grid; the selection it builds is what
            // btn_UnbindSupplier_ItemClick turns into Ids.
            if (gridView_Supplier.IsRowSelected(e.RowHandle))
            {
                gridView_Supplier.UnselectRow(e.RowHandle);
            }
            else
            {
                gridView_Supplier.SelectRow(e.RowHandle);
            }
        }

        /// <summary>
        /// 帮助
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The help window is sized from this control's width and the ribbon's height and shown
            // modeless, so the screen stays usable while it is open.
            RawMaterialDocument form = new RawMaterialDocument(this.Width, this.ribbonControl2.Height);
            form.Show();
        }

        /// <summary>
        /// Wired to the Import ribbon item. The bind-supplier dialog does the import work, and
        /// Reload runs only when that dialog closes with OK.
        /// </summary>
        private async void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_baseMaterialBindSupplierDialog.ShowDialog() == DialogResult.OK)
            {
                await Reload();
            }
        }

        private async void barbtnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The overlay is shown before the save dialog and closed in finally, which covers
            // cancel, success and failure alike.
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                BaseMaterialBindSupplier model = new BaseMaterialBindSupplier();
                // Columns come from the public properties of BaseMaterialBindSupplier by
                // reflection, minus IsError, so adding a property to that type adds a column to
                // the export.
                var properties = typeof(BaseMaterialBindSupplier).GetProperties().Where(d => d.Name != "IsError").ToArray();
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Excel 文件 (*.xlsx)|*.xlsx|Excel 97-2003 文件 (*.xls)|*.xls";
                sfd.DefaultExt = "xlsx";
                sfd.RestoreDirectory = true;
                sfd.FileName = L["Warehouse::BaseMateriel:BaseMaterialBindSupplier"];

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // A throwaway grid is built in memory with one column per property and
                    // localized captions keyed "Warehouse::BaseMaterialBindSupplier:" plus the
                    // property name. No data source is assigned, so the workbook carries the
                    // column layout only.
                    DevExpress.XtraGrid.GridControl GC = new DevExpress.XtraGrid.GridControl();
                    DevExpress.XtraGrid.Views.Grid.GridView gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
                    var index = 0;
                    foreach (var item in properties)
                    {
                        DevExpress.XtraGrid.Columns.GridColumn column = new DevExpress.XtraGrid.Columns.GridColumn();
                        column.Caption = L["Warehouse::BaseMaterialBindSupplier:" + item.Name];
                        column.FieldName = item.Name;
                        column.Visible = true;
                        // Column order follows the order in which reflection returned the
                        // properties, e.g. the third property becomes the third column.
                        column.VisibleIndex = index;
                        gridView.Columns.Add(column);
                        index++;
                    }
                    GC.MainView = gridView;
                    // Writes to the path chosen in the save dialog; the success toast shows only
                    // if the export does not throw.
                    GC.ExportXlsx(sfd);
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
        /// 下架
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnTakeDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = null;
            try
            {
                // Take-down sends the focused material, mapped to a BaseMaterielDto, after the
                // user confirms.
                var selectMateriel = gridView.GetFocusedRow() as BaseMaterielViewModel;
                if (selectMateriel == null)
                {
                    ToastNotificationsHelper.ShowNotification(L["Warehouse::Permission:PleaseCheckMaterial"], L["iShare::Notification"]);
                    return;
                }

                var selectSupplierDto = _objectMapper.Map<BaseMaterielViewModel, BaseMaterielDto>(selectMateriel);
                if (XtraMessageBox.Show(L["Warehouse::confirmTakeDown"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes) { return; }

                await _baseMaterielAppService.TakeDownBaseMaterielAsync(selectSupplierDto);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // Reload sits in finally, so it runs on every exit: the no-selection return, the
                // declined confirmation, success, and after an error message.
                await Reload();
                if (handle != null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }
            }
        }
    }
}
