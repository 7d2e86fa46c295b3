/*
 * Every action here ends in Reload, which reads the filter box and the shared _page, fetches the
 * engine list from the app service, maps the rows to view models and re-captions the grid. Control
 * enters from Load, the Query button, the grid's navigator buttons and the ribbon's Add, Edit,
 * Delete and Reload buttons. Edit and Delete act only on the focused row and do nothing when no
 * row is focused.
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
using Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.ImportFileSettings;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting
{
    /// <summary>
    /// The engine's workpiece list import settings (Optimization.OptimizeImportWorkpieceListParameters): listed a page at a
    /// time, queried by text, added and edited in EngineImportFileSettingDialog (which saves the setting with its
    /// columns), deleted. The dialog is created as Add or Edit asks for it, since it takes the engine optimisation service.
    /// </summary>
    public partial class EngineImportFileSettingView : XtraUserControl, ITransientDependency
    {
        private readonly IImportFileSettingAppService _appService;
        private readonly IServiceProvider _serviceProvider;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// One PagedModel lives as long as the view, so the page the navigator moved to is kept
        /// across reloads and dialog saves.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public EngineImportFileSettingView(IImportFileSettingAppService appService, IServiceProvider serviceProvider, IObjectMapper objectMapper, ILocalizationConfiguration l)
        {
            _appService = appService;
            _serviceProvider = serviceProvider;
            _objectMapper = objectMapper;
            L = l;
            InitializeComponent();
            // This runs after InitializeComponent, because gridControl exists only once that has
            // built it.
            gridControl.SetNavigator();
        }

        private async void EngineImportFileSettingView_Load(object sender, EventArgs e)
        {
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // Captions are set before the first fetch, so the grid is never shown with
            // untranslated buttons.
            await Reload();
        }

        private async Task Reload()
        {
            // An empty filter box is sent as null rather than as an empty string.
            var result = await _appService.GetEngineListAsync(new GetImportFileSettingsInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<EngineImportFileSettingDto>, List<EngineImportFileSettingViewModel>>(result.Items);
            // Columns are re-captioned on every reload because the data source is reassigned each
            // time; the key is "Optimization::" plus the field name, so a FieldName of "Width" is
            // looked up as "Optimization::Width".
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["Optimization::" + column.FieldName];
            }
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The pressed button's Tag is handed to _page as a string, and Reload then fetches
            // whatever page _page now points at.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new query restarts at page 1, so a narrower result is not asked for from a page
            // past its end.
            _page.PageIndex = 1;
            await Reload();
        }

        /// <summary>The dialog builds a new setting when it is given none, and edits the one it is given.</summary>
        private async Task OpenDialog(EngineImportFileSettingViewModel model)
        {
            // A fresh dialog is resolved from the service provider on each open and disposed when
            // it closes.
            using (var dialog = _serviceProvider.GetRequiredService<EngineImportFileSettingDialog>())
            {
                dialog.engineImportFileSettingView = model;
                // The grid is reloaded only on OK, so a cancelled dialog leaves the list
                // unchanged.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    await Reload();
                }
            }
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            await OpenDialog(null);
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView.GetFocusedRow() is EngineImportFileSettingViewModel model)
            {
                await OpenDialog(model);
            }
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Because of the short-circuit, the confirmation is shown only when a row is focused,
            // and any answer other than Yes returns.
            if (!(gridView.GetFocusedRow() is EngineImportFileSettingViewModel model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // If the delete throws, the exception leaves this async void handler and the grid is
            // not reloaded.
            await _appService.DeleteAsync(model.Id);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
