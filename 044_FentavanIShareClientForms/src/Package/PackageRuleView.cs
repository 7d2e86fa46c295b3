/*
 * Shows the package rules a page at a time in the upper grid and the focused rule's details in the
 * lower grid, with ribbon buttons that add, edit and delete rules and add and edit details through
 * two injected dialogs. Changes to the rule list go through Reload, which fetches a page using the
 * filter box and the shared paging state, rebinds the upper grid, relabels its columns, sets the
 * navigator's record text and then refreshes the details. Changes to details call only
 * ReloadDetail, as does every focus change in the upper grid. On load, button visibility is set
 * from permission policies before the first Reload.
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
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.Package.PackageRuleDetails;
using Fentavan.Package.PackageRules;
using Fentavan.iShare.Client.Forms.Package.PackageRules;
using Fentavan.iShare.Client.Forms.Package.ViewModels;

namespace Fentavan.iShare.Client.Forms.Package
{
    /// <summary>
    /// The package rules (Package.Basic.PackageRules): listed a page at a time, queried by text, added and edited in
    /// PackageRuleDialog, deleted; below them the chosen rule's details, added and edited in PackageRuleDetailDialog.
    /// </summary>
    public partial class PackageRuleView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// The two dialogs are injected once and reused for every add and edit; each use points the
        /// dialog's binding source at the record being worked on.
        /// </summary>
        private readonly IPackageRuleAppService _appService;
        private readonly PackageRuleDialog _dialog;
        private readonly IPackageRuleDetailAppService _detailAppService;
        private readonly PackageRuleDetailDialog _detailDialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging state shared by the navigator handler, the query button and Reload: Paged applies
        /// it to each list request, Actions moves it, and ToString builds the navigator text from
        /// it.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public PackageRuleView(IPackageRuleAppService appService, PackageRuleDialog dialog, IPackageRuleDetailAppService detailAppService, PackageRuleDetailDialog detailDialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _dialog = dialog;
            _detailAppService = detailAppService;
            _detailDialog = detailDialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            // The navigator's buttons raise ButtonClick, whose string Tag is passed to the paging
            // state in gridControl_EmbeddedNavigator_ButtonClick.
            gridControl.SetNavigator();
        }

        private async void PackageRuleView_Load(object sender, EventArgs e)
        {
            // Captions and images come from localization keys; the query button and label are set
            // directly from L.
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnAddDetail.InitImageAndLanguage("Package::Permission:CreateDetail", L);
            btnEditDetail.InitImageAndLanguage("Package::Permission:EditDetail", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // A policy that is not granted hides its button rather than disabling it; Reload has
            // no policy check and always stays visible.
            btnAdd.Visibility = await Granted("Package.Basic.PackageRules.Create");
            btnEdit.Visibility = await Granted("Package.Basic.PackageRules.Edit");
            btnDelete.Visibility = await Granted("Package.Basic.PackageRules.Delete");
            btnAddDetail.Visibility = await Granted("Package.Basic.PackageRules.CreateDetail");
            btnEditDetail.Visibility = await Granted("Package.Basic.PackageRules.EditDetail");
            // The first list is fetched only after every visibility check has been awaited in
            // turn.
            await Reload();
        }

        /// <summary>
        /// A granted policy maps to Always and any other answer to Never.
        /// </summary>
        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // An empty box is sent as null rather than an empty string; text of only spaces is
            // sent as typed.
            var result = await _appService.GetListAsync(new GetPackageRulesInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            // The grid's rows become these mapped view models, which the edit and delete buttons
            // later read back through GetFocusedRow.
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<PackageRuleDto>, BindingList<PackageRuleViewModel>>(result.Items);
            // Captions are set after each bind, so newly bound columns are relabelled too.
            Caption(gridView);
            // The localized format is filled by the paging state with the total count, and the
            // result is looked up in L once more before it becomes the navigator's text.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
            // Details are refreshed last, from whichever row the new list leaves focused.
            await ReloadDetail();
        }

        private void Caption(GridView view)
        {
            // ToList takes a snapshot of the columns; each caption key is "Package::" plus the
            // field name, so a column bound to Id is labelled L["Package::Id"].
            foreach (GridColumn column in view.Columns.ToList())
            {
                column.Caption = L["Package::" + column.FieldName];
            }
        }

        private async Task ReloadDetail()
        {
            // With an empty page no row is focused, rule is null and the lower grid gets an empty
            // list without a server call.
            var rule = gridView.GetFocusedRow() as PackageRuleViewModel;
            // Details are fetched for the focused rule's Id in one request of at most 1000 items,
            // with no paging.
            gridControlDetail.DataSource = rule == null ? new BindingList<PackageRuleDetailViewModel>()
                : _objectMapper.Map<IReadOnlyList<PackageRuleDetailDto>, BindingList<PackageRuleDetailViewModel>>((await _detailAppService.GetListAsync(new GetPackageRuleDetailsInput { PackageRuleId = rule.Id, MaxResultCount = 1000 })).Items);
            Caption(gridViewDetail);
        }

        private async void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Keeps the lower grid on the details of whichever rule now has focus.
            await ReloadDetail();
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked button's Tag decides how the paging state moves before the page is
            // fetched again.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new query starts at page 1, since the old page index may lie beyond the filtered
            // results.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A fresh view model is bound to the dialog and mapped to a create DTO only on OK; a
            // cancelled add discards it without a reload.
            var model = new PackageRuleViewModel();
            _dialog.bindingSource.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await _appService.CreateAsync(_objectMapper.Map<PackageRuleViewModel, PackageRuleCreateDto>(model));
                await Reload();
            }
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Without a focused rule the button does nothing.
            if (!(gridView.GetFocusedRow() is PackageRuleViewModel model))
            {
                return;
            }
            // The dialog edits the grid's own row; a cancelled edit is undone by reading the list again.
            _dialog.bindingSource.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                // The edited row is mapped to an update DTO and sent with the row's own Id.
                await _appService.UpdateAsync(model.Id, _objectMapper.Map<PackageRuleViewModel, PackageRuleUpdateDto>(model));
            }
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletion needs both a focused rule and a Yes answer; with no row the confirmation is
            // never shown.
            if (!(gridView.GetFocusedRow() is PackageRuleViewModel model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // After the delete, Reload refetches the page and the details of the row that then has
            // focus.
            await _appService.DeleteAsync(model.Id);
            await Reload();
        }

        private async void btnAddDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is PackageRuleViewModel rule))
            {
                return;
            }
            // The dialog binds the detail's fields; its rule expression is the filter it builds.
            var model = new PackageRuleDetailViewModel { PackageRuleId = rule.Id };
            _detailDialog.bindingSource.DataSource = model;
            // The dialog is shared, so its filter is cleared to keep an expression from its last
            // use out of the new detail.
            _detailDialog.filterControl1.FilterString = null;
            if (_detailDialog.ShowDialog() == DialogResult.OK)
            {
                // The rule expression is read from the filter control only on OK; the detail is
                // tied to the focused rule through the PackageRuleId set above.
                model.RuleExpression = _detailDialog.filterControl1.FilterString;
                await _detailAppService.CreateAsync(_objectMapper.Map<PackageRuleDetailViewModel, PackageRuleDetailCreateDto>(model));
                // Only the details are refetched, as the rule list is unchanged.
                await ReloadDetail();
            }
        }

        private async void btnEditDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Works on the lower grid's focused detail; with none the button does nothing.
            if (!(gridViewDetail.GetFocusedRow() is PackageRuleDetailViewModel model))
            {
                return;
            }
            // The dialog edits the grid's own row; a cancelled edit is undone by reading the details again.
            _detailDialog.bindingSource.DataSource = model;
            // The filter control starts from the detail's stored expression.
            _detailDialog.filterControl1.FilterString = model.RuleExpression;
            if (_detailDialog.ShowDialog() == DialogResult.OK)
            {
                // The expression is written back into the row before mapping, so the update
                // carries both the bound fields and the filter.
                model.RuleExpression = _detailDialog.filterControl1.FilterString;
                await _detailAppService.UpdateAsync(model.Id, _objectMapper.Map<PackageRuleDetailViewModel, PackageRuleDetailUpdateDto>(model));
            }
            // Details are refetched whether the dialog ended with OK or not.
            await ReloadDetail();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reload keeps the current page and the text now in the filter box.
            await Reload();
        }
    }
}
