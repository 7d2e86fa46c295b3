/*
 * Lists an order's parts and books the chosen ones in through a modal dialog. Reset empties the
 * fields before each showing. Enter in the order box runs the same search as the button. The
 * search shows up to 1000 parts whose OrderId exactly matches the trimmed input. OK maps the
 * selected rows to inbound inputs and stamps each one with the typed location. The dialog closes
 * only when the service call succeeds, and any error from either call is shown while the dialog
 * stays open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.Packages.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Package.PackageInOutBounds;
using Fentavan.SalesOrder.SalesOrderProducts;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Package.Packages
{
    /// <summary>
    /// Puts the parts of a sales order into stock as packages: an order's sales parts are listed
    /// by its order id, the chosen ones go to PackageInBoundBySalesProductAsync at the typed
    /// storage location, one package each; OK once stored.
    /// </summary>
    public class PackageSalesPartDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly ISalesOrderProductAppService _salesOrderProductAppService;
        private readonly IPackageInOutBoundsAppService _packageInOutBoundsAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly TextEdit txtOrderId = new TextEdit();
        private readonly SimpleButton btnSearch = new SimpleButton();
        private readonly GridControl gridControl = new GridControl();
        private readonly GridView gridView = new GridView();
        private readonly TextEdit txtStoreHouseCode = new TextEdit();
        private readonly SimpleButton btnOK = new SimpleButton();
        private readonly SimpleButton btnCancel = new SimpleButton();

        public PackageSalesPartDialog(ILocalizationConfiguration l, ISalesOrderProductAppService salesOrderProductAppService, IPackageInOutBoundsAppService packageInOutBoundsAppService, IObjectMapper objectMapper)
        {
            L = l;
            _salesOrderProductAppService = salesOrderProductAppService;
            _packageInOutBoundsAppService = packageInOutBoundsAppService;
            _objectMapper = objectMapper;
            InitializeComponent();
            this.SetFormControlsStyle(L["Package::PackageInBound"], null, "", "", true);
            // NullValuePrompt shows this text only while the box is empty, so the two boxes carry
            // their own hints instead of labels.
            txtOrderId.Properties.NullValuePrompt = L["Package::PackageInOutBound:OrderId"];
            txtStoreHouseCode.Properties.NullValuePrompt = L["Package::PackageInOutBound:StoreHouseCode"];
            btnSearch.Text = L["iShare::Permission:Search"];
            btnOK.Text = L["iShare::Confirm"];
            btnCancel.Text = L["iShare::Permission:Cancel"];
        }

        private void InitializeComponent()
        {
            txtOrderId.Location = new Point(12, 12);
            txtOrderId.Size = new Size(220, 22);
            txtOrderId.KeyDown += txtOrderId_KeyDown;
            btnSearch.Location = new Point(244, 12);
            btnSearch.Size = new Size(84, 22);
            btnSearch.Click += btnSearch_Click;
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsSelection.MultiSelect = true;
            gridControl.Location = new Point(12, 46);
            gridControl.Size = new Size(660, 300);
            txtStoreHouseCode.Location = new Point(12, 358);
            txtStoreHouseCode.Size = new Size(220, 22);
            btnOK.Location = new Point(492, 358);
            btnOK.Size = new Size(84, 22);
            btnOK.Click += btnOK_Click;
            btnCancel.Location = new Point(588, 358);
            btnCancel.Size = new Size(84, 22);
            btnCancel.Click += (s, e) => DialogResult = DialogResult.Cancel;
            ClientSize = new Size(684, 392);
            MinimizeBox = false;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { txtOrderId, btnSearch, gridControl, txtStoreHouseCode, btnOK, btnCancel });
            Name = "PackageSalesPartDialog";
        }

        /// <summary>Empties the order, the list and the location before the dialog is shown again.</summary>
        public Task Reset()
        {
            txtOrderId.Text = "";
            txtStoreHouseCode.Text = "";
            gridControl.DataSource = null;
            // The work is synchronous, so an already completed task is returned for callers that
            // await it.
            return Task.CompletedTask;
        }

        private void txtOrderId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // PerformClick sends Enter through btnSearch_Click, so the empty-input check
                // applies here too.
                btnSearch.PerformClick();
            }
        }

        private async void btnSearch_Click(object sender, EventArgs e)
        {
            var orderId = txtOrderId.Text.Trim();
            // Blank or whitespace-only input returns without a query and leaves the previous list
            // in the grid.
            if (orderId.Length == 0)
            {
                return;
            }
            try
            {
                // MaxResultCount caps the result at 1000 items, so parts beyond that are never
                // listed.
                var products = await _salesOrderProductAppService.GetListAsync(new GetSalesOrderProductInput { OrderId = orderId, MaxResultCount = 1000 });
                // Any returned item with a different OrderId is dropped, for example SO10 when the
                // input is SO1.
                gridControl.DataSource = _objectMapper.Map<List<SalesOrderProductDto>, List<PackageSalesPartViewModel>>(products.Items.Where(p => p.OrderId == orderId).ToList());
            }
            catch (Exception ex)
            {
                // A failed search leaves the grid showing its previous list.
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>Without a chosen part or a location the dialog stays open.</summary>
        private async void btnOK_Click(object sender, EventArgs e)
        {
            // GetSelectedRows returns row handles, and OfType drops any handle whose row is not a
            // part, such as a null row.
            var parts = gridView.GetSelectedRows().Select(h => gridView.GetRow(h)).OfType<PackageSalesPartViewModel>().ToList();
            var storeHouseCode = txtStoreHouseCode.Text.Trim();
            // With nothing selected or a blank location, the dialog stays open without a message.
            if (!parts.Any() || storeHouseCode.Length == 0)
            {
                return;
            }
            try
            {
                var inputs = _objectMapper.Map<List<PackageSalesPartViewModel>, List<PackageInBoundBySalesProductDto>>(parts);
                inputs.ForEach(i =>
                {
                    i.StoreHouseCode = storeHouseCode;
                    // Each part becomes one package with quantity 1. For example, three selected
                    // parts give three inputs, all at the same location.
                    i.PackQyt = 1;
                });
                await _packageInOutBoundsAppService.PackageInBoundBySalesProductAsync(inputs);
                // This runs only after the service call returns, so a failed call keeps the dialog
                // open for another try.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
