/*
 * Lists engine parameter sets a page at a time, filtered by the search box and sorted by
 * ParameterName, and lets the user edit the focused set in a shared dialog or delete it. Every
 * handler ends in Reload, which queries with the current filter and page state, maps the DTOs to
 * view models, re-captions the columns and updates the navigator text. The paging state lives in
 * one field that the navigator buttons and the search button change before Reload reads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.EngineParameterSettings;
using Fentavan.Optimization.EngineSettings;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    /// <summary>
    /// The optimisation engine's parameter sets (Optimization.OptimizeEngineParameterSetup), as its APS twin
    /// OptimizeEngineApsParameterSetupView has the APS ones: listed a page at a time by name, queried by text, edited in
    /// ParameterSettingDialog, deleted unless an engine setting optimises with the set.
    /// </summary>
    public partial class MultiParameterSetting : XtraUserControl, ITransientDependency
    {
        private readonly IEngineParameterSettingsAppService _appService;
        private readonly IEngineSettingsAppService _engineSettingsAppService;
        private readonly ParameterSettingDialog _dialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Shared paging state: it keeps its position between reloads until the navigator or the
        /// search button changes it.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public MultiParameterSetting(IEngineParameterSettingsAppService appService, IEngineSettingsAppService engineSettingsAppService, ParameterSettingDialog dialog, IObjectMapper objectMapper, ILocalizationConfiguration l)
        {
            _appService = appService;
            _engineSettingsAppService = engineSettingsAppService;
            _dialog = dialog;
            _objectMapper = objectMapper;
            L = l;
            InitializeComponent();
            // The navigator can only be set up after InitializeComponent has created gridControl.
            gridControl.SetNavigator();
        }

        private async void MultiParameterSetting_Load(object sender, EventArgs e)
        {
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            await Reload();
        }

        private async Task Reload()
        {
            // An empty search box is sent as null instead of an empty string, and the current page
            // in _page is applied to the query.
            var result = await _appService.GetListAsync(new GetEngineParameterSettingsInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text, Sorting = "ParameterName" }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<EngineParameterSettingDto>, List<EngineParameterSettingViewModel>>(result.Items);
            // Captions are reset on every reload from the key prefix plus each field name, so a
            // field without a matching key shows whatever the localizer returns for it. The column
            // list is copied before the loop.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["Optimization::OptimizeEngineParameterSetup:" + column.FieldName];
            }
            // The record text is built from the current page and the server's total count, then
            // passed through the localizer again.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked button's Tag names the paging action, and it moves the page before the
            // reload reads it.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new search starts again from the first page, so it does not keep the page index
            // from the previous filter.
            _page.PageIndex = 1;
            await Reload();
        }

        /// <summary>
        /// The dialog writes its editors into the set on Save (and renames it on Save As); the set is stored with the
        /// name and intelligent-parameters flag it had, by which the server finds the one it replaces.
        /// </summary>
        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is EngineParameterSettingViewModel model))
            {
                return;
            }
            // Read before the dialog opens, because the dialog changes this same model object.
            var oldName = model.ParameterName;
            var oldIntelligentParameters = model.IntelligentParameters;
            // This field is static, so it is set again before every ShowDialog call.
            ParameterSettingDialog.operate = "Update";
            _dialog.engineParameterSettingViewModel = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await _appService.UpdateEngineParameterAsync(_objectMapper.Map<EngineParameterSettingViewModel, EngineParameterSettingDto>(model), oldIntelligentParameters, oldName);
            }
            // The grid reloads whether the dialog was confirmed or cancelled.
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is EngineParameterSettingViewModel model))
            {
                return;
            }
            var engineSettings = await _engineSettingsAppService.GetListAsync(new GetEngineSettingsInput());
            // A set is blocked from deletion when any returned engine setting points to it through
            // AutoOptimizationParam. This check runs before the user is asked to confirm.
            if (engineSettings.Items.Any(s => s.AutoOptimizationParam == model.Id))
            {
                XtraMessageBox.Show(L["Optimization::ProhibitDeletingParametersUse"]);
                return;
            }
            if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _appService.DeleteAsync(model.Id);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Keeps the current page and filter text.
            await Reload();
        }
    }
}
