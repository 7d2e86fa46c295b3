/*
 * A modal dialog for changing an order's status: it shows the order id read-only and a status
 * picker, both bound to the view model placed in bindingSource_SynchronizationOrder.DataSource.
 * The constructor localizes labels and buttons. Save reads that view model and converts its
 * SynchronizationOrderStatus to an OrderStatusEnum by member name. It then sends the order id and
 * the status to the order app service. The combo-box handlers swap each item's caption for a
 * localized text keyed by the enum name.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.OrderStatuses;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    /// <summary>
    /// 订单状态同步表单
    /// </summary>
    public partial class SynchronizationOrderDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Looks up display strings by resource key, used for labels, messages and combo captions.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IOrderAppService _orderAppService;

        public SynchronizationOrderDialog(
          ILocalizationConfiguration l, IOrderAppService orderAppService)
        {
            _orderAppService = orderAppService;
            L = l;
            // InitializeComponent must run first, since InitData writes to controls that it
            // creates.
            InitializeComponent();
            InitData();
          }

        #region 页面初始化
        /// <summary>
        /// 初始化
        /// </summary>
        /// <returns></returns>
        private async Task InitData()
        {
            // These assignments replace the placeholder captions set in the designer file.
            ItemForOrderId.Text = L["ProductionScheduling::OrderId"];
            ItemForSynchronizationOrderStatus.Text = L["ProductionScheduling::Status"];
            Save.Text = L["AbpUi::Save"];
            simpleButton2.Text = L["AbpUi::Close"];

            this.SetFormControlsStyle(L["ProductionScheduling::Permission:OrderSynchronization"]);
            this.Controls.SetControlsStyle();
            
        }

        #endregion

        #region 取消
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it.
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void simpleButton1_Click(object sender, EventArgs e)
        {
            IOverlaySplashScreenHandle handle = null;
            try
            {
                // The overlay blocks the form during the service call and is closed on both the
                // success and failure paths.
                handle = SplashScreenManager.ShowOverlayForm(this);
                // The cast gives null if DataSource is not a SynchronizationOrderViewModel, so the
                // next line throws and the catch block reports the error.
                SynchronizationOrderViewModel model = bindingSource_SynchronizationOrder.DataSource as SynchronizationOrderViewModel;
                // The two enums are matched by member name, not numeric value. A name with no
                // OrderStatusEnum counterpart makes Enum.Parse throw, and the catch handles it.
                OrderStatusEnum orderStatus = (OrderStatusEnum)Enum.Parse(typeof(OrderStatusEnum), model.SynchronizationOrderStatus.ToString());
                var input = new SynchronizationOrderInput()
                {
                    OrderId = model.OrderId,
                    OrderStatus = orderStatus
                };
                await _orderAppService.SynchronizationOrderAsync(input);
                XtraMessageBox.Show(L["ProductionScheduling::UpdateSucess"]);
                SplashScreenManager.CloseOverlayForm(handle);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any failure, whether from the service, the cast or the parse, shows its message
                // and closes the dialog with Cancel.
                XtraMessageBox.Show(ex.Message);
                SplashScreenManager.CloseOverlayForm(handle);
                this.DialogResult = DialogResult.Cancel;
            }
       
        }
        #endregion

        #region 选择框
        /// <summary>
        /// 选择框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void OrderStatusEnumImageComboBoxEdit_Properties_EditValueChanged(object sender, EventArgs e)
        {
            ImageComboBoxEdit obj = (sender as ImageComboBoxEdit);
            foreach (ImageComboBoxItem item in obj.Properties.Items)
            {
                // Each key is "SalesOrder::" plus the enum member name, for example
                // "SalesOrder::IsPackaging" for the IsPackaging item.
                item.Description = L["SalesOrder::" + item.Value.ToString()];
            }
        }

        #endregion

        #region 自定义描述
        /// <summary>
        /// 自定义描述
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OrderStatusEnumImageComboBoxEdit_Properties_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // The same relabelling runs whenever the hidden order-status combo formats its display
            // text, so its captions stay localized.
            ImageComboBoxEdit obj = (sender as ImageComboBoxEdit);
            foreach (ImageComboBoxItem item in obj.Properties.Items)
            {
                item.Description = L["SalesOrder::" + item.Value.ToString()];
            }
        }

        #endregion

        #region 关闭窗口
        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SynchronizationOrderDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        /// <summary>
        /// Relabels the visible status combo's items when its value changes, with the same key
        /// scheme as the order-status combo.
        /// </summary>
        private void SynchronizationOrderStatusImageComboBoxEdit_Properties_EditValueChanged(object sender, EventArgs e)
        {
            ImageComboBoxEdit obj = (sender as ImageComboBoxEdit);
            foreach (ImageComboBoxItem item in obj.Properties.Items)
            {
                item.Description = L["SalesOrder::" + item.Value.ToString()];
            }
        }

        #endregion

    }
}
