/*
 * Loads inbound package records filtered by the query panel and shows them in the grid as one row
 * per sales order, order and tray. Load translates the buttons and labels, then runs the same
 * Reload that the Search button and the ribbon Reload button call. Each Reload replaces the grid's
 * data source, so rows from an earlier query are not kept.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.Packages.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Package.PackageInOutBounds;
using Fentavan.Utility.Extensions;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Package.Packages
{
    /// <summary>
    /// The package warehouse query (Package.Basic.PackageWarehouseQuerys): the packages in storage, queried by order, tray
    /// and inbound dates, one row per order and tray with its package count and last inbound time.
    /// </summary>
    public partial class PackageWarehouseQueryView : XtraUserControl, ITransientDependency
    {
        private readonly IPackageInOutBoundsAppService _appService;
        private readonly ILocalizationConfiguration L;

        public PackageWarehouseQueryView(IPackageInOutBoundsAppService appService, ILocalizationConfiguration l)
        {
            _appService = appService;
            L = l;
            InitializeComponent();
        }

        private async void PackageWarehouseQueryView_Load(object sender, EventArgs e)
        {
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            foreach (var label in panelQuery.Controls.OfType<LabelControl>())
            {
                // The key drops the first three characters of the control name, so a label named
                // lblOrderId reads Package::OrderId. A label name shorter than three characters
                // would make Substring throw.
                label.Text = L["Package::" + label.Name.Substring(3)];
            }
            await Reload();
        }

        private async Task Reload()
        {
            // Empty text boxes are sent as null, not as empty strings. A date editor whose
            // EditValue is not a DateTime also gives null through the as-cast.
            var packages = await _appService.GetPackageInBoundListAsync(new GetPackageInOutBoundsInput
            {
                OrderId = string.IsNullOrEmpty(txtOrderId.Text) ? null : txtOrderId.Text,
                TrayCode = string.IsNullOrEmpty(txtTrayCode.Text) ? null : txtTrayCode.Text,
                InBoundDateTimeMin = (dateInBoundDateTimeMin.EditValue as DateTime?)?.GetTodayStartTime(),
                InBoundDateTimeMax = (dateInBoundDateTimeMax.EditValue as DateTime?)?.GetTodayEndTime(),
            });
            // Records that share SalesOrderId, OrderId and TrayCode become one row. For example,
            // three records with inbound times 9:00, 10:30 and 10:00 give PackageOty 3 and
            // InBoundDateTime 10:30.
            gridControl.DataSource = packages.Select(p => p.PackageInOutBound)
                .GroupBy(p => new { p.SalesOrderId, p.OrderId, p.TrayCode })
                .Select(g => new PackageWarehouseQueryViewModel { SalesOrderId = g.Key.SalesOrderId, OrderId = g.Key.OrderId, TrayCode = g.Key.TrayCode, PackageOty = g.Count(), InBoundDateTime = g.Max(p => p.InBoundDateTime) })
                .ToList();
            // Captions are reapplied after every rebind, keyed by each column's field name.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["Package::" + column.FieldName];
            }
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
