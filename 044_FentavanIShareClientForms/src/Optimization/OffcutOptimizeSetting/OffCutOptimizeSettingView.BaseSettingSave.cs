/*
 * Saves the off-cut optimization settings edited on this control, and lets the user add or delete
 * rows in gridView1. The save handler covers the control with an overlay and fetches the current
 * settings DTO from _optimizationSettingsAppService. It then checks and tidies the custom
 * optimization value and copies editor values from offcutOptimizeSettingControl1 into four
 * sub-DTOs, one for each layout group. A group whose layout control is disabled has its sub-DTO
 * set to null instead of filled. The whole DTO is then sent back through the update call, and
 * every early return closes the overlay first.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using System;
using System.Linq;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client;
using Fentavan.Optimization.Settings;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using DevExpress.XtraSplashScreen;
using Volo.Abp.Http;
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;

namespace Fentavan.iShare.Client.Forms.Optimization.OffcutOptimizeSetting
{
    public partial class OffCutOptimizeSettingView : DevExpress.XtraEditors.XtraUserControl
        , ITransientDependency
    {
        /// <summary>
        /// Runs as an async void event handler in a fixed order: fetch, validate the custom value,
        /// map each enabled group, then update. The DTO returned by the fetch is edited in place
        /// and sent back. Any field this method does not assign keeps the value the server
        /// returned.
        /// </summary>
        private async void barSave2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Keeps the handle because CloseOverlayForm needs this exact overlay. Each return path
            // below passes it back, so the control is never left covered after the handler ends.
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this);

            // Starts empty and stays empty when the custom value box is blank. In that case an
            // empty string is what gets saved for the custom optimization value.
            string dealCustomOptimizationValue = "";
            OffCutOptimizationSettingDto offCutOptimizationSettingDto;
            try
            {
                // Starting from the server's current settings means fields this form does not edit
                // are sent back unchanged instead of being reset.
                offCutOptimizationSettingDto = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();
            }
            catch (Exception ex)
            {
                // On a failed fetch nothing is changed or sent. The overlay is closed and the
                // exception text is shown.
                SplashScreenManager.CloseOverlayForm(handle);
                XtraMessageBox.Show(ex.Message);
                return;
            }
            OffCutOptimizationBaseSettingDto offCutOptimizationBaseSettingDto = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto;
            // The raw text is stored first only so it can be checked. When the optimization group
            // is enabled, it is later replaced by the trimmed form built below.
            offCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.CustomOptimizationValue = this.offcutOptimizeSettingControl1.CustomOptimizationValueTextEdit.EditValue?.ToString() ?? string.Empty;
            if (!string.IsNullOrEmpty(offCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.CustomOptimizationValue))
            {
                // The value must have the form lengths|widths. Text with no pipe at all is
                // rejected with a hint message, and nothing is saved.
                if (offCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.CustomOptimizationValue.Contains("|"))
                {
                    string[] values = offCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.CustomOptimizationValue.Split('|');
                    // Splitting a string that contains a pipe gives at least two parts, so
                    // values[1] always exists here. Both parts must be non-empty and hold the same
                    // number of comma-separated items. For example, "1200,2440|600" fails (2 items
                    // against 1), while "1200,2440|600,1220" passes. Anything after a second pipe
                    // is not checked.
                    if (string.IsNullOrEmpty(values[0]) || string.IsNullOrEmpty(values[1]) || values[0].Split(',').Length !=
                        values[1].Split(',').Length)
                    {
                        XtraMessageBox.Show(L["Optimization::OffCutOptimizationSettings:CustomOptimizationValueErrorHint"]);
                        SplashScreenManager.CloseOverlayForm(handle);
                        return;

                    }
                }
                else
                {
                    XtraMessageBox.Show(L["Optimization::OffCutOptimizationSettings:CustomOptimizationValueHint"]);
                    SplashScreenManager.CloseOverlayForm(handle);
                    return;
                }
                // Rebuilds the value with spaces trimmed around each item. For example, " 1200 ,
                // 2440|600, 1220 " becomes "1200,2440|600,1220". Only the first two pipe-separated
                // parts are read, so any later part is dropped from the saved value.
                string[] splitValues = offCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.CustomOptimizationValue.Split('|');

                foreach (string length in splitValues[0].Split(','))
                {
                    dealCustomOptimizationValue = dealCustomOptimizationValue + length.Trim() + ",";
                }
                // Removes the trailing comma left by the loop. Split always returns at least one
                // element, so the loop has appended at least one comma and the Substring length is
                // never negative.
                dealCustomOptimizationValue = dealCustomOptimizationValue.Substring(0, dealCustomOptimizationValue.Length - 1);

                string[] widths = splitValues[1].Split(',');
                dealCustomOptimizationValue += "|";
                foreach (string width in widths)
                {
                    dealCustomOptimizationValue = dealCustomOptimizationValue + width.Trim() + ",";


                }
                // Same trim of the trailing comma, now for the widths written after the "|"
                // separator.
                dealCustomOptimizationValue = dealCustomOptimizationValue.Substring(0, dealCustomOptimizationValue.Length - 1);


            }
            #region 优化设置

            // Each region below fills its sub-DTO only when its layout group is enabled. A
            // disabled group sends null for that section in the update call.
            if (layoutControlGroupOptimizeSetting.Enabled)
            {
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType = this.offcutOptimizeSettingControl1.OptimizationTypeLookUpEdit.EditValue?.ToString() ?? string.Empty;
                // dealCustomOptimizationValue is never null here, so the fallback never applies. A
                // blank box saves an empty string, and a valid box saves the trimmed
                // lengths|widths text.
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.CustomOptimizationValue = dealCustomOptimizationValue ?? string.Empty;
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.ImportFileCode = this.offcutOptimizeSettingControl1.ImportFileCodeLookUpEdit.EditValue?.ToString() ?? string.Empty;
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.VirtualOffcutSize = this.offcutOptimizeSettingControl1.textEditVirtualOffcutSize.EditValue?.ToString() ?? string.Empty;
                // Each integer field falls back to 0 when its editor is empty or its text does not
                // parse as an int, for example "12a" or "3.5".
                if (int.TryParse(this.offcutOptimizeSettingControl1.CSVPartsSawPictureUpiColumnTextEdit.EditValue?.ToString(), out int CSVPartsSawPictureUpiColumn))
                {
                    offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.CSVPartsSawPictureUpiColumn = CSVPartsSawPictureUpiColumn;
                }
                else
                {
                    offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.CSVPartsSawPictureUpiColumn = 0;
                }
                if (int.TryParse(this.offcutOptimizeSettingControl1.StayInStoreDataClearTextEdit.EditValue?.ToString(), out int StayInStoreDataClear))
                {
                    offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.StayInStoreDataClear = StayInStoreDataClear;
                }
                else
                {
                    offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.StayInStoreDataClear = 0;
                }
                if (int.TryParse(this.offcutOptimizeSettingControl1.MinuteTimeOutTextEdit.EditValue?.ToString(), out int MinuteTimeOut))
                {
                    offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.MinuteTimeOut = MinuteTimeOut;
                }
                else
                {
                    offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.MinuteTimeOut = 0;
                }
                if (int.TryParse(this.offcutOptimizeSettingControl1.OffcutMaxUseCountTextEdit.EditValue?.ToString(), out int OffcutMaxUseCount))
                {
                    offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OffcutMaxUseCount = OffcutMaxUseCount;
                }
                else
                {
                    offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OffcutMaxUseCount = 0;
                }

                // A null check-box value falls back to false before conversion, so an unset box
                // saves false and a checked one saves true.
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.CsvIsTableHeader = Convert.ToBoolean(this.offcutOptimizeSettingControl1.CsvIsTableHeaderCheckEdit.EditValue ?? false);
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsCombineCsv = Convert.ToBoolean(this.offcutOptimizeSettingControl1.IsCombineCsvCheckEdit.EditValue ?? false);
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsRemainMaterial = Convert.ToBoolean(this.offcutOptimizeSettingControl1.IsRemainMaterialCheckEdit.EditValue ?? false);
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.CsvContainParam = Convert.ToBoolean(this.offcutOptimizeSettingControl1.CsvContainParamCheckEdit.EditValue ?? false);
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsLockOutStorage = Convert.ToBoolean(this.offcutOptimizeSettingControl1.IsLockOutStorageCheckEdit.EditValue ?? false);
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsGenerateSawFolder = Convert.ToBoolean(this.offcutOptimizeSettingControl1.IsGenerateSawFolderCheckEdit.EditValue ?? false);
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsMergeBoardReport = Convert.ToBoolean(this.offcutOptimizeSettingControl1.IsMergeBoardReportCheckEdit.EditValue ?? false);
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsSplitSawFile = Convert.ToBoolean(this.offcutOptimizeSettingControl1.IsSplitSawFileCheckEdit.EditValue ?? false);
        
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.ReuseOptimizationSelectOffcut = Convert.ToBoolean(this.offcutOptimizeSettingControl1.ReuseOptimizationSelectOffcutCheckEdit.EditValue ?? false);
            }
            else
            {
                // Optimization group disabled: its section is sent as null, along with the custom
                // value that was validated above.
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto = null;
            }
            #endregion
            #region 边料标签
            if (layoutControlGroupOffcutLabel.Enabled)
            {
                // Values are read into locals and then assigned. An empty editor becomes an empty
                // string, and an unset check box becomes false.
                string OffCutLabelPrinter = this.offcutOptimizeSettingControl1.OffCutLabelPrinterComboBoxEdit.EditValue?.ToString() ?? string.Empty;
                string OffCutLabelReport = this.offcutOptimizeSettingControl1.OffCutLabelReportLookUpEdit.EditValue?.ToString() ?? string.Empty;
                bool ScanInStoreAutoPrintTag = Convert.ToBoolean(this.offcutOptimizeSettingControl1.ScanInStoreAutoPrintTagCheckEdit.EditValue ?? false);
                string LabelPrinterQueueIPAddress = this.offcutOptimizeSettingControl1.LabelPrinterQueueIPAddresstextEdit.EditValue?.ToString() ?? string.Empty;


                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOffcutLabelDto.OffCutLabelPrinter = OffCutLabelPrinter;
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOffcutLabelDto.OffCutLabelReport = OffCutLabelReport;
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOffcutLabelDto.ScanInStoreAutoPrintTag = ScanInStoreAutoPrintTag;
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOffcutLabelDto.LabelPrinterQueueIPAddress = LabelPrinterQueueIPAddress;

            }
            else
            {
                // Label group disabled: its section is sent as null.
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOffcutLabelDto = null;
            }
            #endregion
            #region 算法参数
            if (layoutControlGroupArithmetic.Enabled)
            {
                // A null saw radius defaults to 4.5, and null board edges default to 0. A non-null
                // value is unboxed with a float cast, so the editor must hold a boxed float, or
                // the cast throws InvalidCastException.
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.SawRadius = this.offcutOptimizeSettingControl1.SawRadiusTextEdit.EditValue == null ? 4.5f : (float)this.offcutOptimizeSettingControl1.SawRadiusTextEdit.EditValue;
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.BoardBottomEdge = this.offcutOptimizeSettingControl1.BoardBottomEdgeTextEdit.EditValue == null ? 0f : (float)this.offcutOptimizeSettingControl1.BoardBottomEdgeTextEdit.EditValue;
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.BoardLeftEdge = this.offcutOptimizeSettingControl1.BoardLeftEdgeTextEdit.EditValue == null ? 0f : (float)this.offcutOptimizeSettingControl1.BoardLeftEdgeTextEdit.EditValue;
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.BoardRightEdge = this.offcutOptimizeSettingControl1.BoardRightEdgeTextEdit.EditValue == null ? 0f : (float)this.offcutOptimizeSettingControl1.BoardRightEdgeTextEdit.EditValue;
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.BoardTopEdge = this.offcutOptimizeSettingControl1.BoardTopEdgeTextEdit.EditValue == null ? 0f : (float)this.offcutOptimizeSettingControl1.BoardTopEdgeTextEdit.EditValue;
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.OffCutSize = this.offcutOptimizeSettingControl1.OffCutSizeTextEdit.EditValue?.ToString() ?? string.Empty;
                // Unlike the edge fields, the small strip value goes through Convert.ToSingle,
                // which also accepts other numeric types and numeric strings. A null value gives
                // 0.
                object SmallStripValue = this.offcutOptimizeSettingControl1.SmallStripValueTextEdit.EditValue;
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.SmallStripValue = SmallStripValue == null ? 0F : Convert.ToSingle(SmallStripValue);
            }
            else
            {
                // Arithmetic group disabled: its section is sent as null.
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupArithmeticDto = null;
            }
            #endregion
            #region 扫描入库设置
            if (layoutControlGroupOffcutScan.Enabled)
            {

                // Boolean scan flags use the same false fallback as above. The integer hint fields
                // below use Convert.ToInt32, which turns a null edit value into 0.
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOffcutScanDto.IsCombinationScanOffCut
                    = Convert.ToBoolean(this.offcutOptimizeSettingControl1.IsCombinationScanOffCutCheckEdit.EditValue ?? false);
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOffcutScanDto.AppManualScanInStore
                   = Convert.ToBoolean(this.offcutOptimizeSettingControl1.AppManualScanInStoreCheckEdit.EditValue ?? false);
                //邊料掃碼連續掃碼入庫
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOffcutScanDto.AppIsContinuousScanInStore
                    = Convert.ToBoolean(this.offcutOptimizeSettingControl1.AppIsContinuousScanInStoreCheckEdit1.EditValue ?? false);
                //邊料掃碼按欄位做提示——使用時間
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOffcutScanDto.OffcutOutorInStoreHintTime
                    = Convert.ToInt32(this.offcutOptimizeSettingControl1.textEditOffcutOutorInStoreHintTime.EditValue);
                //邊料掃碼按欄位做提示——窗口寬
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOffcutScanDto.OffcutOutorInStoreHintWinFormWidth
                    = Convert.ToInt32(this.offcutOptimizeSettingControl1.textEditOffcutOutorInStoreHintWinFormWidth.EditValue ?? false);
                //邊料掃碼按欄位做提示——窗口高
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOffcutScanDto.OffcutOutorInStoreHintWinFormHeight
                    = Convert.ToInt32(this.offcutOptimizeSettingControl1.textEditOffcutOutorInStoreHintWinFormHeight.EditValue);
                //邊料掃碼按欄位做提示——字体大小
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOffcutScanDto.OffcutOutorInStoreHintWinFormFontSize
                    = Convert.ToInt32(this.offcutOptimizeSettingControl1.textEditOffcutOutorInStoreHintWinFormFontSize.EditValue);

                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOffcutScanDto.IsBatchPlanNoOutStore
                    = Convert.ToBoolean(this.offcutOptimizeSettingControl1.IsBatchPlanNoOutStorecheckEdit.EditValue ?? false);
    
            }
            else
            {
                // Scan group disabled: its section is sent as null.
                offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOffcutScanDto = null;
            }
            #endregion
            // The overlay closes and the success toast shows only after the update call returns.
            // If the call throws, the overlay is closed and the error is shown instead of the
            // toast.
            try
            {
                // The DTO sent here is the instance fetched at the start, carrying the edits above
                // and null for each disabled group.
                await _optimizationSettingsAppService.UpdateOffCutOptimizationSettingAsync(offCutOptimizationSettingDto);
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseOverlayForm(handle);
                XtraMessageBox.Show(ex.Message);
                return;
            }
            SplashScreenManager.CloseOverlayForm(handle);
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        private void barAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Adds a new row to gridView1. The save handler above does not read gridView1, so rows
            // added here are not part of that update call.
            gridView1.AddNewRow();
        }

        private void barDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Deletes the rows currently selected in gridView1. As with adding, the change is not
            // part of the settings update above.
            gridView1.DeleteSelectedRows();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. It is disposed only when disposing
            // is true, and base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
