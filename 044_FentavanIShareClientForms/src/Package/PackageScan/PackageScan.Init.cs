/*
 * Sets up the package scan control: it localizes captions, shows or hides commands by permission
 * policy, loads package, scheduling, scan-rule and solution settings, prepares the three grids and
 * restores their saved layouts. Init works through these steps in order, and each await resumes on
 * the UI thread before the next control is touched. After CheckAsync passes, it signs out any
 * operators recorded on machineDto, then calls UserSignInOrOut("SIGN"). It also replays package
 * detail rows left in the JSON file at filePath through UpdatePackageDetailDataAsync and then
 * empties that file. PackageScan_Leave sends the in-memory packageDetailData through the same
 * update method before disposing child forms and stopping timer1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Report;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.SplitOrder.ProductionSolutionConfigs;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Threading;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
    public partial class PackageScan : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Init is async void, so callers cannot await it and the control may be used before the
        /// policy and data calls finish. Failures in the two try blocks are shown in message boxes.
        /// The caption and permission steps before the first try have no handler, so an exception
        /// there leaves the method unhandled.
        /// </summary>
        private async void Init()
        {
            // Many of these keys are passed again to InitImageAndLanguage below, so a key renamed
            // here has to be renamed in both places.
            RegenerateMethod.Caption = L["Package::RegenerateMethod"];
            RegeneratePackaging.Caption = L["Package::Permission:RegeneratePackaging"];
            SubmitMissingPartsBtn.Caption = L["Package::OMSClient:SubmitMissingParts"];
            GenerateOutsourcedPackage.Caption = L["Package::Permission:GenerateOutsourcedPackage"];
            barMissingParts.Caption = L["Package::OMSClient:MissingParts"];
            barMissingPartLabel.Caption = L["Package::OMSClient:MissingPartLabel"];
            btnSignIn.Caption = L["Package::OMSClient:Sign"];
            btnSignOut.Caption = L["Package::OMSClient:SignOut"];
            btnReset.Caption = L["Package::OMSClient:Reset"];
            btnLayout.Caption = L["iShare::Permission:Layout"];
            btnLayoutRestore.Caption = L["iShare::Permission:LayoutRestore"];
            btnScan.InitImageAndLanguage("Package::FMS:ManualScan", L);
            ManualScan.Text = L["iShare::OMS:ManualScan"];
            // This is a fixed literal and is not looked up through L like the other texts.
            ScanCode.Text = "Upi";
            PrinterSingleLabel.Caption = L["Package::OMSClient:PrinterSingleLabelText"];
            PrinterAllLabel.Caption = L["Package::OMSClient:PrinterAllLabelText"];
            PrinterSingleList.Caption = L["Package::OMSClient:PrinterSingleListText"];
            PrinterAllList.Caption = L["Package::OMSClient:PrinterAllListText"];
            PrinterRuleList.Caption = L["Package::OMSClient:PrinterRuleListText"];
            ImportCartonCSV.Caption = L["Package::ImportCartonCSV"];

            NotScanCountText.Text = (string)L["Package::OMSClient:NotScanCountText"];
            OrderNotScanCountText.Text = (string)L["Package::OMSClient:OrderNotScanCountText"];
            // Each counter starts as the text "0" before any data is loaded, both the overall
            // counts and the per-order counts.
            NotScanCount.Text = "0";
            OrderNotScanCount.Text = "0";

            ScanCountText.Text = (string)L["Package::OMSClient:ScanCountText"];
            OrderScanCountText.Text = (string)L["Package::OMSClient:OrderScanCountText"];
            ScanCount.Text = "0";
            OrderScanCount.Text = "0";

            BoardCountText.Text = (string)L["Package::OMSClient:BoardCountText"];
            BoardCount.Text = "0";
            OrderBoardCount.Text = "0";
            CurrPackageCount.Text = "0";
            Current.Text = (string)L["Package::OMSClient:Current"];
            barSubItemLayout.Caption = (string)L["iShare::CustomizeLayout"];
            btnQuery.Caption = L["Package::OMSClient:Query"];
           
            SignPersonnelData.Text = string.Empty;
            ContinuousScanning.Text = L["Package::ContinuousScanning"];
            SignPersonnel.Text = L["Package::OMSClient:SignPersonnel"];
            RevokePackage.Caption = L["Package::OMSClient:RevocationPackageText"];
            printPackageChildLableToolStripMenuItem.Text = L["Package::OMSClient:PrinterSingleLabelText"];
            toolStripMenuItem2.Text = L["Package::OMSClient:ScanText"];
            toolStripMenuItem1.Text = L["Package::GeneratePackage"];
            toolStripMenuItem3.Text = L["Package::OMSClient:RevocationScanText"];
            toolStripMenuItem4.Text = L["Package::OMSClient:PrinterText"];
            toolStripMenuItem5.Text = L["Package::OMSClient:MovePackage"];
            adjustmentPlanToolStripMenuItem.Text = L["Package::Permission:AdjustmentPlan"];
            Mergepackage.Caption = L["Package::OMSClient:MergePackage"];
            barSubItemExport.InitImageAndLanguage("iShare::Permission:Export", L);
            barSubItem1.InitImageAndLanguage("iShare::Actions", L);
            RegeneratePackaging.InitImageAndLanguage("Package::Permission:RegeneratePackaging", L);
            SubmitMissingPartsBtn.InitImageAndLanguage("Package::OMSClient:SubmitMissingParts", L);
            GenerateOutsourcedPackage.InitImageAndLanguage("Package::Permission:GenerateOutsourcedPackage", L);
            barMissingParts.InitImageAndLanguage("Package::OMSClient:MissingParts", L);
            barMissingPartLabel.InitImageAndLanguage("Package::OMSClient:MissingPartLabel", L);
            btnSignIn.InitImageAndLanguage("Package::OMSClient:Sign", L);
            btnSignOut.InitImageAndLanguage("Package::OMSClient:SignOut", L);
            btnReset.InitImageAndLanguage("Package::OMSClient:Reset", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L); 
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            btnQuery.InitImageAndLanguage("Package::OMSClient:Query", L);
            PrinterSingleLabel.InitImageAndLanguage("Package::OMSClient:PrinterSingleLabelText", L);
            PrinterAllLabel.InitImageAndLanguage("Package::OMSClient:PrinterAllLabelText", L);
            PrinterSingleList.InitImageAndLanguage("Package::OMSClient:PrinterSingleListText", L);
            PrinterAllList.InitImageAndLanguage("Package::OMSClient:PrinterAllListText", L);
            PrinterRuleList.InitImageAndLanguage("Package::OMSClient:PrinterRuleListText", L);
            ImportCartonCSV.InitImageAndLanguage("Package::ImportCartonCSV", L);
            RevokePackage.InitImageAndLanguage("Package::OMSClient:RevocationPackageText", L);
            Mergepackage.InitImageAndLanguage("Package::OMSClient:MergePackage", L);
            barMergeSaleOrderPackage.InitImageAndLanguage("Package::Permission:MergeSaleOrderPacking", L);
            comManualScan.Properties.Items.Clear();
            comManualScan.Properties.Items.Add(L["Package::FMS:ManualScan"]);
            comManualScan.Properties.Items.Add(L["Package::FMS:AutoScan"]);
            ManualToAuto.InitImageAndLanguage("Package::Permission:ManualToAuto", L);
            AutoToManual.InitImageAndLanguage("Package::Permission:AutoToManual", L);
            // Each policy is checked by a separate awaited call. A granted policy gives
            // BarItemVisibility.Always and a denied one gives Never, so the item is hidden rather
            // than disabled.
            ManualToAuto.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.ManualToAuto")) ? BarItemVisibility.Always : BarItemVisibility.Never;
            AutoToManual.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.AutoToManual")) ? BarItemVisibility.Always : BarItemVisibility.Never;
            // The ManualScan policy picks manual mode (index 0) when granted and auto mode (index
            // 1) otherwise. The same policy also drives ManualScan.Checked,
            // toolStripMenuItem2.Enabled and ScanButton, so these four stay consistent only while
            // they all read that one policy.
            comManualScan.SelectedIndex = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.ManualScan")) ? 0 : 1;
            btnLayoutRestore.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.LayoutStore")) ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnLayout.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.Layout")) ? BarItemVisibility.Always : BarItemVisibility.Never;
            RevokePackage.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.RevokePackage")) ? BarItemVisibility.Always : BarItemVisibility.Never;
            Mergepackage.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.MergePacking")) ? BarItemVisibility.Always : BarItemVisibility.Never;
            barMergeSaleOrderPackage.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.MergeSaleOrderPacking")) ? BarItemVisibility.Always : BarItemVisibility.Never;

            ManualScan.Checked=(await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.ManualScan"));
            toolStripMenuItem2.Enabled=(await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.ManualScan"));
            // These three results are stored in fields as well as applied to the context-menu
            // items right below.
            isRevokeScan=(await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.RevokeScan"));
            MovingPackages=(await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.MovingPackages"));
            AdjustmentPlanPackages=(await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.AdjustmentPlan"));
            toolStripMenuItem3.Visible=isRevokeScan;
            toolStripMenuItem5.Visible = MovingPackages;
            adjustmentPlanToolStripMenuItem.Visible=AdjustmentPlanPackages;
            // ScanButton is a layout item, so it takes LayoutVisibility instead of
            // BarItemVisibility.
            ScanButton.Visibility =
                (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.ManualScan"))
                    ? LayoutVisibility.Always
                    : LayoutVisibility.Never;
            //签入签出
            btnSignIn.Visibility =
                (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.Signin"))
                    ? BarItemVisibility.Always
                    : BarItemVisibility.Never;
            btnSignOut.Visibility =
                (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.Signout"))
                    ? BarItemVisibility.Always
                    : BarItemVisibility.Never;
            btnReset.Visibility =
                (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.Reset"))
                    ? BarItemVisibility.Always
                    : BarItemVisibility.Never;
            //箱子标签打印机
            PrinterSingleLabel.Visibility =
                (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.Print"))
                    ? BarItemVisibility.Always
                    : BarItemVisibility.Never;
            printPackageChildLableToolStripMenuItem.Visible =
                (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.Print"))
                    ? true
                    : false;
            PrinterAllLabel.Visibility =
                (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.Print"))
                    ? BarItemVisibility.Always
                    : BarItemVisibility.Never;
            //箱子清单打印机
            PrinterSingleList.Visibility =
                (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.Print"))
                    ? BarItemVisibility.Always
                    : BarItemVisibility.Never;
            PrinterAllList.Visibility =
                (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.Print"))
                    ? BarItemVisibility.Always
                    : BarItemVisibility.Never;
            ImportCartonCSV.Visibility =
                (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.Print"))
                    ? BarItemVisibility.Always
                    : BarItemVisibility.Never;
            //查询
            btnQuery.Visibility =
                (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.Query"))
                    ? BarItemVisibility.Always
                    : BarItemVisibility.Never;
            //缺件提交
            SubmitMissingPartsBtn.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.SubmitMissingParts"))
                     ? BarItemVisibility.Always
                     : BarItemVisibility.Never;
            barMissingParts.Visibility =
                (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.Print"))
                    ? BarItemVisibility.Always
                    : BarItemVisibility.Never;
            barMissingPartLabel.Visibility =(await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.Print"))
                    ? BarItemVisibility.Always
                    : BarItemVisibility.Never;
            GenerateOutsourcedPackage.Visibility =
                (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.GenerateOutsourcedPackage"))
                    ? BarItemVisibility.Always
                    : BarItemVisibility.Never;
            // RegenerateMethod and RegeneratePackaging are shown or hidden together by the
            // RegeneratePackaging policy.
            RegenerateMethod.Visibility =
                (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.RegeneratePackaging"))
                    ? BarItemVisibility.Always
                    : BarItemVisibility.Never;
            RegeneratePackaging.Visibility =
                (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.RegeneratePackaging"))
                    ? BarItemVisibility.Always
                    : BarItemVisibility.Never;
            // The items go in the order OnlyManual, OptimizeOnly, RegenerateAll, so they get
            // indices 0, 1 and 2.
            this.repositoryItemComboBox1.Items.Add(this.L["Package::Enum:OnlyManual"]);
            this.repositoryItemComboBox1.Items.Add(this.L["Package::Enum:OptimizeOnly"]);
            this.repositoryItemComboBox1.Items.Add(this.L["Package::Enum:RegenerateAll"]);
            
            // Custom buttons registered under the key "Package.PAScan" are added to ribbonPage1
            // and tied to gridView1.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync("Package.PAScan", ribbonPage1, gridView1);
            try
            {
                // The settings load one after another. If any call throws, control jumps to the
                // catch below and skips sign-out, grid setup, sign-in and file replay, but the
                // layout loading after that block still runs.
                packageSetting = await _packageSettingAppService.GetAsync();
                productionSchedulingSettingDto = await _productionSchedulingSettingAppService1.GetAsync();
                scanRules = await GetScanRule();
                var res = await _productionSolutionConfigAppService.GetListAsync(
                    new GetProductionSolutionConfigsInput()
                    { IsSwitch = true });
                // solutionDtos is only replaced when at least one switched-on config comes back;
                // with zero results it keeps whatever value it already had.
                if (res.Items.Count > 0)
                {
                    solutionDtos = res.Items.ToList();
                }

                // A false result returns from Init entirely, which also skips the grid layout
                // loading and the focus call at the end. The fields machineDto, machineId and
                // workGroupId are read only after this check passes.
                if (!await CheckAsync(false))
                {
                    return;
                }

                // A single space means no operator. For example, OperatePeople ",A,B," is trimmed
                // of commas to "A,B", while null or empty becomes " ".
                PersonValue = string.IsNullOrEmpty(machineDto.OperatePeople)
                    ? " "
                    : machineDto.OperatePeople.Trim(new char[] { ',' });
                /*用户签出*/
                if (!string.IsNullOrEmpty(machineDto.OperatePeople))
                {
                    try
                    {
                        // Splitting on commas turns "A,B" into the list ["A", "B"], and the whole
                        // list is signed out in one batch call.
                        var workPersons = PersonValue.Split(',').ToList();
                        var result = await _machineAppService.UpdateMachineProcedureBatchSignOutAsync(machineId,
                            workGroupId, workPersons);
                        // A null result counts as a failed sign-out. PersonValue then keeps the
                        // names, so they stay visible in SignPersonnelData.
                        if (result == null)
                        {
                            XtraMessageBox.Show(L["Package::DataScan:SignOutfail"]);
                        }
                        else
                        {
                            // Only a successful sign-out clears the shown personnel to the
                            // single-space placeholder.
                            PersonValue = " ";
                        }
                    }
                    catch (Exception ex)
                    {
                        // On an exception the names in PersonValue are also kept, so the label
                        // still shows them.
                        XtraMessageBox.Show(ex.Message.ToString());
                    }
                }
                else
                {
                    PersonValue = " ";
                }

                SignPersonnelData.Text = PersonValue;

                // Each grid is bound to an empty list of its model type, so nothing from an
                // earlier scan is displayed.
                PackageDetailGrid.DataSource = new List<PackageDetailModel>();
                PackageParentGird.DataSource = new List<PackageModel>();
                PackageChildGird.DataSource = new List<PackageModel>();
                // ToList copies the column collection before the loop. Each caption key is
                // "Package::" plus the field name, so "PackageCode" looks up
                // "Package::PackageCode". The listed id, picture, sales order and extend-info
                // fields are then hidden.
                foreach (GridColumn column in this.gridView2.Columns.ToList())
                {


                    column.Caption = (string)L["Package::" + column.FieldName];
                    if (column.FieldName == "Id" || column.FieldName == "PackageId" ||
                        column.FieldName == "PackagePicture" || column.FieldName == "PackageParentId" ||
                        column.FieldName == "TenantId"
                        || column.FieldName == "OrderItemId" || column.FieldName == "Posstr" ||
                        column.FieldName == "OrderItemDetailId" || column.FieldName == "SalesOrderNo"||
                        column.FieldName == "OrderExtendInfo1" || column.FieldName=="OrderExtendInfo2" ||
                        column.FieldName=="OrderExtendInfo3" || column.FieldName=="OrderExtendInfo4" || 
                        column.FieldName=="OrderExtendInfo5")
                    {
                        column.Visible = false;
                    }
                }

                foreach (GridColumn gridColumn in this.gridView1.Columns.ToList())
                {
                    
                    gridColumn.Caption = (string)L["Package::" + gridColumn.FieldName];
                    if (gridColumn.FieldName == "PackageCode")
                    {
                        gridColumn.Width = 180;
                    }

                    // The IsSelect check runs after the generic caption has been set, so its blank
                    // caption replaces the localized one.
                    if (gridColumn.FieldName == "IsSelect")
                    {
                        gridColumn.Width = 10;
                        gridColumn.Caption = " ";
                    }

                    if (gridColumn.FieldName == "Id" || gridColumn.FieldName == "ParentOrderId")
                    {
                        gridColumn.Visible = false;
                    }
                }

                foreach (GridColumn column in this.gridView3.Columns.ToList())
                {
                    
                    column.Caption = (string)L["Package::" + column.FieldName];
                    // The child grid first gets the generic caption, then PackageCode replaces it
                    // with "Package::ChildPackageCode" and is widened to 200. Reordering these
                    // statements would lose that override.
                    if (column.FieldName == "PackageCode")
                    {
                        column.Caption = (string)L["Package::ChildPackageCode"];
                        column.Width = 200;
                    }

                    if (column.FieldName == "IsSelect")
                    {
                        column.Visible = false;
                    }

                    if (column.FieldName == "Id")
                    {
                        column.Visible = false;
                    }
                }

                // Sign-in runs only after earlier operators have been signed out and the grids are
                // set up.
                await UserSignInOrOut("SIGN");

                // The directory has to exist before the file at filePath can be created inside it.
                if (!Directory.Exists(baseDir))
                {
                    Directory.CreateDirectory(baseDir);
                }

                if (!System.IO.File.Exists(filePath))
                {
                    // Create opens a handle that is closed at once. CreateText then opens the file
                    // again and writes a serialized empty list, which is "[]" in JSON.
                    System.IO.File.Create(filePath).Close();

                    var listString = new List<PackageDetailModel>();
                    using (StreamWriter file = System.IO.File.CreateText(filePath))
                    {
                        JsonSerializer serializer = new JsonSerializer();
                        serializer.Serialize(file, listString);
                    }
                }
                else
                {
                    // An existing file may hold detail rows from an earlier session. They are sent
                    // through UpdatePackageDetailDataAsync, and the file is then overwritten with
                    // an empty list so the same rows are not replayed by the next Init.
                    var list = FileHelper.ReadFile(filePath);
                    if (!string.IsNullOrEmpty(list))
                    {
                        var oldDetailModels = _jsonSerializer.Deserialize<List<PackageDetailModel>>(list, true);
                        // A null deserialization result is treated as an empty list, so nothing is
                        // replayed and the file is left unchanged.
                        if ((oldDetailModels ?? new List<PackageDetailModel>()).Count() > 0)
                        {
                            await UpdatePackageDetailDataAsync(oldDetailModels);
                            // This write runs only after the update call returns. If the update
                            // throws, the catch below shows the error and the file keeps its rows
                            // for a later attempt.
                            FileHelper.WriteFile(_jsonSerializer.Serialize(new List<PackageDetailModel>()), filePath);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message.ToString());
            }

            // Three separate page-configuration keys keep one saved layout per grid:
            // "Package.PAScan" for gridView2, "Package.PAScan2" for gridView1 and
            // "Package.PAScan3" for gridView3. A failure here is reported to the user.
            try
            {
                pageConfigurationDto1 = await _pageConfigurationAppService.GetPageConfigAsync("Package.PAScan");
                pageConfigurationDto2 = await _pageConfigurationAppService.GetPageConfigAsync("Package.PAScan2");
                pageConfigurationDto3 = await _pageConfigurationAppService.GetPageConfigAsync("Package.PAScan3");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message.ToString());
            }

            // The null-conditional passes null rather than throwing when a config was not fetched.
            // The font size delta is applied after this layout has been loaded.
            gridView2.LoadLayoutString(pageConfigurationDto1?.Config);
            gridView2.Appearance.Row.FontSizeDelta = 8;
            gridView1.LoadLayoutString(pageConfigurationDto2?.Config);
            gridView3.LoadLayoutString(pageConfigurationDto3?.Config);
            // Focus goes to ScanValue, so the next input goes straight into the scan box.
            ScanValue.Focus();
        }


        /// <summary>
        /// Also async void. The awaited update can finish after focus has already moved away, and
        /// the disposals and timer1.Stop run only once it has completed.
        /// </summary>
        private async void PackageScan_Leave(object sender, EventArgs e)
        {
            if (packageDetailData != null)
            {
                try
                {
                    // The current detail rows are sent with the same method Init uses for
                    // replaying the file. Any exception is swallowed here, so the user sees no
                    // error when this save fails.
                    await UpdatePackageDetailDataAsync(packageDetailData);
                }
                catch
                {
                }
            }

            // The null-conditional makes these calls do nothing when a child form was never
            // created.
            _form?.Dispose();
            _packagingDistributionform?.Dispose();
            timer1.Stop();
        }
    }
}
