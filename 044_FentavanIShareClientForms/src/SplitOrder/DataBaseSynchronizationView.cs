/*
 * Shows the database sync publishes as a paged grid that can be filtered by text, with ribbon
 * buttons to edit, delete and reload. Edit and Delete are shown only when the current user holds
 * the matching policy, and that check runs once, on load. Every action ends in Reload, which
 * fetches the current page with the filter, maps the DTOs into view models and relabels the
 * columns and navigator.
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
using Fentavan.SplitOrder.DatabaseSyncPublishes;
using Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization;
using Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.ViewModels;

namespace Fentavan.iShare.Client.Forms.SplitOrder
{
    /// <summary>
    /// The database synchronisation publishes (SplitOrder.DatabaseSyncPublishes): listed a page at a time, queried by text, edited in
    /// PublicationDatabaseDialog, deleted.
    /// </summary>
    public partial class DataBaseSynchronizationView : XtraUserControl, ITransientDependency
    {
        private readonly IDatabaseSyncPublishesAppService _appService;
        /// <summary>
        /// One injected dialog instance is reused for every edit; its binding source and Type are
        /// set again before each ShowDialog.
        /// </summary>
        private readonly PublicationDatabaseDialog _dialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging state shared by Reload, the navigator handler and the query button, kept for the
        /// life of the view.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public DataBaseSynchronizationView(IDatabaseSyncPublishesAppService appService, PublicationDatabaseDialog dialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _dialog = dialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void DataBaseSynchronizationView_Load(object sender, EventArgs e)
        {
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // A policy that is not granted gives Never, which hides the button entirely instead of
            // disabling it.
            btnEdit.Visibility = await Granted("SplitOrder.DatabaseSyncPublishes.Edit");
            btnDelete.Visibility = await Granted("SplitOrder.DatabaseSyncPublishes.Delete");
            await Reload();
        }

        /// <summary>
        /// A granted policy maps to Always and anything else to Never.
        /// </summary>
        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // An empty filter box is sent as null, and the shared page state is applied through
            // Paged.
            var result = await _appService.GetListAsync(new GetDatabaseSyncPublishesInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<DatabaseSyncPublishDto>, BindingList<DatabaseSyncPublishViewModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Caption keys are the prefix plus the FieldName, e.g. a FieldName of Name looks
                // up "SplitOrder::DatabaseSyncPublish:Name".
                column.Caption = L["SplitOrder::DatabaseSyncPublish:" + column.FieldName];
            }
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The button's Tag string selects the paging step on _page before the list is fetched
            // again.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new query starts again from page 1.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no focused row, or a row of another type, nothing happens.
            if (!(gridView.GetFocusedRow() is DatabaseSyncPublishViewModel model))
            {
                return;
            }
            // The dialog edits the grid's own row; a cancelled edit is undone by reading the list again.
            _dialog.bindingSource.DataSource = model;
            // Type is set before Init, so Init runs with the dialog already in edit mode.
            _dialog.Type = "edit";
            _dialog.Init();
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result maps the edited row to an update DTO and sends it under the
                // row's Id.
                await _appService.UpdateAsync(model.Id, _objectMapper.Map<DatabaseSyncPublishViewModel, DatabaseSyncPublishUpdateDto>(model));
            }
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deleting needs both a focused row and a Yes to the confirmation; without either, the
            // service is not called.
            if (!(gridView.GetFocusedRow() is DatabaseSyncPublishViewModel model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // The record is deleted by its Id, and Reload then removes it from the grid.
            await _appService.DeleteAsync(model.Id);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
