/*
 * Shows the VKS printing log a page at a time in a read-only grid, with no filter. Load localises
 * the reload button and calls Reload. The reload button and the grid navigator also end in Reload,
 * which sends the shared _page state with each request.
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
using Fentavan.ProductionScheduling.PrintVKSLogs;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    /// <summary>
    /// The VKS carton printing log (WorkShop.PrintVKSLogs), each carton's size, count, station and printing status and message: listed a page at a time.
    /// </summary>
    public partial class PrintVKSLogsView : XtraUserControl, ITransientDependency
    {
        private readonly IPrintVKSLogsAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly PagedModel _page = new PagedModel();

        public PrintVKSLogsView(IPrintVKSLogsAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void PrintVKSLogsView_Load(object sender, EventArgs e)
        {
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            await Reload();
        }

        private async Task Reload()
        {
            // The input carries no filter of its own, only the current page.
            var result = await _appService.GetListAsync(new GetPrintVKSLogsInput().Paged(_page));
            // Result items are mapped to view models through the object mapper, and that list
            // replaces the grid's data source.
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<PrintVKSLogDto>, BindingList<PrintVKSLogViewModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // A column bound to field X takes its caption from the key
                // "ProductionScheduling::PrintVKSLog:X".
                column.Caption = L["ProductionScheduling::PrintVKSLog:" + column.FieldName];
            }
            // The navigator text is built from the localised record format, the page state and the
            // server's total count.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked button's tag tells the page state which move to make before the list is
            // fetched again.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
