/*
 * Lists production solution configs a page at a time, filtered by text, in an upper grid, and
 * shows the factory detail lines of the focused config in a lower grid. Reload fetches and binds
 * the current page and then always calls ReloadDetail, which reads whichever row is now focused; a
 * change of focused row also calls ReloadDetail. Editing a config, adding a group rule, and
 * creating or editing a detail line go through injected dialogs that are handed the target object
 * through their fields and binding sources before ShowDialog. For configs and detail lines, the
 * view saves through the app services only when the dialog returns OK. Each ribbon button except
 * reload is hidden unless its policy is granted.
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
using DevExpress.XtraGrid.Views.Base;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.SplitOrder.ProductionSolutionConfigs;
using Fentavan.SplitOrder.ProductionSolutionConfigDetails;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ProductionSolutionConfigs.ViewModels;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ProductionSolutionConfigs
{
    /// <summary>
    /// The production solution configs (SplitOrder.Basic.ProductionSolutionConfigs): listed a page at a time, queried by text, edited in
    /// ProductionSolutionConfigUpdateDialog, given thickness group rules in SolutionConfigGroupRuleDialog and factory lines
    /// (factory, workshops, production lines) in ProductionSolutionConfigDialog, deleted; below them the chosen config's factory lines,
    /// edited in ProductionSolutionConfigDialog and deleted.
    /// </summary>
    public partial class ProductionSolutionConfigView : XtraUserControl, ITransientDependency
    {
        private readonly IProductionSolutionConfigAppService _appService;
        /// <summary>
        /// Each dialog is injected once and reused for every click, so each handler sets the
        /// dialog's fields and binding source again before showing it.
        /// </summary>
        private readonly ProductionSolutionConfigUpdateDialog _dialog;
        private readonly SolutionConfigGroupRuleDialog _groupRuleDialog;
        private readonly ProductionSolutionConfigDialog _detailDialog;
        private readonly IProductionSolutionConfigDetailAppService _detailAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Page position shared by every Reload: navigator clicks change it and the query button
        /// resets it.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public ProductionSolutionConfigView(IProductionSolutionConfigAppService appService, ProductionSolutionConfigUpdateDialog dialog, SolutionConfigGroupRuleDialog groupRuleDialog, ProductionSolutionConfigDialog detailDialog, IProductionSolutionConfigDetailAppService detailAppService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _dialog = dialog;
            _groupRuleDialog = groupRuleDialog;
            _detailDialog = detailDialog;
            _detailAppService = detailAppService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void ProductionSolutionConfigView_Load(object sender, EventArgs e)
        {
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnGroupRule.InitImageAndLanguage("SplitOrder::Permission:ProductionSolutionConfigRules", L);
            btnCreateDetail.InitImageAndLanguage("SplitOrder::Permission:CreateDetail", L);
            btnEditDetail.InitImageAndLanguage("SplitOrder::Permission:EditDetail", L);
            btnDeleteDetail.InitImageAndLanguage("SplitOrder::Permission:DeleteDetail", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // Each of the six buttons is shown only when its own policy is granted, and all six
            // checks finish before the first Reload.
            btnEdit.Visibility = await Granted("SplitOrder.Basic.ProductionSolutionConfigs.Edit");
            btnGroupRule.Visibility = await Granted("SplitOrder.Basic.ProductionSolutionConfigs.ProductionSolutionConfigRules");
            btnCreateDetail.Visibility = await Granted("SplitOrder.Basic.ProductionSolutionConfigs.CreateDetail");
            btnEditDetail.Visibility = await Granted("SplitOrder.Basic.ProductionSolutionConfigs.EditDetail");
            btnDeleteDetail.Visibility = await Granted("SplitOrder.Basic.ProductionSolutionConfigs.DeleteDetail");
            btnDelete.Visibility = await Granted("SplitOrder.Basic.ProductionSolutionConfigs.Delete");
            await Reload();
        }

        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // A blank filter box is sent as null rather than as an empty string.
            var result = await _appService.GetListAsync(new GetProductionSolutionConfigsInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<ProductionSolutionConfigDto>, BindingList<ProductionSolutionConfigViewModel>>(result.Items);
            // Captions are set after binding, keyed by field name, so a column with field name X
            // looks up SplitOrder::ProductionSolutionConfig:X.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["SplitOrder::ProductionSolutionConfig:" + column.FieldName];
            }
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
            // The detail grid is refreshed after the main grid is bound, so it follows the row
            // focused in the newly bound data.
            await ReloadDetail();
        }

        private async Task ReloadDetail()
        {
            // With no focused config, as on an empty page, the lower grid is bound to an empty
            // list instead of keeping the previous config's lines.
            var config = gridView.GetFocusedRow() as ProductionSolutionConfigViewModel;
            // Lines are requested for the focused config's Id with MaxResultCount 1000, and each
            // returned item's ProductionSolutionConfigDetail is taken out before mapping to view
            // models.
            gridControlDetail.DataSource = config == null ? new BindingList<ProductionSolutionConfigDetailViewModel>()
                : _objectMapper.Map<List<ProductionSolutionConfigDetailDto>, BindingList<ProductionSolutionConfigDetailViewModel>>((await _detailAppService.GetListAsync(new GetProductionSolutionConfigDetailsInput { ProductionSolutionConfigId = config.Id, MaxResultCount = 1000 }))
                    .Items.Select(x => x.ProductionSolutionConfigDetail).ToList());
            // Detail captions use the Factory prefix, so a column with field name X looks up
            // SplitOrder::Factory:X.
            foreach (GridColumn column in gridViewDetail.Columns.ToList())
            {
                column.Caption = L["SplitOrder::Factory:" + column.FieldName];
            }
        }

        /// <summary>
        /// Moving focus in the upper grid refreshes the lower grid for the newly focused config.
        /// </summary>
        private async void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            await ReloadDetail();
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked navigator button's Tag names the paging action applied to _page before
            // the page is fetched.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new query starts from page 1, whatever page was open before.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is ProductionSolutionConfigViewModel model))
            {
                return;
            }
            // The dialog edits the grid's own row; a cancelled edit is undone by reading the list again.
            _dialog.bindingSource_PorductionSolutionConfig.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                // Only OK sends the edited row, mapped to the update DTO, under that row's Id.
                await _appService.UpdateAsync(model.Id, _objectMapper.Map<ProductionSolutionConfigViewModel, ProductionSolutionConfigUpdateDto>(model));
            }
            await Reload();
        }

        private void btnGroupRule_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is ProductionSolutionConfigViewModel model))
            {
                return;
            }
            // The dialog checks the new rule against the config's rules and stores it itself.
            _groupRuleDialog._IsEdit = false;
            // _IsEdit false marks this as a new rule, and the config Id goes both to _configId and
            // to the new view model bound to the dialog.
            _groupRuleDialog._configId = model.Id;
            _groupRuleDialog.bindingSource_ProductionSolutionConfigDetailViewModel.DataSource = new ProductionSolutionConfigGroupRuleViewModel { ProductionSolutionConfigId = model.Id };
            // The dialog's result is not checked, and neither grid is reloaded afterwards.
            _groupRuleDialog.ShowDialog();
        }

        private async void btnCreateDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is ProductionSolutionConfigViewModel model))
            {
                return;
            }
            // The dialog checks the line and leaves saving it to its caller.
            var detail = new ProductionSolutionConfigDetailViewModel { ProductionSolutionConfigId = model.Id };
            // The dialog's field and its binding source get the same new object, so what the user
            // fills in is what gets mapped and created.
            _detailDialog._productionSolutionConfigDetailViewModel = detail;
            _detailDialog.bindingSource.DataSource = detail;
            if (_detailDialog.ShowDialog() == DialogResult.OK)
            {
                // Only OK creates the line and reloads the lower grid; a cancel leaves nothing to
                // undo because the new object was never added to the grid.
                await _detailAppService.CreateAsync(_objectMapper.Map<ProductionSolutionConfigDetailViewModel, ProductionSolutionConfigDetailCreateDto>(detail));
                await ReloadDetail();
            }
        }

        private async void btnEditDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Editing and deleting lines act on the focused row of the lower grid, not on the
            // config above it.
            if (!(gridViewDetail.GetFocusedRow() is ProductionSolutionConfigDetailViewModel detail))
            {
                return;
            }
            // The dialog edits the grid's own row and checks its stored production lines; a cancelled edit is undone by
            // reading the lines again.
            _detailDialog._productionSolutionConfigDetailViewModel = detail;
            _detailDialog.bindingSource.DataSource = detail;
            if (_detailDialog.ShowDialog() == DialogResult.OK)
            {
                // Only OK sends the edited line, mapped to the update DTO, under the line's own
                // Id.
                await _detailAppService.UpdateAsync(detail.Id, _objectMapper.Map<ProductionSolutionConfigDetailViewModel, ProductionSolutionConfigDetailUpdateDto>(detail));
            }
            await ReloadDetail();
        }

        private async void btnDeleteDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens unless a line is focused and the user answers Yes.
            if (!(gridViewDetail.GetFocusedRow() is ProductionSolutionConfigDetailViewModel detail)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _detailAppService.DeleteAsync(detail.Id);
            // Only the lower grid is reloaded, and the config page above is left as it is.
            await ReloadDetail();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is ProductionSolutionConfigViewModel model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // After a config is deleted, Reload fetches the page again and, through ReloadDetail,
            // the lines of whichever config is then focused.
            await _appService.DeleteAsync(model.Id);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
