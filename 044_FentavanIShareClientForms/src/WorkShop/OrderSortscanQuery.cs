/*
 * Modal dialog that looks up one order number's picking rows for the operation type held in the
 * static TypeName, and hands the matches back to the caller. GetOrderModelList clears orderData,
 * blocks in ShowDialog and returns whatever the query handler left there. A query that finds rows
 * stores the raw picking rows in the static orderTempData and closes the dialog with OK. Because
 * both are static, they are shared by every instance and keep their values between dialogs.
 */
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    /// <summary>
    /// Modal order query of the scan screens. The caller sets TypeName (the machine operation's
    /// type) first; GetOrderModelList shows the dialog and returns the matched orders, whose picking
    /// rows stay in orderTempData.
    /// </summary>
    public class OrderSortscanQuery : XtraForm, ITransientDependency
    {
        /// <summary>
        /// The operation type the picking list is filtered by.
        /// </summary>
        public static string TypeName { get; set; }

        /// <summary>
        /// The picking rows of the last successful query.
        /// </summary>
        public static List<OrderPickingDto> orderTempData { get; set; } = new List<OrderPickingDto>();

        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IWorkOrderDetailAppService _workOrderDetailAppService;
        private List<OrderModel> orderData;
        private System.ComponentModel.IContainer components = null;
        private SimpleButton Save;
        private SimpleButton btnOrderCancel;
        private SplashScreenManager splashScreenManager1;
        private TextEdit OrderNumber;
        private DataLayoutControl dataLayoutControl1;
        private LayoutControlGroup Root;
        private LayoutControlItem LabelOrderNumberText;

        public OrderSortscanQuery(IObjectMapper objectMapper, ILocalizationConfiguration l, IWorkOrderDetailAppService workOrderDetailAppService)
        {
            _objectMapper = objectMapper;
            L = l;
            _workOrderDetailAppService = workOrderDetailAppService;
            InitializeComponent();
            Save.Text = L["Package::OMSClient:Query"];
            btnOrderCancel.Text = L["Package::Cancel"];
            LabelOrderNumberText.Text = L["Package::DataScan:OrderNumberText"];
            this.SetFormControlsStyle(L["Package::OMSClient:OrderSortscanText"]);
            this.Controls.SetControlsStyle();
        }

        private async void btnOrderQuery_Click(object sender, EventArgs e)
        {
            Loading(true);
            try
            {
                // A blank order number is reported and the dialog stays open; no request is sent.
                if (string.IsNullOrWhiteSpace(OrderNumber.Text))
                {
                    Loading(false, L["Package::OMSClient:SelectItemOne"]);
                    return;
                }
                var picking = await _workOrderDetailAppService.GetOrderPickingListAsync(OrderNumber.Text.Trim(), TypeName);
                // A null response is mapped as an empty list, so it is treated as not found.
                orderData = _objectMapper.Map<List<OrderPickingDto>, List<OrderModel>>(picking ?? new List<OrderPickingDto>());
                if (orderData.Count <= 0)
                {
                    // The dialog stays open, but orderData keeps the empty list, and
                    // GetOrderModelList returns that list if the user then cancels.
                    Loading(false, L["Package::DataScan:Ordernotfound"]);
                    return;
                }
                orderTempData = picking;
                // Setting DialogResult closes the modal dialog, which lets ShowDialog in
                // GetOrderModelList return.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The exception's message is shown and the dialog stays open for another try.
                Loading(false, ex.Message);
            }
            // After an error this runs a second time, which does nothing because the wait form is
            // already closed and no message is passed.
            Loading(false);
        }

        /// <summary>
        /// Shows the dialog and returns the orders found, or null when none was.
        /// </summary>
        public List<OrderModel> GetOrderModelList()
        {
            // Cleared so that a dialog cancelled before any query returns null.
            orderData = null;
            this.ShowDialog();
            return orderData;
        }

        private void btnOrderCancel_Click(object sender, EventArgs e)
        {
            OrderNumber.Text = string.Empty;
            DialogResult = DialogResult.Cancel;
        }

        private void Loading(bool isShow = true, string msg = null)
        {
            if (isShow)
            {
                if (!splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.ShowWaitForm();
                }
            }
            else
            {
                // The wait form is closed, if it is open, before any message box appears, so a
                // repeated call is harmless.
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }
                if (!string.IsNullOrEmpty(msg))
                {
                    XtraMessageBox.Show(msg);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.splashScreenManager1 = new SplashScreenManager(this, typeof(WaitForm10), true, true);
            this.dataLayoutControl1 = new DataLayoutControl();
            this.OrderNumber = new TextEdit();
            this.Root = new LayoutControlGroup();
            this.LabelOrderNumberText = new LayoutControlItem();
            this.Save = new SimpleButton();
            this.btnOrderCancel = new SimpleButton();
            this.SuspendLayout();
            this.splashScreenManager1.ClosingDelay = 500;
            this.dataLayoutControl1.Controls.Add(this.OrderNumber);
            this.dataLayoutControl1.Dock = DockStyle.Top;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(323, 66);
            this.OrderNumber.Location = new System.Drawing.Point(22, 29);
            this.OrderNumber.Name = "OrderNumber";
            this.OrderNumber.Size = new System.Drawing.Size(279, 20);
            this.OrderNumber.StyleController = this.dataLayoutControl1;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] { this.LabelOrderNumberText });
            this.Root.Name = "Root";
            this.Root.TextVisible = false;
            this.LabelOrderNumberText.Control = this.OrderNumber;
            this.LabelOrderNumberText.Location = new System.Drawing.Point(10, 0);
            this.LabelOrderNumberText.Name = "LabelOrderNumberText";
            this.LabelOrderNumberText.Size = new System.Drawing.Size(283, 41);
            this.LabelOrderNumberText.TextLocation = DevExpress.Utils.Locations.Top;
            this.Save.Location = new System.Drawing.Point(154, 72);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.Text = "Query";
            this.Save.Click += new EventHandler(this.btnOrderQuery_Click);
            this.btnOrderCancel.Location = new System.Drawing.Point(235, 72);
            this.btnOrderCancel.Name = "btnOrderCancel";
            this.btnOrderCancel.Size = new System.Drawing.Size(75, 23);
            this.btnOrderCancel.Text = "Cancel";
            this.btnOrderCancel.Click += new EventHandler(this.btnOrderCancel_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(323, 110);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.btnOrderCancel);
            this.Controls.Add(this.Save);
            this.Name = "OrderSortscanQuery";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "OrderSortscanQuery";
            this.ResumeLayout(false);
        }
    }
}
