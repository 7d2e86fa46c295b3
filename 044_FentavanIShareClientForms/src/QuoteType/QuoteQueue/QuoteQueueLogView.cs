/*
 * Lists quote queue log entries in a read-only grid, one server page at a time, filtered by the
 * text box. Load localizes the texts, decides from a permission policy whether the ribbon Reload
 * button is shown, and then loads the first data. Query, the grid navigator and Reload each call
 * Reload. Reload reads the filter text and the shared _page state, fetches that page, rebinds the
 * grid, and rewrites the captions and navigator text.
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
using Fentavan.SplitOrder.QuoteQueueLogs;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteQueue
{
    /// <summary>
    /// The quote calculation log (QuoteType.QuoteQueueLogView), written by the quote queue: listed a page at a time,
    /// queried by text.
    /// </summary>
    public partial class QuoteQueueLogView : XtraUserControl, ITransientDependency
    {
        private readonly IQuoteQueueLogsAppService _appService;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging state kept between reloads; only Query and the navigator change it.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public QuoteQueueLogView(IQuoteQueueLogsAppService appService, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            // Must follow InitializeComponent, which is where gridControl is created.
            gridControl.SetNavigator();
        }

        private async void QuoteQueueLogView_Load(object sender, EventArgs e)
        {
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // Only the ribbon Reload button depends on this policy. The initial load, Query and
            // the navigator still fetch data when it is denied.
            btnReload.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("QuoteType.QuoteQueueLogView.Refresh") ? BarItemVisibility.Always : BarItemVisibility.Never;
            await Reload();
        }

        private async Task Reload()
        {
            // A new input is built on each call from the current text box and _page, so whatever
            // text is typed is used by the next reload of any kind.
            var result = await _appService.GetListAsync(new GetQuoteQueueLogsInput { FilterText = FilterText }.Paged(_page));
            gridControl.DataSource = new BindingList<QuoteQueueLogDto>(result.Items.ToList());
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Each caption is the lookup of SplitOrder::QuoteQueueLog: plus the field name,
                // done after binding so it covers the view's columns at that moment.
                column.Caption = L["SplitOrder::QuoteQueueLog:" + column.FieldName];
            }
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        /// <summary>
        /// Empty text becomes null, meaning no filter text; whitespace is not trimmed.
        /// </summary>
        private string FilterText => string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text;

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The button's Tag is cast to string and handed to _page before reloading, so the
            // fetch uses the updated paging.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            _page.PageIndex = 1;
            // Page 1 is set before reloading, so a new search never opens on a page left over from
            // the last one.
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
