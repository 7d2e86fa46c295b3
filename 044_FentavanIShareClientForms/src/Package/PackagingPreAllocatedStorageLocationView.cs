/*
 * Each scan sends the typed package code, together with every package already listed, to
 * PackagingPreAllocatedStorageAsync and adds the returned storage location as a new row. _packages
 * is bound to the grid in the constructor, so added rows appear without rebinding, and nothing
 * here removes them. Review sends the same input to ReviewPackageAsync and shows any message it
 * returns. Load translates the controls and shows or hides Scan and Review according to their
 * permission policies.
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
using Fentavan.iShare.Client.Forms.Package.PackagingPreAllocatedStorageLocation.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.Package.PackageInOutBounds;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Package
{
    /// <summary>
    /// The packages' pre-allocated storage locations (Package.PackagingPreAllocatedStorageLocations): a scanned package
    /// code is given its storage location by the server and listed beside the packages scanned before it (which go with
    /// each call); Review has the server check the scanned package against them.
    /// </summary>
    public partial class PackagingPreAllocatedStorageLocationView : XtraUserControl, ITransientDependency
    {
        private readonly IPackageInOutBoundsAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// The list grows by one row per successful scan and is never cleared here. The whole list
        /// is mapped and sent with every Scan or Review.
        /// </summary>
        private readonly BindingList<PackageViewModel> _packages = new BindingList<PackageViewModel>();

        public PackagingPreAllocatedStorageLocationView(IPackageInOutBoundsAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            // The binding is made once, before Load, so the grid follows every later Add to this
            // list.
            gridControl.DataSource = _packages;
        }

        private async void PackagingPreAllocatedStorageLocationView_Load(object sender, EventArgs e)
        {
            btnScan.InitImageAndLanguage("Package::Permission:Scan", L);
            btnReview.InitImageAndLanguage("Package::Permission:Review", L);
            lblPackageCode.Text = L["Package::PackageCode"];
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Captions are keyed by field name; for example, StoreHouseCode reads
                // Package::StoreHouseCode.
                column.Caption = L["Package::" + column.FieldName];
            }
            // Both buttons stay visible until their awaited checks return. Granted gives Always
            // for a granted policy and Never otherwise.
            btnScan.Visibility = await Granted("Package.PackagingPreAllocatedStorageLocations.Scan");
            btnReview.Visibility = await Granted("Package.PackagingPreAllocatedStorageLocations.Review");
        }

        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        /// <summary>The scanned package code with the packages listed, or null (after saying so) when none is scanned.</summary>
        private PackagingPreAllocatedStorageLocationInput Input()
        {
            // Input trims the code and rejects an empty one, and the Scan and Review callers stop
            // when it returns null.
            var packageCode = txtPackageCode.Text.Trim();
            if (packageCode.Length == 0)
            {
                XtraMessageBox.Show(L["Package::PackageCodeNotNull"]);
                return null;
            }
            // On the first scan the list has no rows, so the server gets only the code.
            return new PackagingPreAllocatedStorageLocationInput { PackageCode = packageCode, packageInfoDtos = _objectMapper.Map<List<PackageViewModel>, List<PackageInfoDto>>(_packages.ToList()) };
        }

        private async Task Scan()
        {
            var input = Input();
            if (input == null)
            {
                return;
            }
            // The row is added and the box cleared only after this call returns. If it throws, the
            // list and the typed code stay unchanged.
            var package = await _appService.PackagingPreAllocatedStorageAsync(input);
            // PackageCode is taken from the typed input, while the other fields come from the
            // server's reply.
            _packages.Add(new PackageViewModel { SalesOrderId = package.SalesOrderId, OrderId = package.OrderId, PACategory = package.PACategory, PackageCode = input.PackageCode, StoreHouseCode = package.StoreHouseCode });
            // Clearing the box readies it for the next scan.
            txtPackageCode.Text = string.Empty;
        }

        private async void txtPackageCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter scans only while the Scan button is visible, so without the Scan policy the
            // Enter key does nothing.
            if (e.KeyCode == Keys.Enter && btnScan.Visibility == BarItemVisibility.Always)
            {
                await Scan();
            }
        }

        private async void btnScan_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Scan();
        }

        private async void btnReview_ItemClick(object sender, ItemClickEventArgs e)
        {
            var input = Input();
            if (input == null)
            {
                return;
            }
            // Review changes neither the list nor the text box. A null or empty reply shows
            // nothing.
            var message = await _appService.ReviewPackageAsync(input);
            if (!string.IsNullOrEmpty(message))
            {
                XtraMessageBox.Show(message);
            }
        }
    }
}
