namespace Fentavan.iShare.Client.Forms.WorkShop
{
    /// <summary>
    /// 扫描设置的界面
    /// </summary>
    public partial class ScanSettingView { 
        private void InitializeComponentPart2()
        {
            this.textEditSawFileExportPath.MenuManager = this.ribbonControl6;
            this.textEditSawFileExportPath.Name = "textEditSawFileExportPath";
            this.textEditSawFileExportPath.Size = new System.Drawing.Size(389, 20);
            this.textEditSawFileExportPath.StyleController = this.layoutControl6;
            this.textEditSawFileExportPath.TabIndex = 10;
            // 
            // CorreMaterialCodeTextEdit
            // 
            this.CorreMaterialCodeTextEdit.Location = new System.Drawing.Point(481, 103);
            this.CorreMaterialCodeTextEdit.MenuManager = this.ribbonControl6;
            this.CorreMaterialCodeTextEdit.Name = "CorreMaterialCodeTextEdit";
            this.CorreMaterialCodeTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CorreMaterialCodeTextEdit.Properties.NullText = "";
            this.CorreMaterialCodeTextEdit.Properties.PopupSizeable = false;
            this.CorreMaterialCodeTextEdit.Size = new System.Drawing.Size(389, 20);
            this.CorreMaterialCodeTextEdit.StyleController = this.layoutControl6;
            this.CorreMaterialCodeTextEdit.TabIndex = 11;
            // 
            // textEditSawRadius
            // 
            this.textEditSawRadius.Location = new System.Drawing.Point(481, 144);
            this.textEditSawRadius.MenuManager = this.ribbonControl6;
            this.textEditSawRadius.Name = "textEditSawRadius";
            this.textEditSawRadius.Size = new System.Drawing.Size(389, 20);
            this.textEditSawRadius.StyleController = this.layoutControl6;
            this.textEditSawRadius.TabIndex = 12;
            // 
            // textEditOffCutSize
            // 
            this.textEditOffCutSize.Location = new System.Drawing.Point(481, 185);
            this.textEditOffCutSize.MenuManager = this.ribbonControl6;
            this.textEditOffCutSize.Name = "textEditOffCutSize";
            this.textEditOffCutSize.Size = new System.Drawing.Size(389, 20);
            this.textEditOffCutSize.StyleController = this.layoutControl6;
            this.textEditOffCutSize.TabIndex = 13;
            // 
            // IntervalTimeTxt
            // 
            this.IntervalTimeTxt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IntervalTimeTxt.Location = new System.Drawing.Point(24, 362);
            this.IntervalTimeTxt.MenuManager = this.ribbonControl6;
            this.IntervalTimeTxt.Name = "IntervalTimeTxt";
            this.IntervalTimeTxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IntervalTimeTxt.Size = new System.Drawing.Size(419, 20);
            this.IntervalTimeTxt.StyleController = this.layoutControl6;
            this.IntervalTimeTxt.TabIndex = 18;
            // 
            // IsCustomReplenishmentPlanNo
            // 
            this.IsCustomReplenishmentPlanNo.Location = new System.Drawing.Point(395, 541);
            this.IsCustomReplenishmentPlanNo.Name = "IsCustomReplenishmentPlanNo";
            this.IsCustomReplenishmentPlanNo.Properties.Caption = "";
            this.IsCustomReplenishmentPlanNo.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsCustomReplenishmentPlanNo.Size = new System.Drawing.Size(48, 18);
            this.IsCustomReplenishmentPlanNo.StyleController = this.layoutControl6;
            this.IsCustomReplenishmentPlanNo.TabIndex = 8;
            // 
            // IsAPPReminderRepeatedScan
            // 
            this.IsAPPReminderRepeatedScan.Location = new System.Drawing.Point(395, 150);
            this.IsAPPReminderRepeatedScan.MenuManager = this.ribbonControl6;
            this.IsAPPReminderRepeatedScan.Name = "IsAPPReminderRepeatedScan";
            this.IsAPPReminderRepeatedScan.Properties.Caption = "";
            this.IsAPPReminderRepeatedScan.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsAPPReminderRepeatedScan.Size = new System.Drawing.Size(48, 18);
            this.IsAPPReminderRepeatedScan.StyleController = this.layoutControl6;
            this.IsAPPReminderRepeatedScan.TabIndex = 19;
            // 
            // IsRemainingOptimizationParts
            // 
            this.IsRemainingOptimizationParts.Location = new System.Drawing.Point(395, 569);
            this.IsRemainingOptimizationParts.Name = "IsRemainingOptimizationParts";
            this.IsRemainingOptimizationParts.Properties.Caption = "";
            this.IsRemainingOptimizationParts.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsRemainingOptimizationParts.Size = new System.Drawing.Size(48, 18);
            this.IsRemainingOptimizationParts.StyleController = this.layoutControl6;
            this.IsRemainingOptimizationParts.TabIndex = 8;
            // 
            // checkEditIsRemainMaterial
            // 
            this.checkEditIsRemainMaterial.Location = new System.Drawing.Point(852, 250);
            this.checkEditIsRemainMaterial.MenuManager = this.ribbonControl6;
            this.checkEditIsRemainMaterial.Name = "checkEditIsRemainMaterial";
            this.checkEditIsRemainMaterial.Properties.Caption = "";
            this.checkEditIsRemainMaterial.Size = new System.Drawing.Size(18, 18);
            this.checkEditIsRemainMaterial.StyleController = this.layoutControl6;
            this.checkEditIsRemainMaterial.TabIndex = 20;
            // 
            // checkEditIsSawFileNameOrderNoGenerated
            // 
            this.checkEditIsSawFileNameOrderNoGenerated.Location = new System.Drawing.Point(852, 273);
            this.checkEditIsSawFileNameOrderNoGenerated.MenuManager = this.ribbonControl6;
            this.checkEditIsSawFileNameOrderNoGenerated.Name = "checkEditIsSawFileNameOrderNoGenerated";
            this.checkEditIsSawFileNameOrderNoGenerated.Properties.Caption = "";
            this.checkEditIsSawFileNameOrderNoGenerated.Size = new System.Drawing.Size(18, 18);
            this.checkEditIsSawFileNameOrderNoGenerated.StyleController = this.layoutControl6;
            this.checkEditIsSawFileNameOrderNoGenerated.TabIndex = 21;
            // 
            // textEditTrim
            // 
            this.textEditTrim.Location = new System.Drawing.Point(481, 226);
            this.textEditTrim.MenuManager = this.ribbonControl6;
            this.textEditTrim.Name = "textEditTrim";
            this.textEditTrim.Size = new System.Drawing.Size(389, 20);
            this.textEditTrim.StyleController = this.layoutControl6;
            this.textEditTrim.TabIndex = 22;
            // 
            // PartProcessRestrictions
            // 
            this.PartProcessRestrictions.Location = new System.Drawing.Point(395, 66);
            this.PartProcessRestrictions.MenuManager = this.ribbonControl6;
            this.PartProcessRestrictions.Name = "PartProcessRestrictions";
            this.PartProcessRestrictions.Properties.Caption = "";
            this.PartProcessRestrictions.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PartProcessRestrictions.Size = new System.Drawing.Size(48, 18);
            this.PartProcessRestrictions.StyleController = this.layoutControl6;
            this.PartProcessRestrictions.TabIndex = 23;
            // 
            // txtItemCatalogAbnormalLableText
            // 
            this.txtItemCatalogAbnormalLableText.Location = new System.Drawing.Point(481, 406);
            this.txtItemCatalogAbnormalLableText.Margin = new System.Windows.Forms.Padding(2);
            this.txtItemCatalogAbnormalLableText.MenuManager = this.ribbonControl6;
            this.txtItemCatalogAbnormalLableText.Name = "txtItemCatalogAbnormalLableText";
            this.txtItemCatalogAbnormalLableText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtItemCatalogAbnormalLableText.Properties.NullText = "";
            this.txtItemCatalogAbnormalLableText.Size = new System.Drawing.Size(389, 20);
            this.txtItemCatalogAbnormalLableText.StyleController = this.layoutControl6;
            this.txtItemCatalogAbnormalLableText.TabIndex = 24;
            // 
            // txtCatalogAbnormalLablePrinterText
            // 
            this.txtCatalogAbnormalLablePrinterText.Location = new System.Drawing.Point(481, 447);
            this.txtCatalogAbnormalLablePrinterText.Margin = new System.Windows.Forms.Padding(2);
            this.txtCatalogAbnormalLablePrinterText.MenuManager = this.ribbonControl6;
            this.txtCatalogAbnormalLablePrinterText.Name = "txtCatalogAbnormalLablePrinterText";
            this.txtCatalogAbnormalLablePrinterText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCatalogAbnormalLablePrinterText.Properties.NullText = "";
            this.txtCatalogAbnormalLablePrinterText.Size = new System.Drawing.Size(389, 20);
            this.txtCatalogAbnormalLablePrinterText.StyleController = this.layoutControl6;
            this.txtCatalogAbnormalLablePrinterText.TabIndex = 25;
            // 
            // IsAPPCheckInGroupSettings
            // 
            this.IsAPPCheckInGroupSettings.Location = new System.Drawing.Point(395, 178);
            this.IsAPPCheckInGroupSettings.MenuManager = this.ribbonControl6;
            this.IsAPPCheckInGroupSettings.Name = "IsAPPCheckInGroupSettings";
            this.IsAPPCheckInGroupSettings.Properties.Caption = "";
            this.IsAPPCheckInGroupSettings.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsAPPCheckInGroupSettings.Size = new System.Drawing.Size(48, 18);
            this.IsAPPCheckInGroupSettings.StyleController = this.layoutControl6;
            this.IsAPPCheckInGroupSettings.TabIndex = 26;
            // 
            // layoutControlGroup30
            // 
            this.layoutControlGroup30.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup30.GroupBordersVisible = false;
            this.layoutControlGroup30.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.OrtherOPSeting,
            this.MorePartsScanSetting,
            this.AbnormalPartOptimizationSetting,
            this.RepairingPartsSetting,
            this.emptySpaceItem6,
            this.emptySpaceItem22,
            this.DateUpLoadSettingGroup,
            this.layoutControlGroup3,
            this.emptySpaceItem16});
            this.layoutControlGroup30.Name = "Root";
            this.layoutControlGroup30.Size = new System.Drawing.Size(1187, 627);
            this.layoutControlGroup30.TextVisible = false;
            // 
            // OrtherOPSeting
            // 
            this.OrtherOPSeting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabOrtherSetingOperationSequenceLimit,
            this.LabIsAPPRecordCurrentPerson,
            this.LabIsAPPPopUpPromptCurrentPerson,
            this.simpleSeparator11,
            this.simpleSeparator12,
            this.LabIsAPPReminderRepeatedScan,
            this.simpleSeparator20,
            this.LabPartProcessRestrictions,
            this.simpleSeparator25,
            this.ItemAPPCheckInGroupSettings,
            this.simpleSeparator26,
            this.LabCheckInDirectlyScanForm,
            this.simpleSeparator27,
            this.simpleSeparator13});
            this.OrtherOPSeting.Location = new System.Drawing.Point(0, 0);
            this.OrtherOPSeting.Name = "OrtherOPSeting";
            this.OrtherOPSeting.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 2, 9);
            this.OrtherOPSeting.Size = new System.Drawing.Size(447, 234);
            // 
            // LabOrtherSetingOperationSequenceLimit
            // 
            this.LabOrtherSetingOperationSequenceLimit.Control = this.OrtherSetingOperationSequenceLimit;
            this.LabOrtherSetingOperationSequenceLimit.Location = new System.Drawing.Point(0, 0);
            this.LabOrtherSetingOperationSequenceLimit.Name = "LabOrtherSetingOperationSequenceLimit";
            this.LabOrtherSetingOperationSequenceLimit.Size = new System.Drawing.Size(423, 27);
            this.LabOrtherSetingOperationSequenceLimit.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabOrtherSetingOperationSequenceLimit.Text = "LabOrtherSetingOperationSequenceLimitLabOrtherSetingOperation";
            this.LabOrtherSetingOperationSequenceLimit.TextSize = new System.Drawing.Size(368, 14);
            // 
            // LabIsAPPRecordCurrentPerson
            // 
            this.LabIsAPPRecordCurrentPerson.Control = this.IsAPPRecordCurrentPerson;
            this.LabIsAPPRecordCurrentPerson.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabIsAPPRecordCurrentPerson.CustomizationFormText = "layoutControlItem54";
            this.LabIsAPPRecordCurrentPerson.Location = new System.Drawing.Point(0, 56);
            this.LabIsAPPRecordCurrentPerson.Name = "LabIsAPPRecordCurrentPerson";
            this.LabIsAPPRecordCurrentPerson.Size = new System.Drawing.Size(423, 27);
            this.LabIsAPPRecordCurrentPerson.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsAPPRecordCurrentPerson.Text = "layoutControlItem54";
            this.LabIsAPPRecordCurrentPerson.TextSize = new System.Drawing.Size(368, 14);
            // 
            // LabIsAPPPopUpPromptCurrentPerson
            // 
            this.LabIsAPPPopUpPromptCurrentPerson.Control = this.IsAPPPopUpPromptCurrentPerson;
            this.LabIsAPPPopUpPromptCurrentPerson.Location = new System.Drawing.Point(0, 84);
            this.LabIsAPPPopUpPromptCurrentPerson.Name = "LabIsAPPPopUpPromptCurrentPerson";
            this.LabIsAPPPopUpPromptCurrentPerson.Size = new System.Drawing.Size(423, 27);
            this.LabIsAPPPopUpPromptCurrentPerson.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsAPPPopUpPromptCurrentPerson.TextSize = new System.Drawing.Size(368, 14);
            // 
            // simpleSeparator11
            // 
            this.simpleSeparator11.AllowHotTrack = false;
            this.simpleSeparator11.Location = new System.Drawing.Point(0, 27);
            this.simpleSeparator11.Name = "simpleSeparator11";
            this.simpleSeparator11.Size = new System.Drawing.Size(423, 1);
            // 
            // simpleSeparator12
            // 
            this.simpleSeparator12.AllowHotTrack = false;
            this.simpleSeparator12.Location = new System.Drawing.Point(0, 83);
            this.simpleSeparator12.Name = "simpleSeparator12";
            this.simpleSeparator12.Size = new System.Drawing.Size(423, 1);
            // 
            // simpleSeparator13
            // 
            this.simpleSeparator13.AllowHotTrack = false;
            this.simpleSeparator13.Location = new System.Drawing.Point(0, 167);
            this.simpleSeparator13.Name = "simpleSeparator13";
            this.simpleSeparator13.Size = new System.Drawing.Size(423, 1);
            // 
            // LabIsAPPReminderRepeatedScan
            // 
            this.LabIsAPPReminderRepeatedScan.Control = this.IsAPPReminderRepeatedScan;
            this.LabIsAPPReminderRepeatedScan.Location = new System.Drawing.Point(0, 112);
            this.LabIsAPPReminderRepeatedScan.Name = "LabIsAPPReminderRepeatedScan";
            this.LabIsAPPReminderRepeatedScan.Size = new System.Drawing.Size(423, 27);
            this.LabIsAPPReminderRepeatedScan.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsAPPReminderRepeatedScan.TextSize = new System.Drawing.Size(368, 14);
            // 
            // simpleSeparator20
            // 
            this.simpleSeparator20.AllowHotTrack = false;
            this.simpleSeparator20.Location = new System.Drawing.Point(0, 111);
            this.simpleSeparator20.Name = "simpleSeparator20";
            this.simpleSeparator20.Size = new System.Drawing.Size(423, 1);
            // 
            // LabPartProcessRestrictions
            // 
            this.LabPartProcessRestrictions.Control = this.PartProcessRestrictions;
            this.LabPartProcessRestrictions.Location = new System.Drawing.Point(0, 28);
            this.LabPartProcessRestrictions.Name = "LabPartProcessRestrictions";
            this.LabPartProcessRestrictions.Size = new System.Drawing.Size(423, 27);
            this.LabPartProcessRestrictions.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabPartProcessRestrictions.TextSize = new System.Drawing.Size(368, 14);
            // 
            // simpleSeparator25
            // 
            this.simpleSeparator25.AllowHotTrack = false;
            this.simpleSeparator25.Location = new System.Drawing.Point(0, 55);
            this.simpleSeparator25.Name = "simpleSeparator25";
            this.simpleSeparator25.Size = new System.Drawing.Size(423, 1);
            // 
            // ItemAPPCheckInGroupSettings
            // 
            this.ItemAPPCheckInGroupSettings.Control = this.IsAPPCheckInGroupSettings;
            this.ItemAPPCheckInGroupSettings.Location = new System.Drawing.Point(0, 140);
            this.ItemAPPCheckInGroupSettings.Name = "ItemAPPCheckInGroupSettings";
            this.ItemAPPCheckInGroupSettings.Size = new System.Drawing.Size(423, 27);
            this.ItemAPPCheckInGroupSettings.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemAPPCheckInGroupSettings.TextSize = new System.Drawing.Size(368, 14);
            // 
            // simpleSeparator26
            // 
            this.simpleSeparator26.AllowHotTrack = false;
            this.simpleSeparator26.Location = new System.Drawing.Point(0, 139);
            this.simpleSeparator26.Name = "simpleSeparator26";
            this.simpleSeparator26.Size = new System.Drawing.Size(423, 1);
            // 
            // MorePartsScanSetting
            // 
            this.MorePartsScanSetting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabIsMordPartsScanSetting,
            this.simpleSeparator14});
            this.MorePartsScanSetting.Location = new System.Drawing.Point(0, 234);
            this.MorePartsScanSetting.Name = "MorePartsScanSetting";
            this.MorePartsScanSetting.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 2, 9);
            this.MorePartsScanSetting.Size = new System.Drawing.Size(447, 66);
            // 
            // LabIsMordPartsScanSetting
            // 
            this.LabIsMordPartsScanSetting.Control = this.IsMordPartsScanSetting;
            this.LabIsMordPartsScanSetting.Location = new System.Drawing.Point(0, 0);
            this.LabIsMordPartsScanSetting.Name = "LabIsMordPartsScanSetting";
            this.LabIsMordPartsScanSetting.Size = new System.Drawing.Size(423, 27);
            this.LabIsMordPartsScanSetting.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsMordPartsScanSetting.TextSize = new System.Drawing.Size(368, 14);
            // 
            // simpleSeparator14
            // 
            this.simpleSeparator14.AllowHotTrack = false;
            this.simpleSeparator14.Location = new System.Drawing.Point(0, 27);
            this.simpleSeparator14.Name = "simpleSeparator14";
            this.simpleSeparator14.Size = new System.Drawing.Size(423, 1);
            // 
            // AbnormalPartOptimizationSetting
            // 
            this.AbnormalPartOptimizationSetting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.SawFileExportPath,
            this.CorreMaterialCode,
            this.SawRadius,
            this.OffCutSize,
            this.IsRemainMaterial,
            this.IsSawFileNameOrderNoGenerated,
            this.simpleSeparator23,
            this.emptySpaceItem2,
            this.simpleSeparator24,
            this.layoutControlItemTrim});
            this.AbnormalPartOptimizationSetting.Location = new System.Drawing.Point(457, 0);
            this.AbnormalPartOptimizationSetting.Name = "AbnormalPartOptimizationSetting";
            this.AbnormalPartOptimizationSetting.Size = new System.Drawing.Size(417, 344);
            // 
            // SawFileExportPath
            // 
            this.SawFileExportPath.Control = this.textEditSawFileExportPath;
            this.SawFileExportPath.Location = new System.Drawing.Point(0, 0);
            this.SawFileExportPath.Name = "SawFileExportPath";
            this.SawFileExportPath.Size = new System.Drawing.Size(393, 41);
            this.SawFileExportPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.SawFileExportPath.TextSize = new System.Drawing.Size(368, 14);
            // 
            // CorreMaterialCode
            // 
            this.CorreMaterialCode.Control = this.CorreMaterialCodeTextEdit;
            this.CorreMaterialCode.Location = new System.Drawing.Point(0, 41);
            this.CorreMaterialCode.Name = "CorreMaterialCode";
            this.CorreMaterialCode.Size = new System.Drawing.Size(393, 41);
            this.CorreMaterialCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.CorreMaterialCode.TextSize = new System.Drawing.Size(368, 14);
            // 
            // SawRadius
            // 
            this.SawRadius.Control = this.textEditSawRadius;
            this.SawRadius.Location = new System.Drawing.Point(0, 82);
            this.SawRadius.Name = "SawRadius";
            this.SawRadius.Size = new System.Drawing.Size(393, 41);
            this.SawRadius.TextLocation = DevExpress.Utils.Locations.Top;
            this.SawRadius.TextSize = new System.Drawing.Size(368, 14);
            // 
            // OffCutSize
            // 
            this.OffCutSize.Control = this.textEditOffCutSize;
            this.OffCutSize.Location = new System.Drawing.Point(0, 123);
            this.OffCutSize.Name = "OffCutSize";
            this.OffCutSize.Size = new System.Drawing.Size(393, 41);
            this.OffCutSize.TextLocation = DevExpress.Utils.Locations.Top;
            this.OffCutSize.TextSize = new System.Drawing.Size(368, 14);
            // 
            // IsRemainMaterial
            // 
            this.IsRemainMaterial.Control = this.checkEditIsRemainMaterial;
            this.IsRemainMaterial.Location = new System.Drawing.Point(0, 205);
            this.IsRemainMaterial.Name = "IsRemainMaterial";
            this.IsRemainMaterial.Size = new System.Drawing.Size(393, 22);
            this.IsRemainMaterial.Text = "是否对接使用余料";
            this.IsRemainMaterial.TextSize = new System.Drawing.Size(368, 14);
            // 
            // IsSawFileNameOrderNoGenerated
            // 
            this.IsSawFileNameOrderNoGenerated.Control = this.checkEditIsSawFileNameOrderNoGenerated;
            this.IsSawFileNameOrderNoGenerated.Location = new System.Drawing.Point(0, 228);
            this.IsSawFileNameOrderNoGenerated.Name = "IsSawFileNameOrderNoGenerated";
            this.IsSawFileNameOrderNoGenerated.Size = new System.Drawing.Size(393, 22);
            this.IsSawFileNameOrderNoGenerated.Text = "是否SAW文件按订单号拼接生成";
            this.IsSawFileNameOrderNoGenerated.TextSize = new System.Drawing.Size(368, 14);
            // 
            // simpleSeparator23
            // 
            this.simpleSeparator23.AllowHotTrack = false;
            this.simpleSeparator23.Location = new System.Drawing.Point(0, 227);
            this.simpleSeparator23.Name = "simpleSeparator23";
            this.simpleSeparator23.Size = new System.Drawing.Size(393, 1);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 251);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(393, 48);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator24
            // 
            this.simpleSeparator24.AllowHotTrack = false;
            this.simpleSeparator24.Location = new System.Drawing.Point(0, 250);
            this.simpleSeparator24.Name = "simpleSeparator24";
            this.simpleSeparator24.Size = new System.Drawing.Size(393, 1);
            // 
            // layoutControlItemTrim
            // 
            this.layoutControlItemTrim.Control = this.textEditTrim;
            this.layoutControlItemTrim.Location = new System.Drawing.Point(0, 164);
            this.layoutControlItemTrim.Name = "layoutControlItemTrim";
            this.layoutControlItemTrim.Size = new System.Drawing.Size(393, 41);
            this.layoutControlItemTrim.Text = "四边边距";
            this.layoutControlItemTrim.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemTrim.TextSize = new System.Drawing.Size(368, 14);
            // 
            // RepairingPartsSetting
            // 
            this.RepairingPartsSetting.CustomizationFormText = "MorePartsScanSetting";
            this.RepairingPartsSetting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabIsProhibitScanningAndRepairingParts,
            this.LabIsCheckRepairingParts,
            this.LabIsDefaultMaterialOpening,
            this.LabIsCheckFactory,
            this.emptySpaceItem23,
            this.simpleSeparator15,
            this.simpleSeparator16,
            this.simpleSeparator17,
            this.simpleSeparator18,
            this.LabIsCustomReplenishmentPlanNo,
            this.LabIsRemainingOptimizationParts,
            this.simpleSeparator21,
            this.simpleSeparator22});
            this.RepairingPartsSetting.Location = new System.Drawing.Point(0, 391);
            this.RepairingPartsSetting.Name = "RepairingPartsSetting";
            this.RepairingPartsSetting.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 2, 9);
            this.RepairingPartsSetting.Size = new System.Drawing.Size(447, 216);
            // 
            // LabIsProhibitScanningAndRepairingParts
            // 
            this.LabIsProhibitScanningAndRepairingParts.Control = this.IsProhibitScanningAndRepairingParts;
            this.LabIsProhibitScanningAndRepairingParts.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabIsProhibitScanningAndRepairingParts.CustomizationFormText = "layoutControlItem55";
            this.LabIsProhibitScanningAndRepairingParts.Location = new System.Drawing.Point(0, 0);
            this.LabIsProhibitScanningAndRepairingParts.Name = "LabIsProhibitScanningAndRepairingParts";
            this.LabIsProhibitScanningAndRepairingParts.Size = new System.Drawing.Size(423, 27);
            this.LabIsProhibitScanningAndRepairingParts.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsProhibitScanningAndRepairingParts.TextSize = new System.Drawing.Size(368, 14);
            // 
            // LabIsCheckRepairingParts
            // 
            this.LabIsCheckRepairingParts.Control = this.IsCheckRepairingParts;
            this.LabIsCheckRepairingParts.Location = new System.Drawing.Point(0, 28);
            this.LabIsCheckRepairingParts.Name = "LabIsCheckRepairingParts";
            this.LabIsCheckRepairingParts.Size = new System.Drawing.Size(423, 27);
            this.LabIsCheckRepairingParts.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsCheckRepairingParts.Text = "LabLabIsCheckRepairingParts";
            this.LabIsCheckRepairingParts.TextSize = new System.Drawing.Size(368, 14);
            // 
            // LabIsDefaultMaterialOpening
            // 
            this.LabIsDefaultMaterialOpening.Control = this.IsDefaultMaterialOpening;
            this.LabIsDefaultMaterialOpening.Location = new System.Drawing.Point(0, 56);
            this.LabIsDefaultMaterialOpening.Name = "LabIsDefaultMaterialOpening";
            this.LabIsDefaultMaterialOpening.Size = new System.Drawing.Size(423, 27);
            this.LabIsDefaultMaterialOpening.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsDefaultMaterialOpening.TextSize = new System.Drawing.Size(368, 14);
            // 
            // LabIsCheckFactory
            // 
            this.LabIsCheckFactory.Control = this.IsCheckFactory;
            this.LabIsCheckFactory.Location = new System.Drawing.Point(0, 84);
            this.LabIsCheckFactory.Name = "LabIsCheckFactory";
            this.LabIsCheckFactory.Size = new System.Drawing.Size(423, 27);
            this.LabIsCheckFactory.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsCheckFactory.TextSize = new System.Drawing.Size(368, 14);
            // 
            // emptySpaceItem23
            // 
            this.emptySpaceItem23.AllowHotTrack = false;
            this.emptySpaceItem23.Location = new System.Drawing.Point(0, 168);
            this.emptySpaceItem23.Name = "emptySpaceItem23";
            this.emptySpaceItem23.Size = new System.Drawing.Size(423, 10);
            this.emptySpaceItem23.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator15
            // 
            this.simpleSeparator15.AllowHotTrack = false;
            this.simpleSeparator15.Location = new System.Drawing.Point(0, 27);
            this.simpleSeparator15.Name = "simpleSeparator15";
            this.simpleSeparator15.Size = new System.Drawing.Size(423, 1);
            // 
            // simpleSeparator16
            // 
            this.simpleSeparator16.AllowHotTrack = false;
            this.simpleSeparator16.Location = new System.Drawing.Point(0, 55);
            this.simpleSeparator16.Name = "simpleSeparator16";
            this.simpleSeparator16.Size = new System.Drawing.Size(423, 1);
            // 
            // simpleSeparator17
            // 
            this.simpleSeparator17.AllowHotTrack = false;
            this.simpleSeparator17.Location = new System.Drawing.Point(0, 83);
            this.simpleSeparator17.Name = "simpleSeparator17";
            this.simpleSeparator17.Size = new System.Drawing.Size(423, 1);
            // 
            // simpleSeparator18
            // 
            this.simpleSeparator18.AllowHotTrack = false;
            this.simpleSeparator18.Location = new System.Drawing.Point(0, 111);
            this.simpleSeparator18.Name = "simpleSeparator18";
            this.simpleSeparator18.Size = new System.Drawing.Size(423, 1);
            // 
            // LabIsCustomReplenishmentPlanNo
            // 
            this.LabIsCustomReplenishmentPlanNo.Control = this.IsCustomReplenishmentPlanNo;
            this.LabIsCustomReplenishmentPlanNo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabIsCustomReplenishmentPlanNo.CustomizationFormText = "LabIsCheckFactory";
            this.LabIsCustomReplenishmentPlanNo.Location = new System.Drawing.Point(0, 112);
            this.LabIsCustomReplenishmentPlanNo.Name = "LabIsCustomReplenishmentPlanNo";
            this.LabIsCustomReplenishmentPlanNo.Size = new System.Drawing.Size(423, 27);
            this.LabIsCustomReplenishmentPlanNo.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsCustomReplenishmentPlanNo.Text = "IsCustomReplenishmentPlanNo";
            this.LabIsCustomReplenishmentPlanNo.TextSize = new System.Drawing.Size(368, 14);
            // 
            // LabIsRemainingOptimizationParts
            // 
            this.LabIsRemainingOptimizationParts.Control = this.IsRemainingOptimizationParts;
            this.LabIsRemainingOptimizationParts.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabIsRemainingOptimizationParts.CustomizationFormText = "LabIsCheckFactory";
            this.LabIsRemainingOptimizationParts.Location = new System.Drawing.Point(0, 140);
            this.LabIsRemainingOptimizationParts.Name = "LabIsRemainingOptimizationParts";
            this.LabIsRemainingOptimizationParts.Size = new System.Drawing.Size(423, 27);
            this.LabIsRemainingOptimizationParts.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsRemainingOptimizationParts.Text = "IsCustomReplenishmentPlanNo";
            this.LabIsRemainingOptimizationParts.TextSize = new System.Drawing.Size(368, 14);
            // 
            // simpleSeparator21
            // 
            this.simpleSeparator21.AllowHotTrack = false;
            this.simpleSeparator21.Location = new System.Drawing.Point(0, 139);
            this.simpleSeparator21.Name = "simpleSeparator21";
            this.simpleSeparator21.Size = new System.Drawing.Size(423, 1);
            // 
            // simpleSeparator22
            // 
            this.simpleSeparator22.AllowHotTrack = false;
            this.simpleSeparator22.Location = new System.Drawing.Point(0, 167);
            this.simpleSeparator22.Name = "simpleSeparator22";
            this.simpleSeparator22.Size = new System.Drawing.Size(423, 1);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(874, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(293, 607);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem22
            // 
            this.emptySpaceItem22.AllowHotTrack = false;
            this.emptySpaceItem22.Location = new System.Drawing.Point(447, 0);
            this.emptySpaceItem22.Name = "emptySpaceItem22";
            this.emptySpaceItem22.Size = new System.Drawing.Size(10, 344);
            this.emptySpaceItem22.TextSize = new System.Drawing.Size(0, 0);
            // 
            // DateUpLoadSettingGroup
            // 
            this.DateUpLoadSettingGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabIntervalTime});
            this.DateUpLoadSettingGroup.Location = new System.Drawing.Point(0, 300);
            this.DateUpLoadSettingGroup.Name = "DateUpLoadSettingGroup";
            this.DateUpLoadSettingGroup.Size = new System.Drawing.Size(447, 91);
            this.DateUpLoadSettingGroup.Text = "DateUpLoadSetting";
            // 
            // LabIntervalTime
            // 
            this.LabIntervalTime.Control = this.IntervalTimeTxt;
            this.LabIntervalTime.Location = new System.Drawing.Point(0, 0);
            this.LabIntervalTime.Name = "LabIntervalTime";
            this.LabIntervalTime.Size = new System.Drawing.Size(423, 46);
            this.LabIntervalTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIntervalTime.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabIntervalTime.TextSize = new System.Drawing.Size(368, 14);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem11,
            this.ItemCatalogAbnormalLableText,
            this.ItemCatalogAbnormalLablePrinterText});
            this.layoutControlGroup3.Location = new System.Drawing.Point(457, 344);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(417, 263);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 82);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(393, 136);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemCatalogAbnormalLableText
            // 
            this.ItemCatalogAbnormalLableText.Control = this.txtItemCatalogAbnormalLableText;
            this.ItemCatalogAbnormalLableText.Location = new System.Drawing.Point(0, 0);
            this.ItemCatalogAbnormalLableText.Name = "ItemCatalogAbnormalLableText";
            this.ItemCatalogAbnormalLableText.Size = new System.Drawing.Size(393, 41);
            this.ItemCatalogAbnormalLableText.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemCatalogAbnormalLableText.TextSize = new System.Drawing.Size(368, 14);
            // 
            // ItemCatalogAbnormalLablePrinterText
            // 
            this.ItemCatalogAbnormalLablePrinterText.Control = this.txtCatalogAbnormalLablePrinterText;
            this.ItemCatalogAbnormalLablePrinterText.Location = new System.Drawing.Point(0, 41);
            this.ItemCatalogAbnormalLablePrinterText.Name = "ItemCatalogAbnormalLablePrinterText";
            this.ItemCatalogAbnormalLablePrinterText.Size = new System.Drawing.Size(393, 41);
            this.ItemCatalogAbnormalLablePrinterText.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemCatalogAbnormalLablePrinterText.TextSize = new System.Drawing.Size(368, 14);
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.Location = new System.Drawing.Point(447, 344);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(10, 263);
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPageCISeting
            // 
            this.xtraTabPageCISeting.Controls.Add(this.layoutControl4);
            this.xtraTabPageCISeting.Controls.Add(this.ribbonControl4);
            this.xtraTabPageCISeting.Name = "xtraTabPageCISeting";
            this.xtraTabPageCISeting.Size = new System.Drawing.Size(1204, 650);
            this.xtraTabPageCISeting.Text = "分拣设置";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.ckCISortingProductionSolutionConfig);
            this.layoutControl4.Controls.Add(this.CISetingAutomaticprintingofordersortingcompletionlabelText);
            this.layoutControl4.Controls.Add(this.CISetingAutomaticprintingofbatchsortcompletionlabelsText);
            this.layoutControl4.Controls.Add(this.CISetingPortText);
            this.layoutControl4.Controls.Add(this.CISetingClientMachine);
            this.layoutControl4.Controls.Add(this.CISetingPrinter);
            this.layoutControl4.Controls.Add(this.CISetingBaudText);
            this.layoutControl4.Controls.Add(this.CISetingSupplementarylabeltemplateText);
            this.layoutControl4.Controls.Add(this.CISetingSortingcompletiontemplateText);
            this.layoutControl4.Controls.Add(this.CISetingPlatelisttemplateText);
            this.layoutControl4.Controls.Add(this.CISetingSortlisttemplateText);
            this.layoutControl4.Controls.Add(this.CISetingSupplementarylabeltemplateText1);
            this.layoutControl4.Controls.Add(this.CISetingSortingcompletiontemplateText1);
            this.layoutControl4.Controls.Add(this.CISetingPlatelisttemplateText1);
            this.layoutControl4.Controls.Add(this.CISetingMachineWorkGroup);
            this.layoutControl4.Controls.Add(this.CIIsScanSwitchWorkOrder);
            this.layoutControl4.Controls.Add(this.itemCISetingCIType);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 31);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(818, 317, 977, 400);
            this.layoutControl4.Root = this.layoutControlGroup12;
            this.layoutControl4.Size = new System.Drawing.Size(1204, 619);
            this.layoutControl4.TabIndex = 1;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // ckCISortingProductionSolutionConfig
            // 
            this.ckCISortingProductionSolutionConfig.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ckCISortingProductionSolutionConfig.CheckOnClick = true;
            this.ckCISortingProductionSolutionConfig.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "(Select All)")});
            this.ckCISortingProductionSolutionConfig.Location = new System.Drawing.Point(561, 372);
            this.ckCISortingProductionSolutionConfig.Name = "ckCISortingProductionSolutionConfig";
            this.ckCISortingProductionSolutionConfig.Size = new System.Drawing.Size(279, 223);
            this.ckCISortingProductionSolutionConfig.StyleController = this.layoutControl4;
            this.ckCISortingProductionSolutionConfig.TabIndex = 25;
            this.ckCISortingProductionSolutionConfig.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.ckCISortingProductionSolutionConfig_ItemCheck);
            // 
            // CISetingAutomaticprintingofordersortingcompletionlabelText
            // 
            this.CISetingAutomaticprintingofordersortingcompletionlabelText.Location = new System.Drawing.Point(202, 335);
            this.CISetingAutomaticprintingofordersortingcompletionlabelText.Name = "CISetingAutomaticprintingofordersortingcompletionlabelText";
            this.CISetingAutomaticprintingofordersortingcompletionlabelText.Properties.Caption = "";
            this.CISetingAutomaticprintingofordersortingcompletionlabelText.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CISetingAutomaticprintingofordersortingcompletionlabelText.Size = new System.Drawing.Size(89, 18);
            this.CISetingAutomaticprintingofordersortingcompletionlabelText.StyleController = this.layoutControl4;
            this.CISetingAutomaticprintingofordersortingcompletionlabelText.TabIndex = 16;
            // 
            // CISetingAutomaticprintingofbatchsortcompletionlabelsText
            // 
            this.CISetingAutomaticprintingofbatchsortcompletionlabelsText.Location = new System.Drawing.Point(822, 299);
            this.CISetingAutomaticprintingofbatchsortcompletionlabelsText.Name = "CISetingAutomaticprintingofbatchsortcompletionlabelsText";
            this.CISetingAutomaticprintingofbatchsortcompletionlabelsText.Properties.Caption = "";
            this.CISetingAutomaticprintingofbatchsortcompletionlabelsText.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CISetingAutomaticprintingofbatchsortcompletionlabelsText.Size = new System.Drawing.Size(18, 18);
            this.CISetingAutomaticprintingofbatchsortcompletionlabelsText.StyleController = this.layoutControl4;
            this.CISetingAutomaticprintingofbatchsortcompletionlabelsText.TabIndex = 17;
            // 
            // CISetingPortText
            // 
            this.CISetingPortText.Location = new System.Drawing.Point(24, 427);
            this.CISetingPortText.Name = "CISetingPortText";
            this.CISetingPortText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CISetingPortText.Properties.NullText = "";
            this.CISetingPortText.Properties.PopupSizeable = false;
            this.CISetingPortText.Size = new System.Drawing.Size(252, 20);
            this.CISetingPortText.StyleController = this.layoutControl4;
            this.CISetingPortText.TabIndex = 6;
            // 
            // CISetingClientMachine
            // 
            this.CISetingClientMachine.Location = new System.Drawing.Point(24, 64);
            this.CISetingClientMachine.Name = "CISetingClientMachine";
            this.CISetingClientMachine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CISetingClientMachine.Properties.NullText = "";
            this.CISetingClientMachine.Properties.PopupSizeable = false;
            this.CISetingClientMachine.Size = new System.Drawing.Size(267, 20);
            this.CISetingClientMachine.StyleController = this.layoutControl4;
            this.CISetingClientMachine.TabIndex = 4;
            // 
            // CISetingPrinter
            // 
            this.CISetingPrinter.Location = new System.Drawing.Point(305, 64);
            this.CISetingPrinter.Name = "CISetingPrinter";
            this.CISetingPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CISetingPrinter.Properties.NullText = "";
            this.CISetingPrinter.Properties.PopupSizeable = false;
            this.CISetingPrinter.Size = new System.Drawing.Size(228, 20);
            this.CISetingPrinter.StyleController = this.layoutControl4;
            this.CISetingPrinter.TabIndex = 5;
            // 
            // CISetingBaudText
            // 
            this.CISetingBaudText.Location = new System.Drawing.Point(290, 427);
            this.CISetingBaudText.Name = "CISetingBaudText";
            this.CISetingBaudText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CISetingBaudText.Properties.NullText = "";
            this.CISetingBaudText.Properties.PopupSizeable = false;
            this.CISetingBaudText.Size = new System.Drawing.Size(243, 20);
            this.CISetingBaudText.StyleController = this.layoutControl4;
            this.CISetingBaudText.TabIndex = 7;
            // 
            // CISetingSupplementarylabeltemplateText
            // 
            this.CISetingSupplementarylabeltemplateText.Location = new System.Drawing.Point(24, 223);
        }
    }
}
