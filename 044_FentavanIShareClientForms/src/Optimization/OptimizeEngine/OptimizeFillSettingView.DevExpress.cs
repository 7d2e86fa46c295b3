/*
 * Loads the engine fill settings from the optimization settings service into the editors, gives
 * the layout items their localized captions, and on Save builds a new settings DTO from the
 * editors and sends it back through the same service. The saw path after filling is not read from
 * or written to the service DTO on load; it lives in a JSON file beside the application and is
 * read in InitBind and rewritten on Save. InitBind is async void and is started from the
 * constructor, so the editors are filled only after the service call completes, after the
 * constructor has already returned. Save writes the local file before the service update runs.
 */
using DevExpress.XtraEditors;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.Settings;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeFillSettingView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Localization lookup; every caption, combo description and message text comes from its
        /// string-key indexer.
        /// </summary>
        private readonly ILocalizationConfiguration L;

        private readonly IOptimizationSettingsAppService _optimizationSettingsAppService;

        private IJsonSerializer _jsonSerializer;

        /// <summary>
        /// Holds the settings last loaded in InitBind; the save handler builds its own local DTO
        /// and never reads this field.
        /// </summary>
        private OptimizationEngineFillSettingsDto dto;

        public OptimizeFillSettingView(
            ILocalizationConfiguration l,
            IJsonSerializer jsonSerializer,
            IOptimizationSettingsAppService optimizationSettingsAppService)
        {
            _jsonSerializer = jsonSerializer;
            _optimizationSettingsAppService = optimizationSettingsAppService;

            L = l;

            // Must run before InitBind, which assigns text and values to the designer-created
            // fields.
            InitializeComponent();
            // Not awaited: the constructor returns while the service call is pending, and an
            // exception thrown after the first await is not seen by the code that creates this
            // control.
            InitBind();
        }
        private async void InitBind()
        {
            Controls.SetControlsStyle(null, "", "", true);

            // 初始化基本信息
            RemainingSetting.Text = L["Optimization::RemainingSetting"];
            StripSetting.Text = L["Optimization::FillingSetting"];

            btnSeting.Caption = L["iShare::Permission:Save"];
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
            FillTimeoutPeriod.Text = L["Optimization::FillTimeoutPeriod"];
            SimpleButtonExtension.InitImageAndLanguage(SawUpiPosition, "Optimization::SawUpiPosition", L, "注释", L["Optimization::Notes:SawUpiPosition"]);
            SimpleButtonExtension.InitImageAndLanguage(CsvUpiPosition, "Optimization::UpiCsvPosition", L, "注释", L["Optimization::UpiCsvPosition"]);
            SimpleButtonExtension.InitImageAndLanguage(PRIORITYPositionText, "Optimization::PRIORITYPositionText", L, "注释", L["Optimization::PRIORITYPositionText"]);
            MinLengthOfStrips.Text = L["Optimization::MinLengthOfStrips"];
            SawPathAfterFilling.Text = L["Optimization::SawPathAfterFilling"];
            LabFillStripCondition.Text = L["Optimization::FillStripCondition"];
            // Descriptions are replaced by localized text keyed by each item's value, so the item
            // with value "1" gets key "Optimization::FillStripCondition:1"; an item whose value is
            // null or empty gets an empty description.
            foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in FillStripCondition.Properties.Items)
            {
                if (string.IsNullOrEmpty((item.Value ?? string.Empty).ToString()))
                {
                    item.Description = string.Empty;
                }
                else
                {
                    item.Description = L["Optimization::FillStripCondition:" + (item.Value ?? string.Empty).ToString()];
                }
            }

            //基本设置
            dto = await _optimizationSettingsAppService.GetOptimizationEngineFillSettingsAsync();

            // Maps the stored condition to a combo index; only 1 selects the second item, and 0 or
            // any other value such as 5 selects the first.
            switch (dto.FillStripCondition)
            {
                case 0:
                    FillStripCondition.SelectedIndex = 0;
                    break;

                case 1:
                    FillStripCondition.SelectedIndex = 1;
                    break;

                default:
                    FillStripCondition.SelectedIndex = 0;
                    break;
            }



            // These six values are assigned as text, and the save handler parses them back with
            // Convert.ToSingle.
            TxtMaxWidthRemainingBefore.EditValue = dto.MaxWidthRemainingBefore.ToString();
            TxtMinWidththRemainingBefore.EditValue = dto.MinWidththRemainingBefore.ToString();
            TxtMinWidthRemainingAfter.EditValue = dto.MinWidthRemainingAfter.ToString();
            TxtMinLengthRemainingAfter.EditValue = dto.MinLengthRemainingAfter.ToString();
            TxtMaxLengthRemainingBefore.EditValue = dto.MaxLengthRemainingBefore.ToString();
            TxtMinLengthRemainingBefore.EditValue = dto.MinLengthRemainingBefore.ToString();
            TxtMinLengthOfStrips.EditValue = dto.MinLengthOfStrips;
            ChkIsStripForMaterial.Checked = dto.IsStripForMaterial;
            ChkIsSavePic.Checked = dto.IsSavePic;
            ChkIsFill.Checked = dto.IsFill;
            TxtFillTimeoutPeriod.EditValue = dto.FillTimeoutPeriod;
            TxtSawUpiPosition.EditValue = dto.SawUpiPosition;
            TxtCsvUpiPosition.EditValue = dto.UpiCsvPosition;
            TxtPRIORITYPositionText.EditValue = dto.PRIORITYPositionText;
            // Any failure while creating, reading or deserializing the file is swallowed, which
            // leaves the saw path editor empty.
            try
            {
                FillSettingViewModel model = new FillSettingViewModel();
                // On first run an empty file is created; empty content skips deserialization, so
                // the editor keeps no value.
                if (!System.IO.File.Exists(_dataBaseFile))
                {
                    System.IO.File.Create(_dataBaseFile).Close();
                }
                string json = FileHelper.ReadFile(_dataBaseFile);
                if (!string.IsNullOrEmpty(json))
                {
                    model = _jsonSerializer.Deserialize<FillSettingViewModel>(json);
                    TxtSawPathAfterFilling.EditValue = model.SawPathAfterFilling;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Static, so every instance of this view reads and writes the same file in the application
        /// base directory.
        /// </summary>
        private static string _dataBaseFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FillSetting.json");

        /// <summary>
        /// Only an OK result changes the editor; cancelling the dialog keeps the previous text.
        /// </summary>
        private void SelectFilePath(TextEdit txt)
        {
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txt.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void TxtSawPathAfterFilling_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectFilePath(TxtSawPathAfterFilling);
        }

        /// <summary>
        /// Builds a fresh DTO from the editors; any editor whose value is null leaves that DTO
        /// property at its default instead of the loaded value.
        /// </summary>
        private async void btnSeting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OptimizationEngineFillSettingsDto dto = new OptimizationEngineFillSettingsDto();

            if (TxtMaxWidthRemainingBefore.EditValue != null)
            {
                dto.MaxWidthRemainingBefore = Convert.ToSingle(TxtMaxWidthRemainingBefore.EditValue);
            }

            if (TxtMinWidththRemainingBefore.EditValue != null)
            {
                dto.MinWidththRemainingBefore = Convert.ToSingle(TxtMinWidththRemainingBefore.EditValue.ToString());
            }

            if (TxtMinWidthRemainingAfter.EditValue != null)
            {
                dto.MinWidthRemainingAfter = Convert.ToSingle(TxtMinWidthRemainingAfter.EditValue.ToString());
            }

            if (TxtMinLengthRemainingAfter.EditValue != null)
            {
                dto.MinLengthRemainingAfter = Convert.ToSingle(TxtMinLengthRemainingAfter.EditValue.ToString());
            }

            if (TxtMaxLengthRemainingBefore.EditValue != null)
            {
                dto.MaxLengthRemainingBefore = Convert.ToSingle(TxtMaxLengthRemainingBefore.EditValue.ToString());
            }

            if (TxtMinLengthRemainingBefore.EditValue != null)
            {
                dto.MinLengthRemainingBefore = Convert.ToSingle(TxtMinLengthRemainingBefore.EditValue.ToString());
            }

            // The saw path is required: a null value shows a message and returns before the file
            // is written or the service is called. Only null aborts, so any non-null text is
            // accepted.
            if (TxtSawPathAfterFilling.EditValue != null)
            {
                dto.SawPathAfterFilling = TxtSawPathAfterFilling.EditValue.ToString();
            }
            else
            {
                XtraMessageBox.Show(L["Optimization::SawPathAfterFillingNotFound"]);
                return;
            }
            FillSettingViewModel model = new FillSettingViewModel();
            model.SawPathAfterFilling = TxtSawPathAfterFilling.EditValue.ToString();
            // The file is rewritten before the remaining conversions and the service update, so it
            // keeps the new path even if a later step throws.
            FileHelper.WriteFile(_jsonSerializer.Serialize(model, true, false), _dataBaseFile);
            if (TxtMinLengthOfStrips.EditValue != null)
            {
                dto.MinLengthOfStrips = Convert.ToSingle(TxtMinLengthOfStrips.EditValue.ToString());
            }

            if (TxtFillTimeoutPeriod.EditValue != null)
            {
                // Parsing through decimal accepts fractional text, and Convert.ToInt32 then rounds
                // half to even: "12.5" becomes 12 and "13.5" becomes 14.
                dto.FillTimeoutPeriod = Convert.ToInt32(Convert.ToDecimal(TxtFillTimeoutPeriod.EditValue.ToString()));
            }

            if (TxtSawUpiPosition.EditValue != null)
            {
                dto.SawUpiPosition = Convert.ToInt32(Convert.ToDecimal(TxtSawUpiPosition.EditValue.ToString()));
            }

            if (TxtCsvUpiPosition.EditValue != null)
            {
                dto.UpiCsvPosition = Convert.ToInt32(Convert.ToDecimal(TxtCsvUpiPosition.EditValue.ToString()));
            }

            if (TxtPRIORITYPositionText.EditValue != null)
            {
                dto.PRIORITYPositionText = Convert.ToInt32(Convert.ToDecimal(TxtPRIORITYPositionText.EditValue.ToString()));
            }

            // SelectedIndex -1, meaning no selection, falls to the default case and stores 0, the
            // same as the first item.
            switch (FillStripCondition.SelectedIndex)
            {
                case 0:
                    dto.FillStripCondition = 0;

                    break;

                case 1:
                    dto.FillStripCondition = 1;
                    break;

                default:
                    dto.FillStripCondition = 0;
                    break;
            }

            dto.IsStripForMaterial = ChkIsStripForMaterial.Checked;
            dto.IsSavePic = ChkIsSavePic.Checked;
            dto.IsFill = ChkIsFill.Checked;

            // The success message appears only after the update completes; if the update throws,
            // the exception leaves this async void handler and no message is shown.
            await _optimizationSettingsAppService.UpdateOptimizationEngineFillSettingsAsync(dto);
            XtraMessageBox.Show(L["Package::OMSClient:SaveSuccess"]);

        }
    }
}
