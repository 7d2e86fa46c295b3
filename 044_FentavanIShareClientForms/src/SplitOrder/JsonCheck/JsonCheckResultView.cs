/*
 * Lists JSON check results in a read-only grid, one page at a time, filtered by the text box.
 * Loading, the query button, the reload button and the grid's navigator buttons all end in Reload.
 * Reload asks the service for the page held in _page with the current filter, binds the returned
 * items and captions the columns by localization key. It then writes the record text on the
 * navigator. The only state these handlers share is _page: navigator clicks move it and a new
 * query resets it.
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
using Fentavan.SalesOrder.JsonCheckResults;

namespace Fentavan.iShare.Client.Forms.JsonCheck
{
    /// <summary>
    /// The JSON check results (JsonCheck.JsonCheckResultQuery): the orders' check results listed a page at a time and queried by text.
    /// </summary>
    public partial class JsonCheckResultView : XtraUserControl, ITransientDependency
    {
        private readonly IJsonCheckResultsAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// The page position that every reload sends; only the navigator and the query button
        /// change it.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public JsonCheckResultView(IJsonCheckResultsAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            // SetNavigator has to come after InitializeComponent, because the grid control is only
            // created there.
            gridControl.SetNavigator();
        }

        private async void JsonCheckResultView_Load(object sender, EventArgs e)
        {
            // Localized captions replace the designer's fixed texts before the first page is
            // fetched.
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            await Reload();
        }

        private async Task Reload()
        {
            // An empty filter box is sent as null rather than an empty string, and Paged attaches
            // the page position held in _page.
            var result = await _appService.GetListAsync(new GetJsonCheckResultsInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            gridControl.DataSource = new BindingList<JsonCheckResultDto>(result.Items.ToList());
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Captions are set after the new data is bound, one column at a time, with a key
                // built from the field name: a column for field X gets
                // "SalesOrder::JsonCheckResult:X".
                column.Caption = L["SalesOrder::JsonCheckResult:" + column.FieldName];
            }
            // The localized "Record {0} of {1}" template and the total count go to _page.ToString,
            // and its result is itself looked up in L before it becomes the navigator text.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked button's Tag string names the paging step that _page.Actions applies
            // before the list is fetched again.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new filter starts from page 1, because the old page number may lie past the end of
            // the filtered results.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
