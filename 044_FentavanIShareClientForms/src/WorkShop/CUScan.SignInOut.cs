/*
 * Signs a person in or out of the current machine through the user-sign dialog, then opens the
 * configured serial port. After CheckAsync passes, the dialog gets the machine, work group,
 * current person and serial settings. The returned person goes into both machineDto and
 * PersonValue, and the returned message is shown. serialPort1 is then opened with 8-N-1 framing if
 * a port and baud rate are set and it is not already open.
 */
#region Using directives
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.Settings;
using System;
using System.IO.Ports;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Application.Dtos;

#endregion



namespace Fentavan.iShare.Client.Forms.WorkShop
{
    public partial class CUScan : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// 登入或出
        /// </summary>
        /// <param name="operationType"></param>
        /// <returns></returns>
        private async Task UserSignInOrOut(string operationType)
        {
            Loading(true, null);
            if (!(await CheckAsync(false)))
            {
                return;
            }
            Loading(false, null);
            // The result supplies both the person now on the machine and the message shown to the
            // user.
            var result = await _dialogUserSign.UserSignInOrOut(operationType, machineDto.MDCode, machineDto.Id, workGroupId, PersonValue, productionSchedulingSettingDto.CUSettingDto.ComPort, productionSchedulingSettingDto.CUSettingDto.Baudrate);
            machineDto.OperatePeople = result.PersonValue;
            PersonValue = result.PersonValue;
            Loading(false, result.ReturnMes, 0);
            // An empty result shows a single space rather than leaving the previous person's name
            // in the label.
            Person.Text = string.IsNullOrEmpty(result.PersonValue) ? " " : result.PersonValue;
            if (!string.IsNullOrWhiteSpace(productionSchedulingSettingDto.CUSettingDto.ComPort) && !string.IsNullOrWhiteSpace(productionSchedulingSettingDto.CUSettingDto.Baudrate) && !serialPort1.IsOpen)
            {
                try
                {

                    serialPort1.PortName = productionSchedulingSettingDto.CUSettingDto.ComPort;//串口号

                    // A non-numeric baud rate makes Int32.Parse throw, which the catch below
                    // reports.
                    serialPort1.BaudRate = Int32.Parse(productionSchedulingSettingDto.CUSettingDto.Baudrate);//波特率

                    // 1024 * 512 gives a 524288-byte read buffer.
                    serialPort1.ReadBufferSize = 1024 * 512;
                    serialPort1.RtsEnable = true;//如果为true在串口通讯中允许请求发送，默认是false
                    serialPort1.DtrEnable = true;//串口在通讯过程中将数据终端准备(DTR)信号当做握手的一种类型所能，默认为false

                    serialPort1.StopBits = System.IO.Ports.StopBits.One;//停止位
                    serialPort1.Parity = System.IO.Ports.Parity.None;//奇偶
                    serialPort1.Handshake = System.IO.Ports.Handshake.None;//握手
                    serialPort1.DataBits = 8;
                    serialPort1.WriteTimeout = 1000; //设置超时，如果超过此时间则释放
                    serialPort1.Open();

                    // Drops any bytes already buffered when the port opens, so later reads see
                    // only new data.
                    serialPort1.DiscardInBuffer();
                    serialPort1.ReadTimeout = 1000;
                }
                catch (Exception ex)
                {
                    // Any failure from parsing to opening is shown to the user, and the port is
                    // closed so a later sign-in can try again.
                    XtraMessageBox.Show(ex.Message);
                    serialPort1.Close();
                }
            }
        }
    }
}
