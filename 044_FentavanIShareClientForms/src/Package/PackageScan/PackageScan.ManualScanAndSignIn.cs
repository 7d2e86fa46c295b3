/*
 * Handles the package-scan control's scanner input, the manual-scan toggle, the child-package
 * refresh and operator sign-in or sign-out. Pressing Enter in ScanValue sends the trimmed text
 * through ScanAsync, shows the result, then clears and refocuses the box for the next scan. The
 * manual-scan toggle either follows a granted policy directly or requires _dialog1 to return OK,
 * and it keeps ScanButton and toolStripMenuItem2 in step. UserSignInOrOut runs CheckAsync and the
 * sign dialog, then copies the signed-in people onto machineDto and PersonValue, saves detail data
 * on sign-out, and opens serialPort1 from packageSetting if the port is closed.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Menu;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.WorkShop;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using System.IO.Ports;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.Package.Packages;
using Fentavan.Package;
using Fentavan.Package.Settings;
using Fentavan.Package.PackageDetails;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
    public partial class PackageScan : DevExpress.XtraEditors.XtraUserControl , ITransientDependency
    {
        private async void ScanValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter ('\r') starts a scan, so other keys just keep typing into the box.
            if (e.KeyChar != '\r')
                return;
            var result = await ScanAsync(ScanValue.Text.Trim(), ScanType.PackageScan, true);
            // ScanValue.Text is read here before the next line clears it, so these two steps must
            // stay in this order.
            ShowPlayResultAsync(ScanValue.Text, isPlay, result, packageData);
            ScanValue.Text = string.Empty;
            ScanValue.Focus();
        }

        private async void ManualScan_CheckedChanged(object sender, EventArgs e)
        {
            // When the ManualScan policy is granted, the checkbox toggles the button and menu item
            // directly, with no confirmation dialog.
            if (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.ManualScan"))
            {
                if (!ManualScan.Checked)
                {
                    ScanButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    toolStripMenuItem2.Enabled = false;
                }
                else
                {
                    ScanButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    toolStripMenuItem2.Enabled = true;
                }
                ScanValue.Focus();
                return;
            }

            // Without the policy, turning manual scan on needs _dialog1 to close with OK. Any
            // other result unchecks the box again, which re-enters this handler through its
            // unchecked branch.
            if (ManualScan.Checked)
            {
                _dialog1.ShowDialog();
                if (_dialog1.DialogResult == DialogResult.OK)
                {
                    ScanButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    toolStripMenuItem2.Enabled = true;
                }
                else
                {
                    ScanButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    ManualScan.Checked = false;
                    toolStripMenuItem2.Enabled = false;
                }
            }
            else
            {
                ScanButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                toolStripMenuItem2.Enabled = false;
            }
            ScanValue.Focus();
        }

        public async Task ReloadDetail()
        {
            // Nothing is loaded when no row is focused or the focused row is not a PackageModel.
            var package = gridView1.GetFocusedRow() as PackageModel;
            if (package == null)
            {
                return;
            }
            // The focused package's Id is the fourth filter argument, and the other filters are
            // left null.
            var packages = await _packageAppService.GetPackageListAsync(null, null, null, package.Id, null);
            PackageChildGird.DataSource = _objectMapper.Map<List<PackageDto>, List<PackageModel>>(packages);
        }

        private async Task UserSignInOrOut(string operationType)
        {
            Loading(true);

            // Stops before the sign dialog when CheckAsync(false) fails.
            if (!await CheckAsync(false))
            {
                return;
            }

            Loading(false);

            var userSignInOrOutModel = await _dialogUserSign.UserSignInOrOut(operationType, machineDto.MDCode, machineDto.Id, workGroupId, PersonValue, packageSetting.ComPort, packageSetting.Baudrate);

            // The result is stored on both machineDto and PersonValue, so the next call passes the
            // updated list to the dialog.
            machineDto.OperatePeople = userSignInOrOutModel.PersonValue;
            PersonValue = userSignInOrOutModel.PersonValue;

            Loading(false, userSignInOrOutModel.ReturnMes);

            // Trim(',') strips only the outer commas, so ",A,B," becomes "A,B". An empty result
            // shows a single space.
            SignPersonnelData.Text = string.IsNullOrEmpty(userSignInOrOutModel.PersonValue) ? " " : userSignInOrOutModel.PersonValue.Trim(',');

            // On sign-out the current detail is saved. Any failure is swallowed, so sign-out still
            // finishes and the port step below still runs.
            if (operationType == "SIGNOUT" && packageDetailData != null)
            {
                try
                {
                    await UpdatePackageDetailDataAsync(packageDetailData);
                }
                catch (Exception)
                {
                }
              
            }

            // The port opens only when both settings are present and it is not already open. A
            // non-numeric baud rate makes int.Parse throw into the catch below.
            if (!string.IsNullOrWhiteSpace(packageSetting.ComPort) && !string.IsNullOrWhiteSpace(packageSetting.Baudrate) && !serialPort1.IsOpen)
            {
                //端口设置
                try
                {
                    serialPort1.PortName = packageSetting.ComPort;            //设置串口名
                    serialPort1.BaudRate = int.Parse(packageSetting.Baudrate); //设置串口波特率
                    serialPort1.ReadBufferSize = 524288;                       //设置串口输入缓存大小，以便接收数据量较大的情况
                    serialPort1.RtsEnable = true;                              //手动控制RTS
                    serialPort1.DtrEnable = true;                              //手动控制DTR
                    serialPort1.StopBits = StopBits.One;                       //设置停止位
                    serialPort1.Parity = Parity.None;                          //设置奇偶校验
                    serialPort1.Handshake = Handshake.None;                    //设置握手
                    serialPort1.DataBits = 8;                                  //设置数据位
                    serialPort1.WriteTimeout = 1000;                           //串口无响应的超时判断
                    serialPort1.Open();                                        //打开此串口

                    // Drops any bytes buffered at open time, so later reads start from fresh data.
                    serialPort1.DiscardInBuffer();
                    serialPort1.ReadTimeout = 1000;
                }
                catch (Exception exception)
                {
                    // On any setup or open error, the message is shown and the port is closed.
                    XtraMessageBox.Show(exception.Message);
                    serialPort1.Close();
                }
            }
        }
    }
}
