/*
 * Makes a remedy copy of an existing order under a new order number the user types, together with
 * a renamed copy of the source order's files. InitData must run before the dialog is shown,
 * because it supplies the version object that gives the imorder root folder and the source order
 * model. On confirm, both inputs are checked and the new number must not already be in the order
 * pool. Any existing target folder is replaced after the user agrees, and the files are copied
 * with CopyWccFile. Then the order service copies the order, and the pool is queried again to
 * decide whether to close with OK.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Fentavan.Utility.Net;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.AuditOrders.ViewModels;
using Fentavan.SplitOrder.Orders;
using System;
using System.IO;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders
{
    /// <summary>
    /// 转为返工单窗口
    /// </summary>
    public partial class ChangeToRemedyOrderDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private ELTATO.Version.IJudgeVersion _version;
        private readonly IOrderAppService _orderAppService;
        private readonly IOrderForOrderPoolAppService _orderForOrderPoolAppService;
        private OrderViewModel _orderViewModel = default(OrderViewModel);
        private string _title = "";
        /// <summary>
        /// Read once in InitBind and sent with every copy request this dialog instance makes.
        /// </summary>
        private string _ipAddress = "";
        /// <summary>
        /// 订单编号
        /// </summary>
        public string _remedyOrderNo = "";

        /// <summary>
        /// 转为返工单窗口
        /// </summary>
        public ChangeToRemedyOrderDialog(
            ILocalizationConfiguration l, 
            IOrderAppService orderAppService,
            IOrderForOrderPoolAppService orderForOrderPoolAppService)
        {
            this.L = l;
            this._orderAppService = orderAppService;
            this._orderForOrderPoolAppService = orderForOrderPoolAppService;
            // The dependencies are stored before InitializeComponent and InitBind, because
            // InitBind reads the localizer L.
            InitializeComponent();
            InitBind();
        }

        /// <summary>
        /// 窗口控件绑定
        /// </summary>
        private void InitBind()
        {
            this.SetFormControlsStyle("SplitOrder::ChangeToRemedyOrder:Title", L, "SplitOrder");
            //标题绑定
            this.lcItemOrderId.Text = L["SplitOrder::ChangeToRemedyOrder:OrderId"];
            this.lcItemReason.Text = L["SplitOrder::ChangeToRemedyOrder:Reason"];

            //按钮
            this.save.Text = L["iShare::Permission:Save"];
            this.btnCancel.Text = L["iShare::Permission:Cancel"];

            _ipAddress = IPScanner.GetIpAddress();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void InitData(
            ELTATO.Version.IJudgeVersion version, OrderViewModel model)
        {
            // Both inputs are cleared so that a reused instance starts empty. The confirm handler
            // reads the version and model stored here, so this must be called before the user can
            // confirm.
            this.txtOrderId.Text = "";
            this.txtReason.Text = "";
            this._version = version;
            this._orderViewModel = model;
            this.Text = string.Format(this._title, model.OrderId);
        }

        /// <summary>
        /// 确认转为返工单按钮事件
        /// </summary>
        private async void btnConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled for the whole async flow. The outer finally re-enables
                // it on every exit, including the validation returns and caught exceptions.
                this.save.UseWaitCursor = true;
                this.save.Enabled = false;

                this._remedyOrderNo = this.txtOrderId.Text;
                if (string.IsNullOrEmpty(this._remedyOrderNo))
                {
                    XtraMessageBox.Show(L["SplitOrder::ChangeToRemedyOrder:OrderIdIsEmpty"]);
                    return;
                }

                if (string.IsNullOrEmpty(this.txtReason.Text))
                {
                    XtraMessageBox.Show(L["SplitOrder::ChangeToRemedyOrder:ReasonIdIsEmpty"]);
                    return;
                }

                var input = new GetOrdersInput();
                input.OrderId = this._remedyOrderNo;
                var data = await this._orderForOrderPoolAppService.GetListAsync(input);
                // If any pool entry already has the entered number, the conversion stops before
                // any folder or server data is touched.
                if (data.TotalCount > 0)
                {
                    XtraMessageBox.Show(string.Format(L["SplitOrder::ChangeToRemedyOrder:OrderIdIsExists"], this._remedyOrderNo));
                    return;
                }

                //更换切单impor文件夹里的数据
                string remedyOrderImorderPath = Path.Combine(this._version.GetImorderPath, this._remedyOrderNo);
                // If the target folder already exists, the user must agree to replace it. No stops
                // the whole flow; Yes deletes the folder and everything in it before the copy.
                if (Directory.Exists(remedyOrderImorderPath))
                {
                    if (XtraMessageBox.Show(
                        string.Format(L["SplitOrder::ChangeToRemedyOrder:RemedyOrderImorderFolderExits"],
                        this._remedyOrderNo,
                        remedyOrderImorderPath),
                        L["iShare::Tips"], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }

                    //删除切单imorder文件夹里面的文件
                    Directory.Delete(remedyOrderImorderPath, true);
                }

                //复制切单文件到返工文件目录
                try
                {
                    // The source folder is the imorder root joined with the original order id. If
                    // it is missing, the copy throws and its message is shown here without calling
                    // the server.
                    string sourceFolderPath = Path.Combine(this._version.GetImorderPath, this._orderViewModel.OrderId);
                    this.CopyWccFile(this._orderViewModel.OrderId, sourceFolderPath, this._remedyOrderNo, remedyOrderImorderPath);
                }
                catch (Exception copyEx)
                {
                    XtraMessageBox.Show(string.Format(L["SplitOrder::ChangeToRemedyOrder:CopyWccFileError"], copyEx.Message));
                    return; 
                }

                //显示加载框
                splashScreenManager.ShowWaitForm();
                splashScreenManager.SetWaitFormCaption(L["SplitOrder::ChangeToRemedyOrder:Changing"]);
                splashScreenManager.SetWaitFormDescription("");

                bool isSuccess = false;
                // The wait form surrounds only the server calls and is closed in the inner
                // finally, so it never stays open when the copy request throws. That exception
                // then reaches the outer catch, which shows its message.
                try
                {
                    CopyOrderDto input1 = new CopyOrderDto();
                    input1.Id = this._orderViewModel.Id;
                    input1.OrderNo = this._remedyOrderNo;
                    input1.IpAddress = this._ipAddress;
                    input1.Reason = this.txtReason.Text;
                    // The files copied above stay on disk whatever this call returns or throws.
                    await this._orderAppService.CopyOrderAndChangeToRemedyAsync(input1);

                    var input2 = new GetOrdersInput();
                    input2.OrderId = this._remedyOrderNo;
                    var data1 = await this._orderForOrderPoolAppService.GetListAsync(input2);
                    // The new number is queried again after the copy. A count above zero sets
                    // DialogResult.OK, which closes the dialog. A count of zero, or a null result,
                    // leaves isSuccess true, and the error message appears after the wait form
                    // closes.
                    isSuccess = (data1?.TotalCount ?? 0) == 0;

                    //关闭窗口
                    if (!isSuccess)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }
                finally
                {
                    //隐藏加载框
                    splashScreenManager.CloseWaitForm();
                }

                if (isSuccess)
                {
                    XtraMessageBox.Show(L["SplitOrder::ChangeToRemedyOrder:Error"]);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                this.save.UseWaitCursor = false;
                this.save.Enabled = true;
            }

            return;
        }

        /// <summary>
        /// 复制wcc文件
        /// </summary>
        public void CopyWccFile(string sourceOrderId, string sourceFolderPath, string orderId, string folderPath)
        {
            // Copies a folder tree recursively and creates each target folder as it goes, so the
            // target root need not exist beforehand.
            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }

            foreach (var filePath in Directory.GetFiles(sourceFolderPath))
            {
                // Files with a .zip extension are skipped; upper-casing the extension makes the
                // check ignore case.
                if (Path.GetExtension(filePath)?.ToUpper() == ".ZIP")
                {
                    continue;
                }
                var fileName = Path.GetFileName(filePath);
                // Every occurrence of the source order id in the file name is replaced: with
                // source A100 and target B200, A100_top.wcc becomes B200_top.wcc. File.Copy is
                // called without overwrite, so it throws if the target file already exists.
                string tarFilePath = Path.Combine(folderPath, fileName.Replace(sourceOrderId, orderId));
                File.Copy(filePath, tarFilePath);
            }

            foreach (var diPath in Directory.GetDirectories(sourceFolderPath))
            {
                var diName = Path.GetFileName(diPath);
                // Subfolder names are kept as they are; only file names get the order id replaced.
                CopyWccFile(sourceOrderId, diPath, orderId, Path.Combine(folderPath, diName));
            }
        }


    }
}
