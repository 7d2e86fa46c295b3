/*
 * Lists dispatched vehicles a page at a time and lets permitted users change a vehicle's freight
 * or delete it. Load localizes the controls, hides the freight and delete buttons when their
 * policies are not granted, and then loads the first page. Every action ends in Reload, which
 * reads the shared _page state and the filter box, binds mapped view models to the grid, and
 * localizes the captions and navigator text again. Freight changes are made on the focused row's
 * own view model in the injected ModifyFreightDialog. The update DTO is sent only when the dialog
 * returns OK.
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
using Fentavan.Shipment.DispatchVehicles;
using Fentavan.iShare.Client.Forms.Shipment.ViewModels;

namespace Fentavan.iShare.Client.Forms.Shipment.DispatchVehicles
{
    /// <summary>
    /// The dispatched vehicles (Shipment.DispatchVehicles): listed a page at a time, queried by text, their freight and fees modified in ModifyFreightDialog, deleted.
    /// </summary>
    public partial class DispatchVehicleView : XtraUserControl, ITransientDependency
    {
        private readonly IDispatchVehiclesAppService _appService;
        /// <summary>
        /// One dialog instance serves every freight change; each use only rebinds its binding
        /// source.
        /// </summary>
        private readonly ModifyFreightDialog _modifyFreightDialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging state shared by every reload: navigator clicks move it through Actions, and Query
        /// resets its index.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public DispatchVehicleView(IDispatchVehiclesAppService appService, ModifyFreightDialog modifyFreightDialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _modifyFreightDialog = modifyFreightDialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            // Must follow InitializeComponent, which creates the gridControl.
            gridControl.SetNavigator();
        }

        private async void DispatchVehicleView_Load(object sender, EventArgs e)
        {
            btnModifyFreight.InitImageAndLanguage("Shipment::ModifyFreight", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // Only these two buttons depend on permissions; reload and query keep their designer
            // visibility.
            btnModifyFreight.Visibility = await Granted("Shipment.DispatchVehicles.ModifyFreight");
            btnDelete.Visibility = await Granted("Shipment.DispatchVehicles.Delete");
            await Reload();
        }

        /// <summary>
        /// Granted policies give Always and denied ones give Never, so a denied action is hidden
        /// rather than disabled.
        /// </summary>
        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // The page request combines the filter with _page; result.TotalCount is used only for
            // the navigator text.
            var result = await _appService.GetListAsync(new GetDispatchVehiclesInput { FilterText = FilterText }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<DispatchVehicleDto>, BindingList<DispatchVehicleViewModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Runs after binding, so it captions the columns the grid holds for the new list;
                // FieldName Status would use the key Shipment::Status.
                column.Caption = L["Shipment::" + column.FieldName];
            }
            // The record format is localized, filled through the paging state's ToString with the
            // total, and the result is looked up in L again.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private string FilterText => string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text;

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // A button Tag that is not a string throws on this cast before any reload.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // Returns to page 1 so a changed filter is read from its start.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnModifyFreight_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Without a focused view model row there is nothing to change, and no reload happens.
            if (!(gridView.GetFocusedRow() is DispatchVehicleViewModel model))
            {
                return;
            }
            // The dialog edits the grid's own row; a cancelled edit is undone by reading the list again.
            _modifyFreightDialog.bindingSource.DataSource = model;
            if (_modifyFreightDialog.ShowDialog() == DialogResult.OK)
            {
                // The whole row is mapped to the update DTO and sent under its Id, so the dialog's
                // changes travel with the row's other values.
                await _appService.UpdateAsync(model.Id, _objectMapper.Map<DispatchVehicleViewModel, DispatchVehicleUpdateDto>(model));
            }
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The || short-circuits, so confirmation is asked only when a row is focused; any
            // answer but Yes cancels.
            if (!(gridView.GetFocusedRow() is DispatchVehicleViewModel model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // Deletes by Id, then reloads so the row and the record count update.
            await _appService.DeleteAsync(model.Id);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
