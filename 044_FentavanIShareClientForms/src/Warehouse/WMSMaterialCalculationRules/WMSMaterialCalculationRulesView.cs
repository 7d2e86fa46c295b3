/*
 * Shows the material calculation rules used for WMS pre-occupancy in a read-only grid and lets the
 * user add, edit, delete and reload them from ribbon buttons. The constructor stores the injected
 * services and a single shared dialog, builds the designer controls, then starts InitData, which
 * localizes the buttons and column captions before the first Reload. Reload asks the app service
 * for rules with IsWMSPreOccupancy set, maps the DTOs to view models and binds them to the grid.
 * The add, edit and delete handlers call the service and then Reload, so after a change the grid
 * shows the list as the service returns it.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.MaterialCalculation.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Properties;
using Fentavan.SplitOrder.MaterialCalculationRules;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Warehouse.WMSMaterialCalculationRules
{
    public partial class WMSMaterialCalculationRulesView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// One dialog instance serves both add and edit; each handler sets its binding source and
        /// _IsEdit before showing it.
        /// </summary>
        WMSMaterialCalculationRuleDialog _wMSMaterialCalculationRuleDialog;

        readonly IObjectMapper _objectMapper;
        readonly ILocalizationConfiguration L;
        readonly IMaterialCalculationRulesAppService _materialCalculationRulesAppService;

        public WMSMaterialCalculationRulesView(
            IObjectMapper objectMapper,
            ILocalizationConfiguration l,
            IMaterialCalculationRulesAppService materialCalculationRulesAppService,
            WMSMaterialCalculationRuleDialog wMSMaterialCalculationRuleDialog)
        {
            _wMSMaterialCalculationRuleDialog = wMSMaterialCalculationRuleDialog;
            _materialCalculationRulesAppService = materialCalculationRulesAppService;
            _objectMapper = objectMapper;
            L = l;

            InitializeComponent();
            // InitData is not awaited, so the constructor returns at its first await and the grid
            // fills in later.
            InitData();
        }

        #region Init
        private async Task InitData()
        {
            this.Controls.SetControlsStyle();
            btnAddRule.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEditRule.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDeleteRule.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);

            // Captions are looked up by FieldName. For example, the OccupancyType column gets the
            // key "SplitOrder::MaterialCalculationRule:OccupancyType", which replaces the
            // designer's placeholder caption.
            foreach (var item in gridView_MaterialCalculationRule.Columns.ToList())
            {
                item.Caption = (string)L[$"SplitOrder::MaterialCalculationRule:{item.FieldName}"];
            }

            await Reload();
        }
        #endregion
        #region Method
        private async Task Reload()
        {
            // Only rules flagged for WMS pre-occupancy are requested; the add handler sets the
            // same flag so new rules appear in this list.
            GetMaterialCalculationRulesInput getMaterialCalculationRulesInput = new GetMaterialCalculationRulesInput() { IsWMSPreOccupancy=true };
            var dtoList = await _materialCalculationRulesAppService.GetMaterialCalculationRulesForWMSAsync(getMaterialCalculationRulesInput);
            var vmList = _objectMapper.Map<List<MaterialCalculationRuleDto>, List<MaterialCalculationRuleViewModel>>(dtoList);
            gridControl_MaterialCalculationRule.DataSource = vmList;
            // Runs after every rebind, including the reloads that follow add, edit and delete.
            gridView_MaterialCalculationRule.LoadLayoutString();
        }
        #endregion
        #region 事件
        private async void btnDeleteRule_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The type pattern both rejects a missing focused row and gives the typed view model
            // whose Id is deleted.
            if (!(gridView_MaterialCalculationRule.GetFocusedRow() is MaterialCalculationRuleViewModel viewModel)) { return; }
            await _materialCalculationRulesAppService.DeleteAsync(viewModel.Id);
            await Reload();
        }

        private async void btnAddRule_ItemClick(object sender, ItemClickEventArgs e)
        {
            var viewModel = new MaterialCalculationRuleViewModel();
            _wMSMaterialCalculationRuleDialog._IsEdit = false;
            _wMSMaterialCalculationRuleDialog.bindingSource_WMSMaterialCalculationRule.DataSource = viewModel;
            if (_wMSMaterialCalculationRuleDialog.ShowDialog() == DialogResult.OK)
            {
                // A rule is allowed once per OccupancyType, checked against the rows currently
                // bound. If the grid already holds a rule of type X, adding another X shows the
                // message and returns before CreateAsync.
                var gridDataSource = this.gridView_MaterialCalculationRule.DataSource as List<MaterialCalculationRuleViewModel>;
                var CreateVM = _wMSMaterialCalculationRuleDialog.bindingSource_WMSMaterialCalculationRule.DataSource as MaterialCalculationRuleViewModel;
                if (gridDataSource.Any(d=>d.OccupancyType==CreateVM.OccupancyType))
                {
                    XtraMessageBox.Show(string.Format("已存在{0}过滤规则", L[$"SplitOrder::Enum:PreOccupancyType:{CreateVM.OccupancyType.ToString()}"]));
                    return;
                }

                MaterialCalculationRuleCreateDto createDto = _objectMapper.Map<MaterialCalculationRuleViewModel, MaterialCalculationRuleCreateDto>(CreateVM);
                // The flag is set after mapping so the new rule belongs to the set that Reload
                // queries.
                createDto.IsWMSPreOccupancy = true;
                await _materialCalculationRulesAppService.CreateAsync(createDto);
                await Reload();
            }
        }

        private async void btnEditRule_ItemClick(object sender, ItemClickEventArgs e)
        {
            var item = gridView_MaterialCalculationRule.GetFocusedRow() as MaterialCalculationRuleViewModel;
            if (item == null) { return; }

            // The focused row's own view model is handed to the dialog, and its Id is used for the
            // update call.
            _wMSMaterialCalculationRuleDialog.bindingSource_WMSMaterialCalculationRule.DataSource = item;
            _wMSMaterialCalculationRuleDialog._materialCalculationRuleViewModel = item;
            _wMSMaterialCalculationRuleDialog._IsEdit = true;
            if (_wMSMaterialCalculationRuleDialog.ShowDialog() == DialogResult.OK)
            {
                var UpdateVM = _wMSMaterialCalculationRuleDialog.bindingSource_WMSMaterialCalculationRule.DataSource as MaterialCalculationRuleViewModel;
                MaterialCalculationRuleUpdateDto updateDto = _objectMapper.Map<MaterialCalculationRuleViewModel, MaterialCalculationRuleUpdateDto>(UpdateVM);
                await _materialCalculationRulesAppService.UpdateAsync(item.Id, updateDto);
                await Reload();
            }
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The overlay is used only for a manual reload, not for the reloads run after add,
            // edit or delete.
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            await Reload();
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
        }

        private void gridView_MaterialCalculationRule_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // OccupancyType values are shown as localized enum text keyed by the value's name;
            // other columns keep their default text.
            if (e.Column.FieldName == "OccupancyType")
            {
                e.DisplayText = (string)L[$"SplitOrder::Enum:PreOccupancyType:{e.Value.ToString()}"];
            }
        }
        #endregion
        #region View
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base control's cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
