/*
 * Lists business event hubs in a read-only grid a page at a time and lets a permitted user delete
 * the focused one. Load, the navigator, Delete and Reload all end in Reload, which fetches the
 * page that _page names, rebinds the grid and recaptions its columns. _page is the only state kept
 * between calls, so the paging position survives deletes and reloads.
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
using Fentavan.EventHubs.BusinessEventHubs;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.EventHub.BusinessEventHub
{
    /// <summary>
    /// The business event hubs (EventHubs.BusinessEventHubs), the server's handlers of business events: listed a page at
    /// a time, deleted.
    /// </summary>
    public partial class BusinessEventHubView : XtraUserControl, ITransientDependency
    {
        private readonly IBusinessEventHubJobAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly PagedModel _page = new PagedModel();

        public BusinessEventHubView(IBusinessEventHubJobAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            // InitializeComponent creates gridControl, so it must run before SetNavigator touches
            // it.
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void BusinessEventHubView_Load(object sender, EventArgs e)
        {
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            // Checked once per load: without the delete policy the button is hidden, so
            // btnDelete_ItemClick cannot be reached from the ribbon.
            btnDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EventHubs.BusinessEventHubs.Delete") ? BarItemVisibility.Always : BarItemVisibility.Never;
            await Reload();
        }

        private async Task Reload()
        {
            var result = await _appService.GetListAsync(new PagedAndSortedResultRequestDto().Paged(_page));
            // A new BindingList each time replaces the whole grid contents rather than merging
            // rows.
            gridControl.DataSource = new BindingList<BusinessEventHubDto>(result.Items.ToList());
            // Captions are set after the data source is bound, each from the key prefix plus the
            // column's field name; ToList iterates a copy of the column set.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["EventHubs::BusinessEventHub:" + column.FieldName];
            }
            // The record text combines the localized template, the current page and the server's
            // TotalCount.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Returns without calling the server when no row is focused, the row is not a
            // BusinessEventHubDto, or the user answers anything but Yes.
            if (!(gridView.GetFocusedRow() is BusinessEventHubDto model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _appService.DeleteAsync(model.Id);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
