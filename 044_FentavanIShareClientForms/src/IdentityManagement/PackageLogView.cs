using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.Packages.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Package.PackageDetailLogs;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.IdentityManagement
{
    /// <summary>
    /// The packing log (Package.PackLogs), the package scans and re-packings, a page at a time, queried by
    /// text and scan date; a log is read only.
    /// </summary>
    public partial class PackageLogView : XtraUserControl, ITransientDependency
    {
        private readonly IPackageDetailLogAppService _packageDetailLogAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly PagedModel _page = new PagedModel();

        public PackageLogView(IPackageDetailLogAppService packageDetailLogAppService, IObjectMapper objectMapper, ILocalizationConfiguration l)
        {
            _packageDetailLogAppService = packageDetailLogAppService;
            _objectMapper = objectMapper;
            L = l;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void PackageLogView_Load(object sender, EventArgs e)
        {
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            lbldateScanDateMin.Text = L["Package::PackageDetailLog:ScanDateMin"];
            lbldateScanDateMax.Text = L["Package::PackageDetailLog:ScanDateMax"];
            await Reload();
        }

        private async Task Reload()
        {
            var result = await _packageDetailLogAppService.GetListAsync(new GetPackageDetailLogsInput
            {
                FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text,
                ScanDateMin = dateScanDateMin.EditValue as DateTime?,
                ScanDateMax = dateScanDateMax.EditValue as DateTime?
            }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<List<PackageDetailLogDto>, BindingList<PackageDetailLogViewModel>>(result.Items.Select(x => x.PackageDetailLog).ToList());
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["Package::PackageDetailLog:" + column.FieldName];
            }
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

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
