/*
 * Lists audited quality inspections a page at a time, read only, with a text query and a reload
 * button. Reload asks the app service for one page with IsAudit set and the filter text, and maps
 * the DTOs into a BindingList of view models for the grid. It then renews the column captions and
 * the navigator's record text. The navigator buttons change the shared _page state, and a new
 * query resets it to page 1 before reading.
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
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.StandardOrder.StandardQualityInspections;
using Fentavan.iShare.Client.Forms.StandardOrder.StandardQualityInspection.ViewModels;

namespace Fentavan.iShare.Client.Forms.StandardOrder
{
    /// <summary>
    /// The history of the standard products' quality inspections (StandardOrder.StandardQualityInspectionHistory): the audited
    /// inspections, read only, listed a page at a time, queried by text.
    /// </summary>
    public partial class StandardQualityInspectionHistoryView : XtraUserControl, ITransientDependency
    {
        private readonly IStandardQualityInspectionsAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Paging state shared by the navigator and the query button and sent with each read.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public StandardQualityInspectionHistoryView(IStandardQualityInspectionsAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l)
        {
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            InitializeComponent();
            // SetNavigator runs after InitializeComponent, which creates gridControl; called
            // earlier, it would meet a null field.
            gridControl.SetNavigator();
        }

        private async void StandardQualityInspectionHistoryView_Load(object sender, EventArgs e)
        {
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            await Reload();
        }

        private async Task Reload()
        {
            // IsAudit is fixed to true, so every read asks only for audited inspections, whatever
            // the filter holds.
            var result = await _appService.GetListAsync(new GetStandardQualityInspectionsInput { FilterText = Text(txtFilterText), IsAudit = true }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<StandardQualityInspectionDto>, BindingList<StandardQualityInspectionViewModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Captions use the key StandardOrder::StandardQualityInspection: plus the field
                // name, so a WSCode column reads StandardOrder::StandardQualityInspection:WSCode.
                column.Caption = L["StandardOrder::StandardQualityInspection:" + column.FieldName];
            }
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        /// <summary>
        /// An empty box becomes null, so no empty string is sent as the filter.
        /// </summary>
        private static string Text(TextEdit edit) => string.IsNullOrEmpty(edit.Text) ? null : edit.Text;

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
