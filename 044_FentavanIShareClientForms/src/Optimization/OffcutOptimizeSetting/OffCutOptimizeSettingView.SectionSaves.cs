/*
 * Configures and saves the offcut optimization settings screen. It attaches localized labels and
 * tooltips to layout items, fills the label-printer list from the printers installed on the
 * machine, and shows or hides options according to the selected optimization type. Each section
 * save button checks its layout, fetches the full current setting from the settings app service,
 * and replaces only that section with the mapped contents of its binding source. It then writes
 * the whole setting back, so the other sections keep their stored values. Optimize parameter
 * settings are saved differently: every stored record is deleted, then each grid row is recreated.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.OffcutOptimizeSetting.ViewModel;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.OptimizeParamSettings;
using Fentavan.Optimization.Settings;
using Fentavan.Report.Reports;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.OffcutOptimizeSetting
{
    public partial class OffCutOptimizeSettingView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Each call passes a localization key for the item's caption, the localizer L, a fixed
        /// caption string and the localized tooltip text; the indexer result is cast to string
        /// before being passed. Items reached through offcutOptimizeSettingControl1 live on the
        /// nested control, the others on this view.
        /// </summary>
        private void ExToolTip()
        {
            offcutOptimizeSettingControl1.ItemForVirtualOffcutSize.InitImageAndLanguage("Optimization::OffCutOptimizationSettings:VirtualOffcutSize", L, "注释", (string)L["Optimization::OffCutOptimizationSettings:VirtualOffcutSizeToolTip"]);
            ItemForAutoOptimizationPath.InitImageAndLanguage("Optimization::AutoOptimizationPath", L, "注释", (string)L["Optimization::AutoOptimizationPathToolTip"]);
            ItemForCsvFilePath.InitImageAndLanguage("Optimization::CsvFilePath", L, "注释", (string)L["Optimization::CsvFilePathToolTip"]);
            ItemForCSVTaskOptimizeFilePath.InitImageAndLanguage("Optimization::CSVTaskOptimizeFilePath", L, "注释", (string)L["Optimization::CSVTaskOptimizeFilePathToolTip"]);
            ItemForJumpQueuePath.InitImageAndLanguage("Optimization::JumpQueuePath", L, "注释", (string)L["Optimization::JumpQueuePathToolTip"]);
            ItemForNoOptimizationPartPath.InitImageAndLanguage("Optimization::NoOptimizationPartPath", L, "注释", (string)L["Optimization::NoOptimizationPartPathToolTip"]);
            ItemForReadSawPath.InitImageAndLanguage("Optimization::ReadSawPath", L, "注释", (string)L["Optimization::ReadSawPathToolTip"]);
            ItemForSawFilePath.InitImageAndLanguage("Optimization::SawFilePath", L, "注释", (string)L["Optimization::SawFilePathToolTip"]);
            ItemForSawMeanPath.InitImageAndLanguage("Optimization::SawMeanPath", L, "注释", (string)L["Optimization::SawMeanPathToolTip"]);
            ItemForSawMinMatPath.InitImageAndLanguage("Optimization::SawMinMatPath", L, "注释", (string)L["Optimization::SawMinMatPathToolTip"]);
            ItemForSawMinTimePath.InitImageAndLanguage("Optimization::SawMinTimePath", L, "注释", (string)L["Optimization::SawMinTimePathToolTip"]);
            offcutOptimizeSettingControl1.LabelPrinterQueueIPAddress.InitImageAndLanguage("Optimization::LabelPrinterQueueIPAddress", L, "注释", (string)L["Optimization::LabelPrinterQueueIPAddressToolTip"]);
            offcutOptimizeSettingControl1.ItemForOptimizationType.InitImageAndLanguage("Optimization::OffCutOptimizationSettings:OptimizationType", L, "注释", (string)L["Optimization::ItemForOptimizationTypeToolTip"]);
            offcutOptimizeSettingControl1.ItemForCustomOptimizationValue.InitImageAndLanguage("Optimization::OffCutOptimizationSettings:CustomOptimizationValue", L, "注释", (string)L["Optimization::ItemForCustomOptimizationValueToolTip"]);
            offcutOptimizeSettingControl1.ItemForStayInStoreDataClear.InitImageAndLanguage("Optimization::StayInStoreDataClear", L, "注释", (string)L["Optimization::ItemForStayInStoreDataClearToolTip"]);
            offcutOptimizeSettingControl1.ItemForMinuteTimeOut.InitImageAndLanguage("Optimization::MinuteTimeOut", L, "注释", (string)L["Optimization::ItemForMinuteTimeOutToolTip"]);
            offcutOptimizeSettingControl1.ItemForOffcutMaxUseCount.InitImageAndLanguage("Optimization::OffcutMaxUseCount", L, "注释", (string)L["Optimization::OffcutMaxUseCountToolTip"]);
            offcutOptimizeSettingControl1.ItemForCSVPartsSawPictureUpiColumn.InitImageAndLanguage("Optimization::CSVPartsSawPictureUpiColumn", L, "注释", (string)L["Optimization::CSVPartsSawPictureUpiColumnToolTip"]);
            offcutOptimizeSettingControl1.ItemForImportFileCode.InitImageAndLanguage("Optimization::ImportFileCode", L, "注释", (string)L["Optimization::ItemForImportFileCodeToolTip"]);
            offcutOptimizeSettingControl1.LabelGenerateSawFolderCheckEdit1.InitImageAndLanguage("Optimization::IsGenerateSawFolder", L, "注释", (string)L["Optimization::LabelGenerateSawFolderCheckEditToolTip"]);
            offcutOptimizeSettingControl1.CsvContainParamCheckEditLabel.InitImageAndLanguage("Optimization::OffCutOptimizationSettings:CsvContainParam", L, "注释", (string)L["Optimization::CsvContainParamCheckEditLabelToolTip"]);
            offcutOptimizeSettingControl1.IsSplitSawFileCheckEditLabel.InitImageAndLanguage("Optimization::OffCutOptimizationSettings:IsSplitSawFile", L, "注释", (string)L["Optimization::IsSplitSawFileCheckEditLabelToolTip"]);
            offcutOptimizeSettingControl1.IsLockOutStorageCheckEditLabel.InitImageAndLanguage("Optimization::LockOutStorage", L, "注释", (string)L["Optimization::IsLockOutStorageCheckEditLabelToolTip"]);
            offcutOptimizeSettingControl1.IsMergeBoardReportCheckEditLabel1.InitImageAndLanguage("Optimization::IsMergeBoardReport", L, "注释", (string)L["Optimization::IsMergeBoardReportCheckEditLabelToolTip"]);
            offcutOptimizeSettingControl1.ReuseOptimizationSelectOffcutCheckEditLabel.InitImageAndLanguage("Optimization::OffCutOptimizationSettings:ReuseOptimizationSelectOffcut", L, "注释", (string)L["Optimization::ReuseOptimizationSelectOffcutCheckEditLabelToolTip"]);
            // The caption keys for this item and the next two come from the ProductionScheduling
            // or iShare namespaces, while their tooltip keys stay under Optimization.
            offcutOptimizeSettingControl1.CsvIsTableHeaderCheckEditLabel.InitImageAndLanguage("ProductionScheduling::OMS:CsvIsTableHeader", L, "注释", (string)L["Optimization::CsvIsTableHeaderCheckEditLabelToolTip"]);
            offcutOptimizeSettingControl1.IsCombineCsvCheckEditLabel.InitImageAndLanguage("ProductionScheduling::OMS:IsCombineCsv", L, "注释", (string)L["Optimization::IsCombineCsvCheckEditLabelToolTip"]);
            offcutOptimizeSettingControl1.IsRemainMaterialCheckEditLabel1.InitImageAndLanguage("ProductionScheduling::Operation:IsRemainMaterial", L, "注释", (string)L["Optimization::IsRemainMaterialCheckEditLabelToolTip"]);
            offcutOptimizeSettingControl1.IsCombinationScanOffCut.InitImageAndLanguage("Optimization::OMS:IsCombinationScanOffCut", L, "注释", (string)L["Optimization::IsCombinationScanOffCutToolTip"]);

            offcutOptimizeSettingControl1.AppManualScanInStore.InitImageAndLanguage("Optimization::AppManualScanInStore", L, "注释", (string)L["Optimization::AppManualScanInStoreToolTip"]);
            offcutOptimizeSettingControl1.ItemForOffCutSize.InitImageAndLanguage("Optimization::OffCutOptimizationSettings:OffCutSize", L, "注释", (string)L["Optimization::OffCutSizeToolTip"]);
            offcutOptimizeSettingControl1.ItemForSmallStripValue.InitImageAndLanguage("Optimization::FMS:SmallStripValue", L, "注释", (string)L["Optimization::SmallStripValueToolTip"]);
            offcutOptimizeSettingControl1.ItemForOffCutLabelPrinter.InitImageAndLanguage("iShare::OMS:Printer", L, "注释", (string)L["Optimization::PrinterToolTip"]);
            offcutOptimizeSettingControl1.ItemForOffCutLabelReport.InitImageAndLanguage("iShare::OMS:OffCutSizeTag", L, "注释", (string)L["Optimization::OffCutSizeTagToolTip"]);

            offcutOptimizeSettingControl1.LabelScanInStoreAutoPrintTag.InitImageAndLanguage("Optimization::OffCutOptimizationSettings:ScanInStoreAutoPrintTag", L, "注释", (string)L["Optimization::ScanInStoreAutoPrintTagToolTip"]);
        }

        /// <summary>
        /// Existing combo items are not cleared first, so a second call would list each printer
        /// twice.
        /// </summary>
        private void InitPrinter()
        {
            List<string> allPrinters = new List<string>();

            // InstalledPrinters is a non-generic collection, so its entries are cast to string one
            // by one and gathered into a list for AddRange.
            foreach (string item in PrinterSettings.InstalledPrinters)
            {
                allPrinters.Add(item);
            }
            offcutOptimizeSettingControl1.OffCutLabelPrinterComboBoxEdit.Properties.Items.AddRange(allPrinters);
        }

        /// <summary>
        /// Saves the path section (dataLayoutControl1 / bindingSource1) by the read–modify–write
        /// pattern described above.
        /// </summary>
        private async void batSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // When validation fails, nothing is fetched or saved and no overlay is shown.
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl1))
            {
                // The overlay covers this control while the service calls are awaited, so the form
                // cannot be edited mid-save.
                var overlay = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    // The whole setting is read first so that the auto and CSV task sections,
                    // which are not edited here, go back unchanged with the update.
                    var input = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();
                    var dataModelCreate = bindingSource1.DataSource as OffcutOptimizePathViewModel;
                    // Only the path DTO on the fetched setting is replaced by the mapped view
                    // model; everything else on input stays as the service returned it.
                    input.OffCutOptimizationPathSettingDto = _objectMapper.Map<OffcutOptimizePathViewModel,OffCutOptimizationPathSettingDto>(dataModelCreate);
                    await _optimizationSettingsAppService.UpdateOffCutOptimizationSettingAsync(input);
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(overlay);
                    // Nulling the overlay after closing it stops the catch block from closing it a
                    // second time if the notification call throws.
                    overlay = null;
                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                }
                catch (Exception ex)
                {
                    // overlay is still set only when the failure happened before the normal close,
                    // so this closes it exactly once.
                    if (overlay != null)
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(overlay);
                    }
                    // The exception ends here with a message box; an async void handler has no
                    // caller that could observe it.
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Runs when the optimization type changes and adjusts which option items are visible.
        /// ItemIndex is -1 when nothing is selected, and the index is applied to the lookup's own
        /// data-source list to find the chosen entry.
        /// </summary>
        private void OptimizationTypeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            var optimizationTypeViewModels = offcutOptimizeSettingControl1.OptimizationTypeLookUpEdit.Properties.DataSource as List<OptimizationTypeViewModel>;
            if (optimizationTypeViewModels != null && offcutOptimizeSettingControl1.OptimizationTypeLookUpEdit.ItemIndex != -1)
            {
                var data = optimizationTypeViewModels[offcutOptimizeSettingControl1.OptimizationTypeLookUpEdit.ItemIndex];
                if (data != null)
                {
                    // The type is identified by comparing its display name with localized strings,
                    // so matching depends on the names being produced with the same localizer and
                    // culture.
                    if (data.OptimizationTypeName != L["Optimization::OffCutOptimizationSettings:OptimizationTypePatch"])
                    {
                        offcutOptimizeSettingControl1.IsSplitSawFileCheckEditLabel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    else
                    {
                        offcutOptimizeSettingControl1.IsSplitSawFileCheckEditLabel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    // For example, choosing the preliminary type shows the offcut max-use count
                    // and hides the reuse-selected-offcut option; choosing the normal type hides
                    // the count and shows the reuse option.
                    if (data.OptimizationTypeName == L["Optimization::OffCutOptimizationSettings:OptimizationTypePreliminary"])
                    {
                        offcutOptimizeSettingControl1.ItemForOffcutMaxUseCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    else
                    {
                        offcutOptimizeSettingControl1.ItemForOffcutMaxUseCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }

                    // Any type other than normal hides the reuse-selected-offcut option.
                    if (data.OptimizationTypeName == L["Optimization::OffCutOptimizationSettings:OptimizationTypeNormal"])
                    {
                        offcutOptimizeSettingControl1.ReuseOptimizationSelectOffcutCheckEditLabel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    else
                    {
                        offcutOptimizeSettingControl1.ReuseOptimizationSelectOffcutCheckEditLabel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                }
            }
        }

        private async void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private async void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private async void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Saves the auto-optimization section from dataLayoutControl6 / bindingSource6, following
        /// the same fetch, replace, update and overlay handling as the path save.
        /// </summary>
        private async void barButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl6))
            {
                var overlay = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    var input = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();
                    // The view model is converted to the DTO through the ABP object mapper, so
                    // field correspondence comes from the mapping configuration.
                    var dataModelCreate = bindingSource6.DataSource as OffCutOptimizationAutoSettingViewModel;
                    input.OffCutOptimizationAutoSettingDto = _objectMapper.Map<OffCutOptimizationAutoSettingViewModel, OffCutOptimizationAutoSettingDto>(dataModelCreate);
                    await _optimizationSettingsAppService.UpdateOffCutOptimizationSettingAsync(input);
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(overlay);
                    overlay = null;
                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                }
                catch (Exception ex)
                {
                    if (overlay != null)
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(overlay);
                    }
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Saves the CSV task section from dataLayoutControl7 / bindingSource7, with the same
        /// pattern as the other section saves.
        /// </summary>
        private async void barButtonItem13_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl7))
            {
                var overlay = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    var input = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();
                    var dataModelCreate = bindingSource7.DataSource as OffCutOptimizationCsvTaskSettingViewModel;
                    input.OffCutOptimizationCsvTaskSettingDto = _objectMapper.Map<OffCutOptimizationCsvTaskSettingViewModel, OffCutOptimizationCsvTaskSettingDto>(dataModelCreate);
                    await _optimizationSettingsAppService.UpdateOffCutOptimizationSettingAsync(input);
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(overlay);
                    overlay = null;
                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                }
                catch (Exception ex)
                {
                    if (overlay != null)
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(overlay);
                    }
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Saves the optimize parameter grid by replacing stored records instead of updating them.
        /// No layout validation runs first. All deletes finish before any create starts, so
        /// afterwards the stored list holds one record per grid row.
        /// </summary>
        private async void barButtonItem15_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var overlay = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
            // A default input object is passed, so the list covers whatever the service returns
            // with no filter set.
            var dbData = await _optimizeParamSettingsAppService.GetListAsync(new GetOptimizeParamSettingsInput());
            // The DTO list is mapped to view models only so their Ids can be read for deletion.
            var dbDatas = _objectMapper.Map<IReadOnlyList<Fentavan.Optimization.OptimizeParamSettings.OptimizeParamSettingDto>,BindingList<OptimizeParamSettingViewModel>>(dbData.Items);

            foreach (var item in dbDatas)
            {
                // Records whose Id equals Guid.Empty are skipped, because no delete call is made
                // for them.
                if (item.Id != Guid.Empty)
                { 
                    await _optimizeParamSettingsAppService.DeleteAsync(item.Id);
                }
            }

            // The rows to create come from the grid's data source, not from the list just loaded,
            // so any edits made in the grid are what get saved.
            var allData = this.GridViewOptimizeParamSetting.DataSource as BindingList<OptimizeParamSettingViewModel>;

            foreach (var item in allData)
            {
                // Blank or whitespace-only names are replaced with "_", and that value is written
                // back onto the grid row itself. For example, a row with AnotherName "  " is saved
                // and then shown as "_".
                if (string.IsNullOrWhiteSpace(item.AnotherName))
                {
                    item.AnotherName = "_";
                }

                if (string.IsNullOrWhiteSpace(item.CuttingRule))
                {
                    item.CuttingRule = "_";
                }

                // Rows are created one at a time in grid order, and each create is awaited before
                // the next row is mapped.
                var ss = _objectMapper.Map<OptimizeParamSettingViewModel, Fentavan.Optimization.OptimizeParamSettings.OptimizeParamSettingCreateDto>(item);
                await _optimizeParamSettingsAppService.CreateAsync(ss);
            }
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(overlay);
            overlay = null;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
            }
            catch (Exception ex)
            {
                if (overlay != null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(overlay);
                }
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Localizes column captions by building a key from each column's field name. For example,
        /// a column bound to CuttingRule gets the text for
        /// "Optimization::OptimizeParamSettings:CuttingRule".
        /// </summary>
        private void GridViewOptimizeParamSetting_DataSourceChanged(object sender, EventArgs e)
        {
            // The handler belongs to GridViewOptimizeParamSetting, but it renames the columns of
            // gridView1; ToList takes a copy of the column collection before it is walked.
            foreach (var item in this.gridView1.Columns.ToList())
            {
                item.Caption = L[$"Optimization::OptimizeParamSettings:{item.FieldName}"];
            }
        }
    }
}
