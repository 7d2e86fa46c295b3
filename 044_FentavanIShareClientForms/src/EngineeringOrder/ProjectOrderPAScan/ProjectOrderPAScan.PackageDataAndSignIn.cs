/*
 * Loads, counts and saves proofing order package details for the packing scan screen, handles
 * operator sign-in and sign-out, and reacts to scans, layout buttons and the reset command.
 * Sign-in, sign-out and reset all rely on CheckAsync, which caches the package settings, the
 * machine id, the work group id and the machine record in fields shared with the rest of the
 * class. UserSignInOrOut runs that check, calls the sign dialog service, and then opens the serial
 * port named in the settings. Loading writes the message label and restarts timer1, and
 * timer1_Tick clears the label again. Both scan handlers call ScanAsync, then refresh the grids
 * and counters from the cached package data.
 */
using Fentavan.EngineeringOrder.ProofingOrderPackages;
using Fentavan.EngineeringOrder.ProofingOrderPackageDetails;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.ProductionScheduling.Machines;
using Microsoft.Extensions.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderPAScan
{
    public partial class ProjectOrderPAScan : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Sends the edited detail rows back as DTOs in one batch call. A null or empty list makes
        /// no service call at all.
        /// </summary>
        public async Task UpdatePackageDetailDataAsync(List<ProofingOrderPackageDetailViewModel> data)
        {
            if(data?.Count > 0)
            {
                var entity = _objectMapper.Map<List<ProofingOrderPackageDetailViewModel>, List<ProofingOrderPackageDetailDto>>(data);
                await _proofingOrderPackagesAppService.BacthUpdateAsync(entity);
            }
        }
        /// <summary>
        /// Shows board totals for a standard order from a list the caller already has. A null list
        /// sets all three counters to "0" and leaves the caption text as it was.
        /// </summary>
        private void GetStandardOrderStatisticsData(List<StandardOrderPackageDetailViewModel> standardOrderViewModels)
        {
            if (standardOrderViewModels != null)
            {
                BoardCountText.Text = L["EngineeringOrder::ProjectOrderPAScan:BoardCountText"];
                BoardCount.Text = standardOrderViewModels.Count.ToString();
                // With 12 rows of which 3 are complete, BoardCount shows 12, NotScanCount 9 and
                // ScanCount 3.
                NotScanCount.Text = standardOrderViewModels.Where(t => t.IsScanComplete == false).Count().ToString();
                ScanCount.Text = standardOrderViewModels.Where(t => t.IsScanComplete == true).Count().ToString();
            }
            else
            {
                BoardCount.Text = "0";
                NotScanCount.Text = "0";
                ScanCount.Text = "0";
            }
        }
        /// <summary>
        /// Fetches every detail row for the proofing order and fills only the counters. The mapped
        /// list is discarded afterwards and is not stored in ProofingOrderPackageDetailData.
        /// </summary>
        private async Task GetProofingOrderStatisticsData(string ProofingOrderId)
        {
            if (!string.IsNullOrEmpty(ProofingOrderId))
            {
                // MaxResultCount is set very high so that a single page returns the whole order.
                var output = await _proofingOrderPackageDetailsAppService.GetListAsync(new GetProofingOrderPackageDetailsInput
                {
                    OrderId = ProofingOrderId,
                    MaxResultCount = 9999999
                });
                // Each list item wraps its detail in a ProofingOrderPackageDetail property, so the
                // wrappers are unwrapped before mapping to view models.
                var proofingOrderViewModels = _objectMapper.Map<IEnumerable<ProofingOrderPackageDetailDto>, List<ProofingOrderPackageDetailViewModel>>(output.Items.Select(x => x.ProofingOrderPackageDetail).ToList());
                BoardCountText.Text = L["EngineeringOrder::ProjectOrderPAScan:ProofingBoardCountText"];
                BoardCount.Text = proofingOrderViewModels.Count.ToString();
                NotScanCount.Text = proofingOrderViewModels.Where(t => t.IsScanComplete == false).Count().ToString();
                ScanCount.Text = proofingOrderViewModels.Where(t => t.IsScanComplete == true).Count().ToString();
            }
            else
            {
                BoardCount.Text = "0";
                NotScanCount.Text = "0";
                ScanCount.Text = "0";
            }
        }
        /// <summary>
        /// Replaces ProofingOrderPackageDetailData with the details of one package. An empty id
        /// returns early and leaves the previous data in place.
        /// </summary>
        private async Task GetPackageDetailData(Guid? packageId)
        {
            if (packageId == Guid.Empty){
                return;
            }
            var output = await _proofingOrderPackageDetailsAppService.GetListAsync(new GetProofingOrderPackageDetailsInput
            {
                ProofingOrderPackageId = packageId,
                MaxResultCount = 9999999
            });
            ProofingOrderPackageDetailData = _objectMapper.Map<IEnumerable<ProofingOrderPackageDetailDto>, List<ProofingOrderPackageDetailViewModel>>(output.Items.Select(x => x.ProofingOrderPackageDetail)
                .ToList());
        }
        /// <summary>
        /// operationType is passed straight to the sign dialog service. Only "SIGNOUT" also
        /// triggers the save of proofing details below.
        /// </summary>
        private async Task UserSignInOrOut(string operationType)
        {
            // Loading() clears the label and restarts the timer. If the check fails, CheckAsync
            // has already put its own warning on the label.
            Loading();
            var isValid = await CheckAsync(false);
            if (!isValid)
                return;
            // Loading(false) also empties ScanValue before the sign dialog opens.
            Loading(false);
            var result = await _dialogUserSign.UserSignInOrOut(operationType, machineDto.MDCode, machineDto.Id, workGroupId, PersonValue, packageSetting.ComPort, packageSetting.Baudrate);
            // The returned person list is written both to the machine record and to PersonValue,
            // which CheckAsync(true) tests to decide whether someone is signed in.
            machineDto.OperatePeople = result.PersonValue;
            PersonValue = result.PersonValue;
            Loading(false, result.ReturnMes);
            // Trim(',') removes leading and trailing commas only, so ",A,B," shows as "A,B". An
            // empty result shows a single space.
            SignPersonnelData.Text = string.IsNullOrEmpty(result.PersonValue) ? " " : result.PersonValue.Trim(',');
            // On sign-out from a proofing order, any unsaved scan states are pushed to the server.
            // A failure there is swallowed so that the port setup below still runs.
            if (IsProofingOrder && operationType == "SIGNOUT" && ProofingOrderPackageDetailData != null)
            {
                try
                {
                    await UpdatePackageDetailDataAsync(ProofingOrderPackageDetailData);
                }
               catch { }
            }
            // The port is configured only when both port settings are present and it is not
            // already open, so repeated sign-ins reuse the open port.
            if ((!string.IsNullOrWhiteSpace(packageSetting.ComPort)) && (!string.IsNullOrWhiteSpace(packageSetting.Baudrate) && !serialPort1.IsOpen))
            {
                try
                {
                    serialPort1.PortName = packageSetting.ComPort;
                    // int.Parse throws on a non-numeric baud rate. The catch below then shows the
                    // message and closes the port.
                    serialPort1.BaudRate = int.Parse(packageSetting.Baudrate);
                    // 1024 * 512 gives a 524288-byte read buffer.
                    serialPort1.ReadBufferSize = 1024 * 512;
                    serialPort1.RtsEnable = true;
                    serialPort1.DtrEnable = true;
                    serialPort1.StopBits = System.IO.Ports.StopBits.One;
                    serialPort1.Parity = System.IO.Ports.Parity.None;
                    serialPort1.Handshake = System.IO.Ports.Handshake.None;
                    serialPort1.DataBits = 8;
                    serialPort1.WriteTimeout = 1000;
                    serialPort1.Open();
                    // Bytes that arrived before the port was opened are dropped, so the first read
                    // sees only new data.
                    serialPort1.DiscardInBuffer();
                    serialPort1.ReadTimeout = 1000;
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    serialPort1.Close();
                }
            }
        }
        /// <summary>
        /// Returns true only when the machine and work group settings parse to non-empty GUIDs and
        /// a machine record is available. When isCheckSign is true, a signed-in person is also
        /// required. Each failure posts a localized warning with msgType 0.
        /// </summary>
        private async Task<bool> CheckAsync(bool isCheckSign)
        {
            // This fallback is overwritten by the TryParse below whenever PAMachine is present.
            machineId = machineDto == null ? Guid.Empty : machineDto.Id;
            // Settings are refetched only when one of the two values is missing, so later calls
            // use the cached packageSetting.
            if (string.IsNullOrEmpty(packageSetting?.PAMachine) || string.IsNullOrEmpty(packageSetting?.WorkGroupCode))
            {
                packageSetting = await _projectOrderPackageSettingAppService.GetAsync();
            }
            // A failed TryParse sets machineId to Guid.Empty, so Reset will not bulk delete after
            // a bad setting.
            if (string.IsNullOrEmpty(packageSetting?.PAMachine) || !Guid.TryParse(packageSetting.PAMachine, out machineId) || machineId == Guid.Empty)
            {
                Loading(false, L["Package::DataScan:SettingPAMachine"], 0);
                return false;
            }
            // workGroupId is written here as an out value and later passed to the sign dialog
            // service.
            if (string.IsNullOrEmpty(packageSetting?.WorkGroupCode) || !Guid.TryParse(packageSetting?.WorkGroupCode, out workGroupId) || workGroupId == Guid.Empty)
            {
                Loading(false, L["Package::DataScan:SetWorkGroupFirst"], 0);
                return false;
            }
            // An existing machineDto is kept without comparing it to machineId, so the machine is
            // loaded only once per control instance.
            if (machineDto == null)
            {
                machineDto = machineId == Guid.Empty ? null : await _machineAppService.GetAsync(machineId);
                if (machineDto == null)
                {
                    Loading(false, L["Package::DataScan:SettingPAMachine"], 0);
                    return false;
                }
            }
            if (isCheckSign && string.IsNullOrWhiteSpace(PersonValue))
            {
                Loading(false, L["Package::DataScan:NotSign"], 0);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Every call restarts the 3500 ms timer, whose tick blanks the label. A new message
        /// therefore stays visible for 3.5 seconds after the latest call.
        /// </summary>
        private void Loading(bool isShow = true, string msg = null, int msgType = -1)
        {
            timer1.Stop();
            timer1.Interval = 3500;
            timer1.Start();
            // isShow clears any earlier message before a long operation begins.
            if (isShow)
            {
                MsgLable.Text = " ";
                MsgLable.PaintAppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
                MsgLable.PaintAppearanceItemCaption.ForeColor = System.Drawing.Color.Green;
            }
            if (!string.IsNullOrWhiteSpace(msg))
            {
                MsgLable.Text = msg;
                // msgType -1 is the default for success text, 0 is used for the CheckAsync
                // warnings, and 1 gives black text. Any other value keeps the text but leaves the
                // colors unchanged.
                if (msgType == -1)
                {
                    MsgLable.PaintAppearanceItemCaption.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFF1E6");
                    MsgLable.PaintAppearanceItemCaption.ForeColor = System.Drawing.Color.Green;
                }
                else if (msgType == 0)
                {
                    MsgLable.PaintAppearanceItemCaption.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFF1E6");
                    MsgLable.PaintAppearanceItemCaption.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF8E32");
                }
                else if (msgType == 1)
                {
                    MsgLable.PaintAppearanceItemCaption.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFF1E6");
                    MsgLable.PaintAppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
                }
            }
            // Every call with isShow false empties the scan box, including success and error
            // messages.
            if (!isShow)
            {
                ScanValue.Text = string.Empty;
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer runs only once per Loading call, because it is stopped here until the next
            // restart.
            timer1.Stop();
            MsgLable.Text = " ";
            MsgLable.PaintAppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            MsgLable.PaintAppearanceItemCaption.ForeColor = System.Drawing.Color.Green;
        }
        /// <summary>
        /// Users with the ManualScan permission can toggle the scan button freely. Other users must
        /// pass _dialog1 before index 0 enables it.
        /// </summary>
        private async void comManualScan_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderPAScan.ManualScan"))
            {
                if (comManualScan.SelectedIndex != 0)
                {
                    // Any index other than 0 hides the manual scan button and disables the
                    // matching menu item.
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
            if (comManualScan.SelectedIndex == 0)
            {
                // ShowDialog blocks until the dialog closes, and the result is then read from its
                // DialogResult property.
                _dialog1.ShowDialog();
                if (_dialog1.DialogResult == DialogResult.OK)
                {
                    ScanButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    toolStripMenuItem2.Enabled = true;
                }
                else
                {
                    ScanButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    // If the dialog is not confirmed, the selection moves back to 1, so index 0
                    // stays unreachable without confirmation.
                    comManualScan.SelectedIndex = 1;
                    toolStripMenuItem2.Enabled = false;
                }
            }
            ScanValue.Focus();
        }
        /// <summary>
        /// CheckAsync runs here and again inside UserSignInOrOut. The second run is cheap because
        /// the settings and the machine record are already cached.
        /// </summary>
        private async void buttonSignIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var isValid = await CheckAsync(false);
            if (!isValid)
                return;
            await UserSignInOrOut("SIGN");
            ScanValue.Focus();
        }
        private async void buttonSignOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var isValid = await CheckAsync(false);
            if (!isValid)
                return;
            await UserSignInOrOut("SIGNOUT");
            ScanValue.Focus();
        }
        /// <summary>
        /// Clears every cached order, package and detail field and zeroes all six counters, so the
        /// next scan starts as a first scan.
        /// </summary>
        private async void Reset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Empty lists are assigned instead of null, so the grids keep a typed source and their
            // columns.
            PackageDetailGrid.DataSource = new List<StandardOrderPackageDetailViewModel>();
            PackageGrid.DataSource = new List<StandardOrderPackageViewModel>();
            IsFirstScan = true;
            IsProductioningOrder = false;
            ScanValue.Text = string.Empty;
            ProofingOrderId = string.Empty;
            StandardOrderId = string.Empty;
            BackupsProofingOrderId = string.Empty;
            StandardOrderPackageCode = string.Empty;
            StandardOrderPackageId = null;
            ProofingOrderPackageData = null;
            StandardOrderPackageData = null;
            ProofingOrderPackageDetailData = null;
            StandardOrderPackageDetailData = null;
            NotScanCount.Text = "0";
            ScanCount.Text = "0";
            BoardCount.Text = "0";
            NotScanNum.Text = "0";
            ScanNum.Text = "0";
            AllScanNum.Text = "0";
            ScanValue.Focus();
            // Server-side package rows are removed per machine, and only when a machine id has
            // been resolved by an earlier check.
            if (machineId != Guid.Empty)
            {
                await _proofingOrderPackagesAppService.BulkDeleteAsync(machineId);
            }
        }
        private async void btnLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The grid layout is stored under a fixed route key. Restoring deletes the same key,
            // so the default layout is used on the next load.
            await _pageConfigurationAppService.SavePageConfigAsync(new Dictionary.PageConfigurations.PageConfigurationCreateOrUpdateDto
            {
                RouteKey = $"EngineeringOrder.ProjectOrderPAScan",
                Config = gridView2.GetLayoutString()
            });
            Loading(false, L["iShare::SuccessfullySaved"]);
        }
        private async void btnLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync($"EngineeringOrder.ProjectOrderPAScan");
            Loading(false, L["iShare::SuccessfullyRestored"]);
        }
        /// <summary>
        /// Runs whenever the grid gets a new source. It sizes the columns, localizes each caption
        /// as "Package::" plus the field name, and hides the id and key columns.
        /// </summary>
        private void gridView2_DataSourceChanged(object sender, EventArgs e)
        {
            gridView2.BestFitColumns();
            var columns = gridView2.Columns.ToList();
            foreach (var item in columns)
            {
                item.Caption = L["Package::" + item.FieldName];
                if (item.FieldName == "Id" || item.FieldName == "PackageId" ||
                                    item.FieldName == "TenantId" || item.FieldName == "OrderItemId"
                                    || item.FieldName == "Posstr" || item.FieldName == "StandardOrderPackageId"
                                    || item.FieldName == "MachineId")
                {
                    item.Visible = false;
                }
            }
            ScanValue.Focus();
        }
        /// <summary>
        /// ScanAsync returns whether the scan succeeded. The sound, when enabled, and the modal
        /// Warning dialog both report that result.
        /// </summary>
        private async void btnScan_Click(object sender, EventArgs e)
        {
            try
            {
                var isSucceed = await ScanAsync(ScanValue.Text, ScanType.ByButton);
                if (isPlay)
                {
                    if (isSucceed)
                    {
                        SoundPlayerHelper.SoundPlayer("扫描成功");
                    }
                    else
                    {
                        SoundPlayerHelper.SoundPlayer("扫描失败");
                    }
                }
                var warning = new Warning() { result = isSucceed };
                warning.ShowDialog();
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
            }
            finally
            {
                // The finally block refreshes the view after success, failure or an exception,
                // using whatever package data ScanAsync left cached.
                if (ProofingOrderPackageDetailData != null && ProofingOrderPackageDetailData.Count > 0)
                {
                    PackageDetailGrid.DataSource = ProofingOrderPackageDetailData;
                    NotScanCount.Text = ProofingOrderPackageDetailData.Where(t => t.IsScanComplete == false).Count().ToString();
                    // The scanned count is derived from the board total, for example BoardCount 20
                    // with 5 unscanned gives 15. This needs BoardCount.Text to hold a number,
                    // which the statistics methods and Reset provide.
                    ScanCount.Text = (int.Parse(BoardCount.Text) - int.Parse(NotScanCount.Text)).ToString();
                }
                if (ProofingOrderPackageData != null && ProofingOrderPackageData.Count > 0)
                {
                    // Packages are shown sorted by SequenceNo, while the cached list keeps its own
                    // order.
                    PackageGrid.DataSource = ProofingOrderPackageData.OrderBy(x => x.SequenceNo).ToList();
                }
                ScanValue.Text = string.Empty;
                ScanValue.Focus();
            }
        }
        /// <summary>
        /// The scan box is submitted on carriage return, the key a keyboard-wedge scanner usually
        /// sends. The steps match btnScan_Click, except that the scan type is ByKeyPress.
        /// </summary>
        private async void ScanValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    var isSucceed = await ScanAsync(ScanValue.Text, ScanType.ByKeyPress);
                    if (isPlay)
                    {
                        if (isSucceed)
                        {
                            SoundPlayerHelper.SoundPlayer("扫描成功");
                        }
                        else
                        {
                            SoundPlayerHelper.SoundPlayer("扫描失败");
                        }
                    }
                    var warning = new Warning() { result = isSucceed };
                    warning.ShowDialog();
                }
                catch (Exception ex)
                {
                    Loading(false, ex.Message);
                }
                finally
                {
                    if (ProofingOrderPackageDetailData != null && ProofingOrderPackageDetailData.Count > 0)
                    {
                        PackageDetailGrid.DataSource = ProofingOrderPackageDetailData;
                        NotScanCount.Text = ProofingOrderPackageDetailData.Where(t => t.IsScanComplete == false).Count().ToString();
                        // ScanCount is again BoardCount minus unscanned details, for example 8
                        // boards with 2 unscanned gives 6.
                        ScanCount.Text = (int.Parse(BoardCount.Text) - int.Parse(NotScanCount.Text)).ToString();
                    }
                    if (ProofingOrderPackageData != null && ProofingOrderPackageData.Count > 0)
                    {
                        PackageGrid.DataSource = ProofingOrderPackageData.OrderBy(x => x.SequenceNo).ToList();
                    }
                    // The box is cleared and refocused, so the next barcode starts in an empty
                    // field.
                    ScanValue.Text = string.Empty;
                    ScanValue.Focus();
                }
            }
        }
    }
}
