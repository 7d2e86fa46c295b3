/*
 * Lists optimisation settings from IOptimizeSettingAppService a page at a time in a read-only
 * grid, with text filtering, add, edit and delete. Every path ends in Reload, which queries
 * GetListAsync with the filter text and the shared _page, maps the items to
 * OptimizeSettingViewModel rows, relabels the columns and rewrites the navigator text. Add and
 * edit bind an OptimizeSettingViewModel itself to the one OptimizeSettingDialog, after handing the
 * dialog that model's FCodes. Create, edit and delete buttons appear only when their policies are
 * granted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting.ViewModel;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting
{
    /// <summary>
    /// The optimisation settings (ProductionScheduling.Basic.OptimizeSettings): listed a page at a time, queried by text,
    /// added and edited in OptimizeSettingDialog, deleted.
    /// </summary>
    public partial class OptimizeSettingView : XtraUserControl, ITransientDependency
    {
        private readonly IOptimizeSettingAppService _appService;
        private readonly OptimizeSettingDialog _dialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Shared by every Reload: navigator clicks move it, Query sets PageIndex back to 1, and
        /// filter changes alone leave it as it is.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public OptimizeSettingView(IOptimizeSettingAppService appService, OptimizeSettingDialog dialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _dialog = dialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void OptimizeSettingView_Load(object sender, EventArgs e)
        {
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // Each await finishes before the next policy is asked; a denied policy hides its
            // button, while Reload stays as the designer left it.
            btnAdd.Visibility = await Granted("ProductionScheduling.Basic.OptimizeSettings.Create");
            btnEdit.Visibility = await Granted("ProductionScheduling.Basic.OptimizeSettings.Edit");
            btnDelete.Visibility = await Granted("ProductionScheduling.Basic.OptimizeSettings.Delete");
            await Reload();
        }

        /// <summary>
        /// A granted policy maps to Always and a denied one to Never.
        /// </summary>
        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // An empty filter box is sent as null, not as ""; text made only of spaces is sent
            // unchanged.
            var result = await _appService.GetListAsync(new GetOptimizeSettingsInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<OptimizeSettingDto>, BindingList<OptimizeSettingViewModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // For a column with FieldName X the caption key is
                // ProductionScheduling::OptimizeSetting:X, reapplied after every reload.
                column.Caption = L["ProductionScheduling::OptimizeSetting:" + column.FieldName];
            }
            // The formatted record text is used as a localization key itself before it is shown in
            // the navigator.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The button's Tag must be a string naming the paging action; _page is changed first
            // so the following request uses the new position.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // Starts a new query on page 1, so a narrower filter is not read at an offset beyond
            // its results.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = new OptimizeSettingViewModel();
            // The dialog is given FCodes from the same new model that is bound next, so both
            // describe one setting.
            _dialog._fcodes = model.FCodes;
            _dialog.bindingSource_optimizisetting.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result creates and reloads; on cancel the new model is dropped and
                // nothing is sent.
                await _appService.CreateAsync(_objectMapper.Map<OptimizeSettingViewModel, OptimizeSettingCreateDto>(model));
                await Reload();
            }
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is OptimizeSettingViewModel row))
            {
                return;
            }
            // The dialog edits the grid's own row; a cancelled edit is undone by reading the list again.
            var model = row;
            // FCodes is handed over again on every edit, so the dialog works with the focused
            // row's codes rather than those of an earlier call.
            _dialog._fcodes = model.FCodes;
            _dialog.bindingSource_optimizisetting.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await _appService.UpdateAsync(row.Id, _objectMapper.Map<OptimizeSettingViewModel, OptimizeSettingUpdateDto>(model));
            }
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // No focused OptimizeSettingViewModel ends the handler before any prompt; a focused
            // row is deleted only after the user answers Yes.
            if (!(gridView.GetFocusedRow() is OptimizeSettingViewModel row)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _appService.DeleteAsync(row.Id);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
