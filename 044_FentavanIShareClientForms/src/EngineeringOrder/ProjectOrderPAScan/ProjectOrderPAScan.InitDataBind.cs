/*
 * Prepares the package scan screen for use. It sets localized captions and zeroed counters, then
 * shows, hides or presets the scan, revoke, print, reset and one-key-set controls from permission
 * policy checks, and loads saved grid layouts. After that it loads the package setting and runs
 * CheckAsync(false). machineDto is read only after that check passes: any operators recorded on it
 * are signed out in one batch call, UserSignInOrOut("SIGN") runs, and proofing package details
 * backed up for machineId are restored into the grids and statistics. ScanValue gets focus at the
 * end unless the check stopped the method early.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Shared = Fentavan.iShare.Client.Forms.Shared;
using Fentavan.EngineeringOrder.PackageSettings;
using Microsoft.Extensions.Options;
using Fentavan.EngineeringOrder.ProofingOrderPackageDetails;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.Dictionary.PageConfigurations;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections;
using Newtonsoft.Json;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.ProductionScheduling.Machines;
using DevExpress.LookAndFeel;
using Fentavan.EngineeringOrder.StandardOrderPackages;
using System.ComponentModel.DataAnnotations;
using DevExpress.XtraBars;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.Runtime.ConstrainedExecution;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderPAScan
{
    public partial class ProjectOrderPAScan : DevExpress.XtraEditors.XtraUserControl, Volo.Abp.DependencyInjection.ITransientDependency
    {
        /// <summary>
        /// 初始化数据，赋值，绑定
        /// </summary>
        private async Task InitDataBindLoadAsync()
        {
            this.Controls.SetControlsStyle();
            //设置水印
            ScanValue.Properties.NullValuePrompt = "Upi";

            //修改定制上下左右布局2 文字显示，从多语言那边获取对应的文字
            NotScanPackageNum.Text = (string)L["EngineeringOrder::ProjectOrderPAScan:NotScanPackageNum"];
            ScanPackageNum.Text = (string)L["EngineeringOrder::ProjectOrderPAScan:ScanPackageNum"];
            AllPackageNum.Text = (string)L["EngineeringOrder::ProjectOrderPAScan:AllPackageNum"];
            // Counters start at zero and keep that value on a fresh screen; when a backup is
            // restored below, GetStandardOrderStatisticsData receives the restored details.
            NotScanNum.Text = "0";
            ScanNum.Text = "0";
            AllScanNum.Text = "0";

            //检查你是否有相应的权限，并赋值
            barOneKeySet.InitImageAndLanguage("EngineeringOrder::Permission:OneKeySet", L);
            RevokePackage.Text = (string)L["Package::OMSClient:RevocationPackageText"];
            ScanPackageDetail.Text = (string)L["Package::OMSClient:ScanText"];
            RevokePackageDetail.Text = (string)L["Package::OMSClient:RevocationScanText"];
            buttonSignIn.InitImageAndLanguage("Package::OMSClient:Sign", L);
            buttonSignOut.InitImageAndLanguage("Package::OMSClient:SignOut", L);
            Reset.InitImageAndLanguage("Package::OMSClient:Reset", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            btnScan.Text = (string)L["Package::OMSClient:ScanText"];
            ManualScan.Text = (string)L["iShare::OMS:ManualScan"];
            NotScanCountText.Text = (string)L["EngineeringOrder::ProjectOrderPAScan:NotScanCountText"];
            NotScanCount.Text = "0";
            ScanCountText.Text = (string)L["EngineeringOrder::ProjectOrderPAScan:ScanCountText"];
            ScanCount.Text = "0";

            BoardCountText.Text = (string)L["EngineeringOrder::ProjectOrderPAScan:BoardCountText"];
            BoardCount.Text = "0";

            SignPersonnel.Text = (string)L["Package::OMSClient:SignPersonnel"];

            PrinterSingleLabel.InitImageAndLanguage("Package::OMSClient:PrinterSingleLabelText", L);
            PrinterAllLabel.InitImageAndLanguage("Package::OMSClient:PrinterAllLabelText", L);
            PrinterSingleList.InitImageAndLanguage("Package::OMSClient:PrinterSingleListText", L);
            PrinterAllList.InitImageAndLanguage("Package::OMSClient:PrinterAllListText", L);

            // A single space is the same empty placeholder that PersonValue uses below when nobody
            // is signed in.
            SignPersonnelData.Text = " ";

            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);

            comManualScan.Properties.Items.Clear();
            comManualScan.Properties.Items.Add(L["Package::FMS:ManualScan"]);
            comManualScan.Properties.Items.Add(L["Package::FMS:AutoScan"]);
            // Manual is added first and auto second, so a granted ManualScan policy selects index
            // 0 (manual) and a missing grant selects index 1 (auto).
            comManualScan.SelectedIndex = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderPAScan.ManualScan")) ?
                0 : 1;

            // Customizable buttons are added to ribbonPage1 before the permission-driven
            // visibility changes below.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);

            // 检查权限
            isRevokeScan = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderPAScan.RevokeScan");
            // The grant is kept in isRevokeScan as well as driving the button, so the flag and the
            // visibility always match at load time.
            RevokePackageDetail.Visible = isRevokeScan;

            isRevokePackage = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderPAScan.RevokeProofingPackage");
            RevokePackage.Visible = isRevokePackage;

            barOneKeySet.Visibility = (await _applicationConfigurationProvider
                    .IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderPAScan.OneKeySet")) ?
                BarItemVisibility.Always : BarItemVisibility.Never;

            // All four print items query the same Print policy separately, so for one grant they
            // all end up visible or all hidden.
            PrinterSingleLabel.Visibility = (await _applicationConfigurationProvider
                 .IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderPAScan.Print")) ?
             BarItemVisibility.Always : BarItemVisibility.Never;
            PrinterAllLabel.Visibility = (await _applicationConfigurationProvider
                    .IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderPAScan.Print")) ?
                BarItemVisibility.Always : BarItemVisibility.Never;
            PrinterSingleList.Visibility = (await _applicationConfigurationProvider
                 .IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderPAScan.Print")) ?
             BarItemVisibility.Always : BarItemVisibility.Never;
            PrinterAllList.Visibility = (await _applicationConfigurationProvider
                .IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderPAScan.Print")) ?
            BarItemVisibility.Always : BarItemVisibility.Never;

            //这里的手动扫描控制手动扫描栏和聚焦
            ScanButton.Visibility = (await _applicationConfigurationProvider
                    .IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderPAScan.ManualScan")) ?
                DevExpress.XtraLayout.Utils.LayoutVisibility.Always : LayoutVisibility.Never;
            // The checkbox follows the same ManualScan policy as the combo selection and
            // ScanButton, so all three agree when the screen opens.
            ManualScan.Checked = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderPAScan.ManualScan");

            Reset.Visibility = (await _applicationConfigurationProvider
                    .IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderPAScan.Reset")) ?
                BarItemVisibility.Always : BarItemVisibility.Never;

            //加载每个窗口里表格的配置
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("EngineeringOrder.ProjectOrderPAScan");
            _pageConfigurationDto1 = await _pageConfigurationAppService.GetPageConfigAsync("EngineeringOrder.ProjectOrderPAScan1");
            // gridView1 takes the layout stored under the first page key and gridView2 the one
            // under the key ending in 1.
            gridView1.LoadLayoutString(_pageConfigurationDto?.Config);
            gridView2.LoadLayoutString(_pageConfigurationDto1.Config);

            // Everything after this point sits in a catch-all block, so any failure in loading
            // settings, signing out, or restoring the backup leaves the form open with whatever
            // state was reached, and the error message is shown.
            try
            {
                packageSetting = await _projectOrderPackageSettingAppService.GetAsync();
                // When the check fails, return leaves the whole method, so the package setting
                // stays loaded but sign-out, sign-in, backup restore and the final focus are all
                // skipped.
                if (!await CheckAsync(false))
                {
                    return;
                }
                // Stray commas are trimmed from the stored operator string, for example "A,B,"
                // becomes "A,B"; an empty value becomes the single-space placeholder.
                PersonValue = string.IsNullOrEmpty(machineDto.OperatePeople) ? " " : machineDto.OperatePeople.Trim(',');

                if (!string.IsNullOrEmpty(machineDto.OperatePeople))
                {
                    try
                    {
                        // "A,B" splits into ["A","B"], and both are signed out of machineId and
                        // workGroupId in one call.
                        var signOutPeopleList = PersonValue.Split(',').ToList();
                        var result = await _machineAppService.UpdateMachineProcedureBatchSignOutAsync(machineId, workGroupId, signOutPeopleList);
                        if (result != null)
                        {
                            // Only a non-null result clears the displayed operators; a null result
                            // shows the sign-out failure message and keeps the old names on
                            // screen.
                            PersonValue = " ";
                        }
                        else
                        {
                            XtraMessageBox.Show((string)L["Package::DataScan:SignOutfail"]);
                        }
                    }
                    catch (Exception ex)
                    {
                        // This inner catch only reports the error, so execution continues on to
                        // sign-in and backup restore even when sign-out throws.
                        XtraMessageBox.Show(ex.Message.ToString());
                    }
                }
                else
                {
                    PersonValue = " ";
                }

                SignPersonnelData.Text = PersonValue;
                // An empty list is bound first, so the detail grid is cleared when no backup
                // exists.
                PackageDetailGrid.DataSource = new List<StandardOrderPackageDetailViewModel>();

                var pageConfigurationDto2 = await _pageConfigurationAppService.GetPageConfigAsync("EngineeringOrder.ProjectOrderPAScan");
                // gridView2 is loaded again, this time from the first page key, which replaces the
                // layout it was given above.
                gridView2.LoadLayoutString(pageConfigurationDto2?.Config);
                var list = gridView2.Columns.ToList();
                foreach (var item in list)
                {
                    // Each caption is looked up from the column's field name, for example field
                    // PackageCode uses the key "Package::PackageCode".
                    item.Caption = (string)L["Package::" + item.FieldName];
                }

                // Sign-in runs only after the earlier operators were handled, so the list of
                // signed-in personnel starts from the placeholder or from the names left after a
                // failed sign-out.
                await UserSignInOrOut("SIGN");

                // Details saved for this machine are what remains of an unfinished scan session;
                // an empty result leaves the screen empty.
                var backupProodingOrderPackageDetails = await _proofingOrderPackageDetailsAppService.GetListAsync(new
                    GetProofingOrderPackageDetailsInput()
                {
                    MachineId = machineId
                });
                if (backupProodingOrderPackageDetails.Items.Count > 0)
                {
                    // The order id comes from the first restored detail that has a non-empty
                    // OrderId and becomes both the backup and the current proofing order.
                    BackupsProofingOrderId = backupProodingOrderPackageDetails.Items.Select(x => x.ProofingOrderPackageDetail).Where(x => !string.IsNullOrEmpty(x.OrderId))
                        ?.FirstOrDefault().OrderId;
                    ProofingOrderId = BackupsProofingOrderId;
                    // The package id comes from the first detail that has one and is cast to Guid
                    // to fetch its standard package.
                    StandardOrderPackageId = backupProodingOrderPackageDetails.Items.Select(x => x.ProofingOrderPackageDetail).Where(x => x.PackageId != null)?.FirstOrDefault().PackageId;
                    var backupStandardOrderPackage = await _standardOrderPackagesAppService.GetAsync((Guid)StandardOrderPackageId);
                    StandardOrderPackageCode = backupStandardOrderPackage.PackageCode;
                    var backupStandardOrderViewModels = _objectMapper.Map<StandardOrderPackageDto, StandardOrderPackageViewModel>(backupStandardOrderPackage);
                    // The package grid is rebuilt as a one-item list holding only the restored
                    // package.
                    StandardOrderPackageData = new List<StandardOrderPackageViewModel>();
                    StandardOrderPackageData.Add(backupStandardOrderViewModels);
                    //绑定备份的数据,进行相应的计算
                    StandardOrderPackageDetailData = _objectMapper.Map<IEnumerable<ProofingOrderPackageDetailDto>,
                        List<ViewModels.StandardOrderPackageDetailViewModel>>(backupProodingOrderPackageDetails.Items.Select(x => x.ProofingOrderPackageDetail).ToList());
                    // Sorting by ScanDate descending puts the most recent scans at the top of the
                    // detail grid.
                    PackageDetailGrid.DataSource = StandardOrderPackageDetailData.OrderByDescending(x => x.ScanDate);
                    PackageGrid.DataSource = StandardOrderPackageData;
                    // Statistics are computed from the full restored list, not from the sorted
                    // view bound to the grid.
                    this.GetStandardOrderStatisticsData(StandardOrderPackageDetailData);
                    // These flags mark the restored state: not a first scan, and treated as a
                    // production order rather than a proofing order.
                    IsFirstScan = false;
                    IsProofingOrder = false;
                    IsProductioningOrder = true;
                    // The loading indicator is turned off with a message saying the scan was
                    // restored from a proofing order backup.
                    this.Loading(false, (string)L["EngineeringOrder::ProjectOrderPAScan:ProofingOrderBackUpScan"]);
                }
            }
            catch (Exception ex)
            {
                // Any failure after the layouts were loaded lands here, including one from the
                // backup restore steps above.
                XtraMessageBox.Show(ex.Message.ToString());
            }
            // Focus goes to the scan box so that scanner input arrives there as soon as the screen
            // is ready.
            ScanValue.Focus();
        }
    }
}
