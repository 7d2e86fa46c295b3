/*
 * Fetches a page of send records from the app service with IsSendDataComplete set to true, maps
 * the returned DTOs to view models and binds them to the grid. Loading the control, the Reload
 * ribbon button, the Query button and the grid navigator's buttons all end in Reload, which reads
 * the filter box and the shared _page state on every call. Query puts the page back to 1 first,
 * while navigator buttons let _page move by their Tag. Column captions and navigator text are
 * localized again after each bind.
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
using Fentavan.Package.TrayDataSends;
using Fentavan.iShare.Client.Forms.Package.TrayDataSend.ViewModels;

namespace Fentavan.iShare.Client.Forms.TrayDataSend
{
    /// <summary>
    /// The trays whose data was sent completely (Package.TrayDataSendHistory): listed a page at a time, queried by text.
    /// </summary>
    public partial class TrayDataSendHistoryView : XtraUserControl, ITransientDependency
    {
        private readonly ITrayDataSendsAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging state shared by every Reload call; it is kept across reloads, so only the Query
        /// button returns it to page 1.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public TrayDataSendHistoryView(ITrayDataSendsAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            // Called after InitializeComponent, because the grid and its embedded navigator must
            // exist first.
            gridControl.SetNavigator();
        }

        private async void TrayDataSendHistoryView_Load(object sender, EventArgs e)
        {
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            await Reload();
        }

        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // An empty filter box is sent as null, not as an empty string; Paged(_page) puts the
            // current paging state into the request.
            var result = await _appService.GetListAsync(new GetTrayDataSendsInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text, IsSendDataComplete = true }.Paged(_page));
            // The whole page is replaced by a new BindingList of mapped view models on each
            // reload.
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<TrayDataSendDto>, BindingList<TrayDataSendViewModel>>(result.Items);
            // Captions are reapplied after every bind, keyed as "Package::" plus the field name,
            // so a column bound to field X shows L["Package::X"].
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["Package::" + column.FieldName];
            }
            // _page formats the localized "Record {0} of {1}" pattern with the server's total
            // count, and that text is passed through L once more.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked button's Tag names the paging action, which _page applies before the
            // reload fetches the page it now points to.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new filter starts on page 1, as the previous page index may lie beyond the new
            // result set.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reruns the current filter on the current page.
            await Reload();
        }
    }
}
