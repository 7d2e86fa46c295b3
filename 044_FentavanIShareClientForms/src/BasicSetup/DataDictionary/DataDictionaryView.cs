/*
 * Lists data dictionaries from IDataDictionaryAppService in a read-only DevExpress grid, one page
 * at a time, with an optional text filter. On load it localises the captions, shows Init and
 * Delete only to users granted the matching policy, and then fetches the first page. Every action
 * ends in Reload, which combines the shared _page state with the filter box and sends them to
 * GetListAsync. It then maps the returned DTOs to view models, rebinds the grid, and relabels the
 * columns and the navigator text. Query sets _page back to page 1 before reloading; navigator
 * clicks change _page through its Actions method.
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
using Fentavan.Dictionary.DataDictionaries;
using Fentavan.iShare.Client.Forms.BasicSetup.ViewModels;

namespace Fentavan.iShare.Client.Forms.BasicSetup
{
    /// <summary>
    /// The data dictionaries (Dictionary.Basic.DataDictionaries): listed a page at a time, queried by text, deleted, or the
    /// system dictionaries initialised by the server.
    /// </summary>
    public partial class DataDictionaryView : XtraUserControl, ITransientDependency
    {
        private readonly IDataDictionaryAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging state shared by every Reload, so the page survives delete, init and reload clicks
        /// until a query or navigator click changes it.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public DataDictionaryView(IDataDictionaryAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            // Called after InitializeComponent, because gridControl exists only once that has run.
            gridControl.SetNavigator();
        }

        private async void DataDictionaryView_Load(object sender, EventArgs e)
        {
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            btnInit.InitImageAndLanguage("BasicSetup::Permission:Init", L);
            // Both grants are awaited before Reload, so the buttons are set before the first page
            // arrives; Init depends on the Create policy.
            btnInit.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Dictionary.Basic.DataDictionaries.Create") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Dictionary.Basic.DataDictionaries.Delete") ? BarItemVisibility.Always : BarItemVisibility.Never;
            await Reload();
        }

        private async Task Reload()
        {
            // An empty filter box is sent as null rather than as an empty string.
            var result = await _appService.GetListAsync(new GetDataDictionariesInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<DataDictionaryDto>, BindingList<DataDictionaryViewModel>>(result.Items);
            // Captions are set after DataSource is assigned. Each caption is looked up from the
            // column's FieldName, so a column with FieldName Code would use the key
            // Dictionary::DataDictionary:Code.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["Dictionary::DataDictionary:" + column.FieldName];
            }
            // The localized pattern is filled in by _page.ToString with the total count, and the
            // result is looked up through L once more.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The button's Tag names the paging action; a Tag that is neither a string nor null
            // makes this cast throw.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new filter restarts at page 1, so the view does not stay on a page number taken
            // from the previous result set.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The confirmation dialog is shown only when a view-model row is focused, and deletion
            // goes ahead only on Yes.
            if (!(gridView.GetFocusedRow() is DataDictionaryViewModel model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // If DeleteAsync throws, Reload is skipped and the exception leaves this async void
            // handler.
            await _appService.DeleteAsync(model.Id);
            await Reload();
        }

        private async void btnInit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // No confirmation is asked here; the button is hidden for users lacking the Create
            // policy, and the reload shows the server's result.
            await _appService.InitDataAsync();
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The current page and the filter text are kept.
            await Reload();
        }
    }
}
