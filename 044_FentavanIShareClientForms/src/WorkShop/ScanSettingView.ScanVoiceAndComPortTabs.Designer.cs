using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    public partial class ScanSettingView : XtraUserControl, ITransientDependency
    {
        private void InitializeComponentPart5()
        {
            this.LabSwitchingWithoutPrompting.Control = this.SwitchingWithoutPrompting;
            this.LabSwitchingWithoutPrompting.Location = new System.Drawing.Point(309, 43);
            this.LabSwitchingWithoutPrompting.Name = "LabSwitchingWithoutPrompting";
            this.LabSwitchingWithoutPrompting.Size = new System.Drawing.Size(285, 27);
            this.LabSwitchingWithoutPrompting.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabSwitchingWithoutPrompting.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.LabSwitchingWithoutPrompting.TextSize = new System.Drawing.Size(173, 14);
            this.LabSwitchingWithoutPrompting.TextToControlDistance = 5;
            // 
            // simpleSeparator19
            // 
            this.simpleSeparator19.AllowHotTrack = false;
            this.simpleSeparator19.Location = new System.Drawing.Point(309, 70);
            this.simpleSeparator19.Name = "simpleSeparator19";
            this.simpleSeparator19.Size = new System.Drawing.Size(285, 1);
            // 
            // ribbonControl3
            // 
            this.ribbonControl3.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl3.ExpandCollapseItem.Id = 0;
            this.ribbonControl3.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl3.ExpandCollapseItem,
            this.ribbonControl3.SearchEditItem,
            this.btnQCSeting});
            this.ribbonControl3.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl3.MaxItemId = 2;
            this.ribbonControl3.Name = "ribbonControl3";
            this.ribbonControl3.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage3});
            this.ribbonControl3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl3.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl3.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl3.Size = new System.Drawing.Size(1204, 31);
            // 
            // btnQCSeting
            // 
            this.btnQCSeting.Caption = "Save";
            this.btnQCSeting.Id = 1;
            this.btnQCSeting.ImageOptions.ImageUri.Uri = "Save";
            this.btnQCSeting.Name = "btnQCSeting";
            this.btnQCSeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQCSeting_ItemClick);
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "ribbonPage4";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnQCSeting);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup4";
            // 
            // xtraTabCustomScanVoice
            // 
            this.xtraTabCustomScanVoice.Controls.Add(this.layoutControl2);
            this.xtraTabCustomScanVoice.Controls.Add(this.ribbonControl2);
            this.xtraTabCustomScanVoice.Name = "xtraTabCustomScanVoice";
            this.xtraTabCustomScanVoice.Size = new System.Drawing.Size(1204, 650);
            this.xtraTabCustomScanVoice.Text = "CustomScanVoice";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.gridControl_CustomScanVoice);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 31);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1204, 619);
            this.layoutControl2.TabIndex = 6;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // gridControl_CustomScanVoice
            // 
            this.gridControl_CustomScanVoice.Location = new System.Drawing.Point(2, 2);
            this.gridControl_CustomScanVoice.MainView = this.gridView_CustomScanVoice;
            this.gridControl_CustomScanVoice.MenuManager = this.ribbonControl2;
            this.gridControl_CustomScanVoice.Name = "gridControl_CustomScanVoice";
            this.gridControl_CustomScanVoice.Size = new System.Drawing.Size(1200, 615);
            this.gridControl_CustomScanVoice.TabIndex = 4;
            this.gridControl_CustomScanVoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_CustomScanVoice});
            // 
            // gridView_CustomScanVoice
            // 
            this.gridView_CustomScanVoice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridView_CustomScanVoice.GridControl = this.gridControl_CustomScanVoice;
            this.gridView_CustomScanVoice.Name = "gridView_CustomScanVoice";
            this.gridView_CustomScanVoice.OptionsBehavior.Editable = false;
            this.gridView_CustomScanVoice.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "VoiceName";
            this.gridColumn1.FieldName = "VoiceName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "VoiceToken";
            this.gridColumn2.FieldName = "VoiceToken";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "ProductionOrderType";
            this.gridColumn3.FieldName = "ProductionOrderType";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "SoundInterface";
            this.gridColumn4.FieldName = "SoundInterface";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1204, 619);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.gridControl_CustomScanVoice;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(1204, 619);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl1);
            this.xtraTabPage1.Controls.Add(this.ribbonControl5);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1204, 650);
            this.xtraTabPage1.Text = "Com口用户设置";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControl1.Location = new System.Drawing.Point(0, 31);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1204, 619);
            this.gridControl1.TabIndex = 8;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "ComPort";
            this.gridColumn5.FieldName = "ComPort";
            this.gridColumn5.MinWidth = 21;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 78;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "UserName";
            this.gridColumn6.FieldName = "UserName";
            this.gridColumn6.MinWidth = 21;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 78;
            // 
            // ribbonControl5
            // 
            this.ribbonControl5.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl5.ExpandCollapseItem.Id = 0;
            this.ribbonControl5.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl5.ExpandCollapseItem,
            this.ribbonControl5.SearchEditItem,
            this.barCreate,
            this.barEdit,
            this.barDelete,
            this.barReload});
            this.ribbonControl5.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl5.MaxItemId = 8;
            this.ribbonControl5.Name = "ribbonControl5";
            this.ribbonControl5.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage5});
            this.ribbonControl5.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl5.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl5.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl5.Size = new System.Drawing.Size(1204, 31);
            // 
            // barCreate
            // 
            this.barCreate.Caption = "barCreate";
            this.barCreate.Id = 4;
            this.barCreate.Name = "barCreate";
            this.barCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCreate_ItemClick);
            // 
            // barEdit
            // 
            this.barEdit.Caption = "barEdit";
            this.barEdit.Id = 5;
            this.barEdit.Name = "barEdit";
            this.barEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEdit_ItemClick);
            // 
            // barDelete
            // 
            this.barDelete.Caption = "barDelete";
            this.barDelete.Id = 6;
            this.barDelete.Name = "barDelete";
            this.barDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDelete_ItemClick);
            // 
            // barReload
            // 
            this.barReload.Caption = "barReload";
            this.barReload.Id = 7;
            this.barReload.Name = "barReload";
            this.barReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barReload_ItemClick);
            // 
            // ribbonPage5
            // 
            this.ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5});
            this.ribbonPage5.Name = "ribbonPage5";
            this.ribbonPage5.Text = "ribbonPage5";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barCreate);
            this.ribbonPageGroup5.ItemLinks.Add(this.barEdit);
            this.ribbonPageGroup5.ItemLinks.Add(this.barDelete);
            this.ribbonPageGroup5.ItemLinks.Add(this.barReload);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(50, 20);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(0, 68);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(276, 1);
            // 
            // CheckInDirectlyScanForm
            // 
            this.CheckInDirectlyScanForm.Location = new System.Drawing.Point(395, 206);
            this.CheckInDirectlyScanForm.MenuManager = this.ribbonControl6;
            this.CheckInDirectlyScanForm.Name = "CheckInDirectlyScanForm";
            this.CheckInDirectlyScanForm.Properties.Caption = "";
            this.CheckInDirectlyScanForm.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CheckInDirectlyScanForm.Size = new System.Drawing.Size(48, 18);
            this.CheckInDirectlyScanForm.StyleController = this.layoutControl6;
            this.CheckInDirectlyScanForm.TabIndex = 27;
            // 
            // LabCheckInDirectlyScanForm
            // 
            this.LabCheckInDirectlyScanForm.Control = this.CheckInDirectlyScanForm;
            this.LabCheckInDirectlyScanForm.Location = new System.Drawing.Point(0, 168);
            this.LabCheckInDirectlyScanForm.Name = "LabCheckInDirectlyScanForm";
            this.LabCheckInDirectlyScanForm.Size = new System.Drawing.Size(423, 27);
            this.LabCheckInDirectlyScanForm.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabCheckInDirectlyScanForm.TextSize = new System.Drawing.Size(368, 14);
            // 
            // simpleSeparator27
            // 
            this.simpleSeparator27.AllowHotTrack = false;
            this.simpleSeparator27.Location = new System.Drawing.Point(0, 195);
            this.simpleSeparator27.Name = "simpleSeparator27";
            this.simpleSeparator27.Size = new System.Drawing.Size(423, 1);
            // 
            // ScanSettingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.xtr);
            this.Name = "ScanSettingView";
            this.Size = new System.Drawing.Size(1206, 674);
            this.xtraTabPageOrtherSeting.ResumeLayout(false);
            this.xtraTabPageOrtherSeting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OrtherSetingOperationSequenceLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsMordPartsScanSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAPPRecordCurrentPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsProhibitScanningAndRepairingParts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckRepairingParts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDefaultMaterialOpening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckFactory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAPPPopUpPromptCurrentPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSawFileExportPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorreMaterialCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSawRadius.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOffCutSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntervalTimeTxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCustomReplenishmentPlanNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAPPReminderRepeatedScan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRemainingOptimizationParts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsRemainMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsSawFileNameOrderNoGenerated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartProcessRestrictions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemCatalogAbnormalLableText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCatalogAbnormalLablePrinterText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAPPCheckInGroupSettings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrtherOPSeting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabOrtherSetingOperationSequenceLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsAPPRecordCurrentPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsAPPPopUpPromptCurrentPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsAPPReminderRepeatedScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabPartProcessRestrictions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemAPPCheckInGroupSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MorePartsScanSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsMordPartsScanSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AbnormalPartOptimizationSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawFileExportPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorreMaterialCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffCutSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRemainMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSawFileNameOrderNoGenerated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepairingPartsSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsProhibitScanningAndRepairingParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsCheckRepairingParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsDefaultMaterialOpening)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsCheckFactory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsCustomReplenishmentPlanNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsRemainingOptimizationParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateUpLoadSettingGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIntervalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCatalogAbnormalLableText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCatalogAbnormalLablePrinterText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            this.xtraTabPageCISeting.ResumeLayout(false);
            this.xtraTabPageCISeting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckCISortingProductionSolutionConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CISetingAutomaticprintingofordersortingcompletionlabelText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CISetingAutomaticprintingofbatchsortcompletionlabelsText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CISetingPortText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CISetingClientMachine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CISetingPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CISetingBaudText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CISetingSupplementarylabeltemplateText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CISetingSortingcompletiontemplateText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CISetingPlatelisttemplateText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CISetingSortlisttemplateText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CISetingSupplementarylabeltemplateText1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CISetingSortingcompletiontemplateText1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CISetingPlatelisttemplateText1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CISetingMachineWorkGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CIIsScanSwitchWorkOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCISetingCIType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CIWorkShopScanSeting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCISetingClientMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCISetingCITypeText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LableLabCIIsScanSwitchWorkOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCISetingPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CIOrdersortscantemplateText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCISetingSupplementarylabeltemplateText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCISetingPlatelisttemplateText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCISetingSortingcompletiontemplateText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCISetingSortlisttemplateText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CISetWorkGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCISetingMachineWorkGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CIBatchsortscantemplateText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCISetingSupplementarylabeltemplateText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCISetingSortingcompletiontemplateText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCISetingPlatelisttemplateText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CIScanGun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCISetingPortText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCISetingBaudText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CISortingProductionSolutionConfigText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CIOrderSortscansettingsText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabCISetingAutomaticprintingofordersortingcompletionlabelText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CIBatchSortscansettingsText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabCISetingAutomaticprintingofbatchsortcompletionlabelsText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            this.xtraTabPageCUSeting.ResumeLayout(false);
            this.xtraTabPageCUSeting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CUSetingMachineWorkGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUSetingPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUSetingPrinterReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUSetingClientMachine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUSetingPortText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUSetingBaudText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUIsScanSwitchWorkOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUSupplementaryReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAutoCUPrinterReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUWorkShopScanSeting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCUSetingClientMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCUSetingPrinterReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCUSetingPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCUSupplementaryReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsAutoCUPrinterReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabCUIsScanSwitchWorkOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUScanGun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCUSetingPortText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCUSetingBaudText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUSetWorkGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCUSetingMachineWorkGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtr)).EndInit();
            this.xtr.ResumeLayout(false);
            this.xtraTabPageQCSeting.ResumeLayout(false);
            this.xtraTabPageQCSeting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.QCSetingClientMachine1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QCSetingPrinter1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QCIsScanSwitchWorkOrder1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QCSetingMachineWorkGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QCSetingSupplementarylabeltemplateText2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QCSetingSortingcompletiontemplateText2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QCSetingPlatelisttemplateText2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QCSetingSortlisttemplateText1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QCSetingAutomaticprintingofordersortingcompletionlabelText1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPXM1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWccGrainNonRotationSize1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HolebitmapUrl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rotation1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardMachineName1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QCSetingPortText1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QCSetingBaudText1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SwitchingWithoutPrompting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QCSetWorkGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QCOrderSortscansettingsText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QCOrdersortscantemplateText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QCOrderSortscansettingsText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabQCSetingAutomaticprintingofordersortingcompletionlabelText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HoleGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabchkIsPXM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabchkWccGrainNonRotationSize1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RotationTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QCScanGun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QCWorkShopScanSeting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabQCIsScanSwitchWorkOrder1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSwitchingWithoutPrompting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl3)).EndInit();
            this.xtraTabCustomScanVoice.ResumeLayout(false);
            this.xtraTabCustomScanVoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_CustomScanVoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CustomScanVoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckInDirectlyScanForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabCheckInDirectlyScanForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator27)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
