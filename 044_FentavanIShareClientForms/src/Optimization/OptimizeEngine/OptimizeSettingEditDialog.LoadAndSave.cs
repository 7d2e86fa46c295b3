/*
 * A dialog for viewing and editing one optimization engine workstation setting. InitData localizes
 * every label and tab, fills the auto-optimization parameter lookup from the enabled,
 * non-intelligent engine parameter sets, and shows the retain-results option only when a policy is
 * granted. The Shown handler puts the stored index fields into the combo boxes. Save_Click reads
 * those indices back, checks the required fields, and sends the bound EngineSettingViewModel
 * through the engine optimization service. Save and the Shown handler share
 * bindingSource_optimizisetting and the index fields, and Save is hidden unless IsEdit is set.
 */
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.EngineParameterSettings;
using Fentavan.Optimization.EngineSettings;
using System;
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;
using System.Windows.Forms;
using Volo.Abp.Account.Localization;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using Fentavan.Utility.Data;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeSettingEditDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Because this is async void, its caller resumes at the first await. The lookup data
        /// source, its column and the checkbox visibility are only set once the service and policy
        /// calls finish, and exceptions raised after that point do not reach the caller.
        /// </summary>
        private async void InitData()
        {
            this.SetFormControlsStyle((string)L["Optimization::Permission:WorkstationSetting"]);

            ItemForExportMdb.Text = L["ProductionScheduling::OptimizeSetting:ExportMdb"];
            ItemForExportXls.Text = L["ProductionScheduling::OptimizeSetting:ExportXls"];
            ItemForExportXlsx.Text = L["ProductionScheduling::OptimizeSetting:ExportXlsx"];
            ItemForIpAddress.Text = L["ProductionScheduling::OptimizeSetting:IpAddress"];
            ItemForIsDeleteMdbFile.Text = L["ProductionScheduling::OptimizeSetting:IsDeleteMdbFile"];
            ItemForOptimizeImportParameter.Text = L["ProductionScheduling::OptimizeSetting:OptimizeImportParameter"];
            ItemForOptimizePath.Text = L["Optimization::OptimizeSetting:OptimizePath"];
            ItemForSawPath.Text = L["ProductionScheduling::OptimizeSetting:SawPath"];
            ItemForIsDockMaterial.Text = L["ProductionScheduling::OptimizeSetting:IsDockMaterial"];
            ItemForIsEnable.Text = L["ProductionScheduling::OptimizeSetting:IsEnable"];
            ItemForUserNamePath.Text = L["Optimization::OptimizeSetting:UserNamePath"];
            Save.Text = L["AbpUi::Save"];
            simpleButton2.Text = L["AbpUi::Close"];

            ItemForSawType.Text = L["ProductionScheduling::OptimizeSetting:SawType"];

            this.xtraTabPage1.Text = L["Optimization::OptimizePathSetting"];
            this.xtraTabPage2.Text = L["Optimization::AutoOptimizationSetting"];
            this.xtraTabPage4.Text = L["Optimization::CSVSplittingRules"];
            this.xtraTabPage5.Text = L["Optimization::ResultVerificationRules"];
            this.xtraTabPage6.Text = L["Optimization::FillingSetting"];
            this.xtraTabPage7.Text = L["Optimization::OptimizeResultsBest"];


            layoutControlGroup11.Text = L["Optimization::OptimizeResultsBest"];
            layoutControlGroup7.Text = L["Optimization::Tab:AutoOptimize"];
            layoutControlItem2.Text = L["Optimization::AutoOptimizationPath"];
            layoutControlItem3.Text = L["Optimization::JumpQueuePath"];
            layoutControlGroup8.Text = L["Optimization::Tab:OtherOptimize"];
            layoutControlGroupOtherPath.Text = L["Optimization::Tab:OtherOptimize"];
            layoutControlGroupAutoOptimizePath.Text = L["Optimization::Tab:AutoOptimize"];
            layoutControlItem4.Text = L["Optimization::SawFilePath"];
            ItemForAutoOptimizationPath.Text = L["Optimization::AutoOptimizationPath"];
            ItemForJumpQueuePath.Text = L["Optimization::JumpQueuePath"];
            ItemForAutoOptimizationParam.Text = L["Optimization::AutoOptimizationParam"];
            ItemForOptimizationOutTime.Text = L["Optimization::OptimizationOutTime"];
            ItemForOptimizationIntervalTime.Text = L["Optimization::OptimizationIntervalTime"];
            ItemForRetryCount.Text = L["Optimization::RetryCount"];
            LabMinCuttingSizeWidth.Text = L["Optimization::MinCuttingSizeWidth"];
            LabMinWidthOfMechanicalGripperForSlo.Text = L["Optimization::MinWidthOfMechanicalGripperForSlo"];
            LabCsvfileSplitType.Text = L["Optimization::CsvfileSplitType"];
            LabVerificationType.Text = L["Optimization::VerificationType"];
            LabIsStandard.Text = L["Optimization::IsStandard"];
            TxtSAWJumpQueuePath.Text = L["Optimization::SAWJumpQueuePath"];
            LabIsCSVHasPra.Text = L["Optimization::IsCSVHasPra"];
            AutoParamGroup.Text = L["Optimization::AutoParamGroup"];
            TimeSettingGroup.Text = L["Optimization::TimeSettingGroup"];
            LabIsSawOnlyReadStandardFields.Text = L["Optimization::LabIsSawOnlyReadStandardFields"];
            LabSortByHighestPriority.Text = L["Optimization::LabSortByHighestPriority"];
            LabSortSecondPriority.Text = L["Optimization::LabSortSecondPriority"];
            LabSortThirdPriority.Text = L["Optimization::LabSortThirdPriority"];
            LabMaterialLaborBalance.Text = L["Optimization::LabMaterialLaborBalance"];
            LabSerialNumberField.Text = L["Optimization::LabSerialNumberField"];
            RemainingSetting.Text = L["Optimization::RemainingSetting"];
            StripSetting.Text = L["Optimization::FillingSetting"];
            MaxWidthRemainingBefore.Text = L["Optimization::MaxWidthRemainingBefore"];
            MinWidththRemainingBefore.Text = L["Optimization::MinWidththRemainingBefore"];
            MinWidthRemainingAfter.Text = L["Optimization::MinWidthRemainingAfter"];
            MinLengthRemainingAfter.Text = L["Optimization::MinLengthRemainingAfter"];
            MaxLengthRemainingBefore.Text = L["Optimization::MaxLengthRemainingBefore"];
            MinLengthRemainingBefore.Text = L["Optimization::MinLengthRemainingBefore"];
            SawPathAfterFilling.Text = L["Optimization::SawPathAfterFilling"];
            MinLengthOfStrips.Text = L["Optimization::MinLengthOfStrips"];
            IsStripForMaterial.Text = L["Optimization::IsStripForMaterial"];
            IsSavePic.Text = L["Optimization::IsSavePic"];
            IsFill.Text = L["Optimization::IsFill"];
            ItemForOptimizetionLablePath.Text = L["Optimization::ItemForOptimizetionLablePath"];
            ItemForMaterialRequisitionReportPath.Text = L["Optimization::ItemForMaterialRequisitionReportPath"];
            PathGroup.Text = L["Optimization::PathGroup"];
            FillTimeoutPeriod.Text = L["Optimization::FillTimeoutPeriod"];
            ChkIsRetainOptimalResults.Text = L["Optimization::IsRetainOptimalResults"];
            ChkIsReferTheOriginalParameters.Text = L["Optimization::IsReferTheOriginalParameters"];


            // These three labels get their text through InitImageAndLanguage, which takes a
            // localization key, the localizer L, a caption string and a localized notes text,
            // instead of a plain Text assignment.
            SawUpiPosition1.InitImageAndLanguage("Optimization::SawUpiPosition", L, "注释", L["Optimization::Notes:SawUpiPosition"]);
            UpiPosition.Text = L["Optimization::UpiPosition"];
            CsvUpiPosition1.InitImageAndLanguage("Optimization::UpiCsvPosition", L, "注释", L["Optimization::UpiCsvPosition"]);
            PRIORITYPositionText.InitImageAndLanguage("Optimization::PRIORITYPositionText", L, "注释", L["Optimization::PRIORITYPositionText"]);

            // Only parameter sets with IsEnable true and IntelligentParameters false are offered
            // as auto-optimization parameters.
            var engineParameterSettingDto = await _engineParameterSettingsAppService.GetListAsync(new GetEngineParameterSettingsInput { IntelligentParameters = false, IsEnable = true });
            var engineParameterSettings = _objectMapper.Map<IReadOnlyList<EngineParameterSettingDto>, List<EngineParSettingModel>>(engineParameterSettingDto.Items);
            // An entry with Id Guid.Empty and an empty name is added after the mapped items, so
            // the lookup has a blank choice that still matches a row in its data source.
            engineParameterSettings.Add(new EngineParSettingModel { Id = Guid.Empty, ParameterName = string.Empty });
            AutoOptimizationParamLookUpEdit.Properties.DataSource = engineParameterSettings;
            // The lookup shows ParameterName but stores the row's Id as its edit value, so the
            // bound setting holds a parameter set Id and not a name.
            AutoOptimizationParamLookUpEdit.Properties.DisplayMember = "ParameterName";
            AutoOptimizationParamLookUpEdit.Properties.ValueMember = "Id";

            // A single column is added, so the drop-down lists only the parameter names under the
            // localized Name header.
            AutoOptimizationParamLookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("ParameterName", L["CustomMenu::CustomizeMenu:Name"]));

            // The retain-optimal-results checkbox appears only when the current user is granted
            // the Optimization.KeepAllResults policy; otherwise its layout item is never shown.
            ChkIsRetainOptimalResults.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.KeepAllResults") ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Save runs in order: layout validation, copying the combo indices, the required-field
        /// checks, then the overlay and the service call. A failed check returns before the overlay
        /// is shown, so there is nothing to close on those paths.
        /// </summary>
        private async void Save_Click(object sender, EventArgs e)
        {
            // Nothing below runs unless the data layout control's validation helper returns true.
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl1))
            {
                // The combo indices are copied into the fields before the required-field checks.
                // They are therefore kept even when a check below stops the save, and the Shown
                // handler reapplies them later.
                SawTypeIndex = SawTypeImageComboBoxEdit.SelectedIndex;
                VerificationRuleIndex = VerificationTypeComboBox.SelectedIndex;
                SortByHighestPriorityIndex = SortByHighestPriority.SelectedIndex;
                SortSecondPriorityIndex = SortSecondPriority.SelectedIndex;
                SortThirdPriorityIndex = SortThirdPriority.SelectedIndex;
                CsvTypeIndex = CsvSplitTypeComboBox.SelectedIndex;

                // The required fields are checked one at a time in this order: import parameter,
                // optimize path, saw path, user name path, serial number field. Only the first
                // empty one is reported as a toast, and the method then returns.
                if (string.IsNullOrEmpty(OptimizeImportParameterTextEdit.Text))
                {
                    ToastNotificationsHelper.ShowNotification((string)L["Optimization::OptimizeImportParameterTextEditNotNull"], (string)L["iShare::Notification"]);
                    return;
                }
                if (string.IsNullOrEmpty(OptimizePathTextEdit.Text))
                {
                    ToastNotificationsHelper.ShowNotification((string)L["Optimization::OptimizePathTextEditNotNull"], (string)L["iShare::Notification"]);
                    return;
                }
                if (string.IsNullOrEmpty(SawPathTextEdit.Text))
                {
                    ToastNotificationsHelper.ShowNotification((string)L["Optimization::SawPathTextEditNotNull"], (string)L["iShare::Notification"]);
                    return;
                }

                if (string.IsNullOrEmpty(UserNamePathTextEdit.Text))
                {
                    ToastNotificationsHelper.ShowNotification((string)L["Optimization::UserNamePathTextEditNotNull"], (string)L["iShare::Notification"]);
                    return;
                }
                // The serial number check looks at the bound view model, not at a control. It
                // tests the string form of SerialNumberField.
                if (string.IsNullOrEmpty((bindingSource_optimizisetting.DataSource as EngineSettingViewModel).SerialNumberField.ToString()))
                {
                    ToastNotificationsHelper.ShowNotification((string)L["Optimization::SerialNumberFieldEditNotNull"], (string)L["iShare::Notification"]);
                    return;
                }
                // The overlay covers the form while the settings are read and saved, and the
                // finally block below closes it.
                var overlay = SplashScreenManager.ShowOverlayForm(this);

                try
                {
                    var optimizeSetting = new OptimizationEngineSettingViewModel
                    {
                        engineSetting = new EngineSettingViewModel()
                    };

                    // The wrapper takes the bound instance itself, so what gets mapped to the DTO
                    // is exactly what the user edited through the binding.
                    optimizeSetting.engineSetting = bindingSource_optimizisetting.DataSource as EngineSettingViewModel;
                    var OptimizeSettingUPdto = _objectMapper.Map<OptimizationEngineSettingViewModel, Fentavan.Optimization.EngineSettings.OptimizationEngineSettingDto>(optimizeSetting);
                    // Every existing engine setting is fetched with an empty filter. If the list
                    // is empty, this save is the first workstation setting, and it is marked as
                    // the standard one whatever the user chose.
                    var standardOrders = await _optimizeSettingAppService.GetListAsync(new GetEngineSettingsInput { });
                    if (standardOrders.Items.Count == 0)
                    {
                        OptimizeSettingUPdto.engineSetting.IsStandard = true;
                    }


                    // The service checks and saves the DTO and reports back through ResultType and
                    // Message.
                    var result = await _engineOptimizationService.CheckandUpdateStandardWorkstation(OptimizeSettingUPdto);
                    if (result.ResultType == OperationResultType.Success)
                    {
                        // On success only DialogResult is set. When the form was opened with
                        // ShowDialog, this closes it with OK.
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // On failure the overlay is closed and the service message is shown. The
                        // finally block still runs after this return.
                        SplashScreenManager.CloseOverlayForm(overlay);
                        ToastNotificationsHelper.ShowNotification(result.Message, (string)L["iShare::Notification"]);
                        return;
                    }

                    // A successful result can also carry a message, which is shown as a toast
                    // after DialogResult is set.
                    if (!string.IsNullOrEmpty(result.Message))
                    {
                        ToastNotificationsHelper.ShowNotification(result.Message, (string)L["iShare::Notification"]);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from mapping or the service calls is shown in a plain message
                    // box with its text.
                    SplashScreenManager.CloseOverlayForm(overlay);
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // The finally block runs on the success, failure and exception paths alike.
                    SplashScreenManager.CloseOverlayForm(overlay);
                }
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Closing here leaves DialogResult unchanged, unlike a successful Save.
            Close();
        }

        private void OptimizeSettingEditDialog_Shown(object sender, EventArgs e)
        {
            // Save is shown only in edit mode, so in view mode the dialog can only be closed.
            if (IsEdit)
            {
                Save.Visible = true;
            }
            else
            {
                Save.Visible = false;
            }

            // The index fields are applied here, after the form is shown, rather than in InitData.
            // SawType, verification and CSV split indices are used as they are. The three nullable
            // priority indices fall back to 0; for example, a null SortSecondPriorityIndex selects
            // the first item.
            this.SawTypeImageComboBoxEdit.SelectedIndex = SawTypeIndex;
            this.VerificationTypeComboBox.SelectedIndex = VerificationRuleIndex;
            this.SortByHighestPriority.SelectedIndex = SortByHighestPriorityIndex ?? 0;
            this.SortSecondPriority.SelectedIndex = SortSecondPriorityIndex ?? 0;
            this.SortThirdPriority.SelectedIndex = SortThirdPriorityIndex ?? 0;
            this.CsvSplitTypeComboBox.SelectedIndex = CsvTypeIndex;
            // The priority handlers are called directly with a null EventArgs, which they do not
            // read. This fills the item descriptions whether or not the index assignments above
            // raised EditValueChanged.
            SortByHighestPriority_EditValueChanged(SortByHighestPriority, null);
            SortSecondPriority_EditValueChanged(SortSecondPriority, null);
            SortThirdPriority_EditValueChanged(SortThirdPriority, null);

        }

        private void CsvSplitTypeComboBox_EditValueChanged(object sender, EventArgs e)
        {
            // Every item in the combo is relabeled from its own value. An item whose value is V
            // gets the text for key "Optimization::Enum:CsvfileSplitType:V", so adding an enum
            // value needs a matching localization key.
            var editControl = sender as DevExpress.XtraEditors.ImageComboBoxEdit;
            foreach (ImageComboBoxItem item in editControl.Properties.Items)
            {
                item.Description = L["Optimization::Enum:CsvfileSplitType:" + item.Value];
            }
        }

        private void VerificationTypeComboBox_EditValueChanged(object sender, EventArgs e)
        {
            // Same relabeling as the CSV split combo, using the
            // "Optimization::Enum:VerificationType:" key prefix plus each item's value.
            var editControl = sender as DevExpress.XtraEditors.ImageComboBoxEdit;
            foreach (ImageComboBoxItem item in editControl.Properties.Items)
            {
                item.Description = L["Optimization::Enum:VerificationType:" + item.Value];
            }
        }

        #region 选择文件路径

        /// <summary>
        /// Opens a folder picker and writes the chosen folder path into the given text edit.
        /// Cancelling leaves the text as it was, and the value reaches the bound model only through
        /// the text edit's own binding.
        /// </summary>
        private void SelectFilePath(DevExpress.XtraEditors.TextEdit txt)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txt.Text = dlg.SelectedPath;
            }
        }

        /// <summary>
        /// Each button handler below passes its own text edit to SelectFilePath. The handler names
        /// do not always match the control they fill: this one fills AutoOptimizationPathText.
        /// </summary>
        private void AutoOptimizationPathTextEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectFilePath(AutoOptimizationPathText);
        }

        private void JumpQueuePathTextEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectFilePath(JumpQueuePathTextEdit1);
        }

        private void SawFilePathTextEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectFilePath(SawFilePathTextEdit1);
        }

        private void SawJumpQueuePathTextEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectFilePath(SawJumpQueuePathTextEdit1);
        }

        private void SawPathTextEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectFilePath(SawPathTextEdit);
        }

        private void OptimizePathTextEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectFilePath(OptimizePathTextEdit);
        }


        private void UserNamePathTextEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectFilePath(UserNamePathTextEdit);
        }

        private void TxtSawPathAfterFilling_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectFilePath(TxtSawPathAfterFilling);
        }

        #endregion

        private void SortByHighestPriority_EditValueChanged(object sender, EventArgs e)
        {
            // The sender is cast to ImageComboBoxEdit, and all of its items are relabeled, not
            // only the selected one.
            var editControl = sender as DevExpress.XtraEditors.ImageComboBoxEdit;
            foreach (ImageComboBoxItem item in editControl.Properties.Items)
            {
                //如果默认值为空，但是切换之后选可以选择，则将下拉菜单的值设置为""
                if (string.IsNullOrEmpty((item.Value ?? string.Empty).ToString()))
                {
                    item.Description = string.Empty;
                }
                else
                {
                    // An item with value V gets the text for key
                    // "Optimization::Enum:PriorityType:V". Null and empty values were handled
                    // above, so, for example, an item with a null value gets an empty description
                    // rather than a lookup of the bare prefix.
                    item.Description = L["Optimization::Enum:PriorityType:" + (item.Value ?? string.Empty)];
                }

            }
        }

        private void SortSecondPriority_EditValueChanged(object sender, EventArgs e)
        {
            // Same relabeling as the highest-priority combo: null or empty values get an empty
            // description, and the rest use the PriorityType key prefix.
            var editControl = sender as DevExpress.XtraEditors.ImageComboBoxEdit;
            foreach (ImageComboBoxItem item in editControl.Properties.Items)
            {
                if (string.IsNullOrEmpty((item.Value ?? string.Empty).ToString()))
                {
                    item.Description = string.Empty;
                }
                else
                {
                    item.Description = L["Optimization::Enum:PriorityType:" + (item.Value ?? string.Empty)];
                }
            }
        }

        private void SortThirdPriority_EditValueChanged(object sender, EventArgs e)
        {
            // Same relabeling as the other two priority combos, applied to the third-priority
            // items.
            var editControl = sender as DevExpress.XtraEditors.ImageComboBoxEdit;
            foreach (ImageComboBoxItem item in editControl.Properties.Items)
            {

                if (string.IsNullOrEmpty((item.Value ?? string.Empty).ToString()))
                {
                    item.Description = string.Empty;
                }
                else
                {
                    item.Description = L["Optimization::Enum:PriorityType:" + (item.Value ?? string.Empty)];
                }
            }
        }

        private void OptimizetionLablePathTextEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Fills the optimization label path text edit from the folder picker.
            SelectFilePath(OptimizetionLablePathTextEdit);
        }

        private void MaterialRequisitionReportPathTextEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Fills the material requisition report path text edit from the folder picker.
            SelectFilePath(MaterialRequisitionReportPathTextEdit);
        }



        private void IsReferTheOriginalParameters_CheckedChanged(object sender, EventArgs e)
        {
            // MaterialLaborBalance is read-only exactly while IsReferTheOriginalParameters is
            // checked, and editable again as soon as it is unchecked.
            if (IsReferTheOriginalParameters.Checked)
            {
                MaterialLaborBalance.ReadOnly = true;
            }
            else
            {
                MaterialLaborBalance.ReadOnly = false;
            }
        }

        /// <summary>
        /// 释放Form资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer components container is disposed only on an explicit dispose and only
            // if it was created. The base form then releases its own resources in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
