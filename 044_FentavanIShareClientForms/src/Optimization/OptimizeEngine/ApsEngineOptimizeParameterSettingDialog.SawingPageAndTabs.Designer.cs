namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    partial class ApsEngineOptimizeParameterSettingDialog
    {
        private void InitializeComponentPart4()
        {
            EnableCrossCuttingOptions.Properties.Caption = "";
            EnableCrossCuttingOptions.Size = new System.Drawing.Size(437, 18);
            EnableCrossCuttingOptions.StyleController = dataLayoutControl7;
            EnableCrossCuttingOptions.TabIndex = 56;
            //
            // checkEdit5
            //
            checkEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsTruncatedOptimization", true));
            checkEdit5.Location = new System.Drawing.Point(213, 221);
            checkEdit5.Name = "checkEdit5";
            checkEdit5.Properties.Caption = "";
            checkEdit5.Size = new System.Drawing.Size(437, 18);
            checkEdit5.StyleController = dataLayoutControl7;
            checkEdit5.TabIndex = 53;

            ComIsRankedBeforeMaterials.EditValue = "One";
            ComIsRankedBeforeMaterials.Location = new System.Drawing.Point(213, 62);
            ComIsRankedBeforeMaterials.Name = "ComIsRankedBeforeMaterials";
            ComIsRankedBeforeMaterials.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ComIsRankedBeforeMaterials.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("None", "None", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("One", "One", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Two", "Two", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Three", "Three", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Four", "Four", 4)});
            ComIsRankedBeforeMaterials.Size = new System.Drawing.Size(437, 20);
            ComIsRankedBeforeMaterials.StyleController = this.dataLayoutControl7;
            ComIsRankedBeforeMaterials.TabIndex = 65;

            EnableOutputSingleCyclePattern.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "EnableOutputSingleCyclePattern", true));
            EnableOutputSingleCyclePattern.Location = new System.Drawing.Point(213, 86);
            EnableOutputSingleCyclePattern.Name = "EnableOutputSingleCyclePattern";
            EnableOutputSingleCyclePattern.Properties.Caption = "";
            EnableOutputSingleCyclePattern.Size = new System.Drawing.Size(437, 18);
            EnableOutputSingleCyclePattern.StyleController = dataLayoutControl7;
            EnableOutputSingleCyclePattern.TabIndex = 66;

            ComShiftDirection.EditValue = "ascending";
            ComShiftDirection.Location = new System.Drawing.Point(213, 248);
            ComShiftDirection.Name = "ComShiftDirection";
            ComShiftDirection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ComShiftDirection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ascending", "ascending", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("descending", "descending", 1)});
            ComShiftDirection.Size = new System.Drawing.Size(437, 20);
            ComShiftDirection.StyleController = this.dataLayoutControl7;
            ComShiftDirection.TabIndex = 67;

            layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup6.GroupBordersVisible = false;
            layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            GroupSawingDiagramOptimization});
            layoutControlGroup6.Name = "Root";
            layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup6.Size = new System.Drawing.Size(664, 525);
            layoutControlGroup6.TextVisible = false;
            //
            // GroupSawingDiagramOptimization
            //
            GroupSawingDiagramOptimization.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LabIsRemainingMaterialsFirst, LabEnablePatternRotation, LabEnableCrossCuttingOptions, LabIsTheLastStripTop, LabIsSawCuttingStripsleft, LabIsTruncatedOptimization, LabIsRankedBeforeMaterials, LabEnableOutputSingleCyclePattern, LabShiftDirection });
            GroupSawingDiagramOptimization.Location = new System.Drawing.Point(0, 0);
            GroupSawingDiagramOptimization.Name = "GroupSawingDiagramOptimization";
            GroupSawingDiagramOptimization.Size = new System.Drawing.Size(664, 525);
            //
            // LabIsRemainingMaterialsFirst
            //
            LabIsRemainingMaterialsFirst.Control = IsRemainingMaterialsFirst;
            LabIsRemainingMaterialsFirst.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            LabIsRemainingMaterialsFirst.CustomizationFormText = "LabIsRemainingMaterialsFirst";
            LabIsRemainingMaterialsFirst.Location = new System.Drawing.Point(0, 0);
            LabIsRemainingMaterialsFirst.Name = "LabIsRemainingMaterialsFirst";
            LabIsRemainingMaterialsFirst.Size = new System.Drawing.Size(640, 27);
            LabIsRemainingMaterialsFirst.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            LabIsRemainingMaterialsFirst.TextSize = new System.Drawing.Size(196, 14);
            //
            // LabEnablePatternRotation
            //
            LabEnablePatternRotation.Control = EnablePatternRotation;
            LabEnablePatternRotation.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            LabEnablePatternRotation.CustomizationFormText = "LabEnablePatternRotation";
            LabEnablePatternRotation.Location = new System.Drawing.Point(0, 105);
            LabEnablePatternRotation.Name = "LabEnablePatternRotation";
            LabEnablePatternRotation.Size = new System.Drawing.Size(640, 27);
            LabEnablePatternRotation.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            LabEnablePatternRotation.TextSize = new System.Drawing.Size(196, 14);
            LabEnablePatternRotation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // LabEnableCrossCuttingOptions
            //
            LabEnableCrossCuttingOptions.Control = EnableCrossCuttingOptions;
            LabEnableCrossCuttingOptions.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            LabEnableCrossCuttingOptions.CustomizationFormText = "LabEnablePatternRotation";
            LabEnableCrossCuttingOptions.Location = new System.Drawing.Point(0, 78);
            LabEnableCrossCuttingOptions.Name = "LabEnableCrossCuttingOptions";
            LabEnableCrossCuttingOptions.Size = new System.Drawing.Size(640, 27);
            LabEnableCrossCuttingOptions.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            LabEnableCrossCuttingOptions.TextSize = new System.Drawing.Size(196, 14);
            //
            // LabIsTheLastStripTop
            //
            LabIsTheLastStripTop.Control = checkEdit4;
            LabIsTheLastStripTop.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            LabIsTheLastStripTop.CustomizationFormText = "LabIsTheLastStripTop";
            LabIsTheLastStripTop.Location = new System.Drawing.Point(0, 132);
            LabIsTheLastStripTop.Name = "LabIsTheLastStripTop";
            LabIsTheLastStripTop.Size = new System.Drawing.Size(640, 27);
            LabIsTheLastStripTop.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            LabIsTheLastStripTop.TextSize = new System.Drawing.Size(196, 14);
            LabIsTheLastStripTop.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // LabIsSawCuttingStripsleft
            //
            LabIsSawCuttingStripsleft.Control = checkEdit3;
            LabIsSawCuttingStripsleft.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            LabIsSawCuttingStripsleft.CustomizationFormText = "LabIsSawCuttingStripsleft";
            LabIsSawCuttingStripsleft.Location = new System.Drawing.Point(0, 159);
            LabIsSawCuttingStripsleft.Name = "LabIsSawCuttingStripsleft";
            LabIsSawCuttingStripsleft.Size = new System.Drawing.Size(640, 27);
            LabIsSawCuttingStripsleft.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            LabIsSawCuttingStripsleft.TextSize = new System.Drawing.Size(196, 14);
            LabIsSawCuttingStripsleft.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // LabIsTruncatedOptimization
            //
            LabIsTruncatedOptimization.Control = checkEdit5;
            LabIsTruncatedOptimization.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            LabIsTruncatedOptimization.CustomizationFormText = "LabIsTruncatedOptimization";
            LabIsTruncatedOptimization.Location = new System.Drawing.Point(0, 186);
            LabIsTruncatedOptimization.Name = "LabIsTruncatedOptimization";
            LabIsTruncatedOptimization.Size = new System.Drawing.Size(640, 27);
            LabIsTruncatedOptimization.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            LabIsTruncatedOptimization.TextSize = new System.Drawing.Size(196, 14);
            LabIsTruncatedOptimization.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // LabIsRankedBeforeMaterials
            //
            LabIsRankedBeforeMaterials.Control = ComIsRankedBeforeMaterials;
            LabIsRankedBeforeMaterials.Location = new System.Drawing.Point(0, 27);
            LabIsRankedBeforeMaterials.Name = "LabIsRankedBeforeMaterials";
            LabIsRankedBeforeMaterials.Size = new System.Drawing.Size(640, 24);
            LabIsRankedBeforeMaterials.TextSize = new System.Drawing.Size(196, 14);
            //
            // LabEnableOutputSingleCyclePattern
            //
            LabEnableOutputSingleCyclePattern.Control = EnableOutputSingleCyclePattern;
            LabEnableOutputSingleCyclePattern.Location = new System.Drawing.Point(0, 51);
            LabEnableOutputSingleCyclePattern.Name = "LabEnableOutputSingleCyclePattern";
            LabEnableOutputSingleCyclePattern.Size = new System.Drawing.Size(640, 27);
            LabEnableOutputSingleCyclePattern.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            LabEnableOutputSingleCyclePattern.TextSize = new System.Drawing.Size(196, 14);
            //
            // LabShiftDirection
            //
            LabShiftDirection.Control = ComShiftDirection;
            LabShiftDirection.Location = new System.Drawing.Point(0, 213);
            LabShiftDirection.Name = "LabShiftDirection";
            LabShiftDirection.Size = new System.Drawing.Size(640, 267);
            LabShiftDirection.TextSize = new System.Drawing.Size(196, 14);
            //
            // backstageViewTabItem1
            //
            backstageViewTabItem1.Caption = "基础设置";
            backstageViewTabItem1.ContentControl = backstageViewClientControl1;
            backstageViewTabItem1.Name = "backstageViewTabItem1";

            MaterialPriorityTab.Caption = "材料优先级";
            MaterialPriorityTab.ContentControl = backstageViewClientControl7;
            MaterialPriorityTab.Name = "MaterialPriorityTab";
            //
            // backstageViewTabItem2
            //
            backstageViewTabItem2.Caption = "余料设置";
            backstageViewTabItem2.ContentControl = backstageViewClientControl2;
            backstageViewTabItem2.Name = "backstageViewTabItem2";
            //
            // backstageViewTabItem3
            //
            backstageViewTabItem3.Caption = "图案复杂度";
            backstageViewTabItem3.ContentControl = backstageViewClientControl3;
            backstageViewTabItem3.Name = "backstageViewTabItem3";
            //
            // backstageViewTabItem4
            //
            backstageViewTabItem4.Caption = "优化方案";
            backstageViewTabItem4.ContentControl = backstageViewClientControl4;
            backstageViewTabItem4.Name = "backstageViewTabItem4";
            //
            // backstageViewTabItem5
            //
            backstageViewTabItem5.Caption = "料单分开";
            backstageViewTabItem5.ContentControl = backstageViewClientControl5;
            backstageViewTabItem5.Name = "backstageViewTabItem5";
            backstageViewTabItem5.Selected = true;
            //
            // backstageViewTabItem6
            //
            backstageViewTabItem6.Caption = "锯切图优化";
            backstageViewTabItem6.ContentControl = backstageViewClientControl6;
            backstageViewTabItem6.Name = "backstageViewTabItem6";
            //
            // Root
            //
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem6});
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(819, 529);
            Root.TextVisible = false;
            //
            // layoutControlItem6
            //
            layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 177F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem6.Control = backstageViewControl1;
            layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(819, 529);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            //
            // Save
            //
            Save.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 160, 220);
            Save.Appearance.Options.UseBackColor = true;
            Save.Location = new System.Drawing.Point(635, 536);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(75, 24);
            Save.TabIndex = 2;
            Save.Text = "Save";
            Save.Click += new System.EventHandler(Save_Click);
            //
            // Cancel
            //
            Cancel.Location = new System.Drawing.Point(736, 536);
            Cancel.Name = "Cancel";
            Cancel.Size = new System.Drawing.Size(75, 24);
            Cancel.TabIndex = 3;
            Cancel.Text = "Cancel";
            Cancel.Click += new System.EventHandler(Cancel_Click);
            //
            // SaveAs
            //
            SaveAs.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 160, 220);
            SaveAs.Appearance.Options.UseBackColor = true;
            SaveAs.Location = new System.Drawing.Point(523, 536);
            SaveAs.Name = "SaveAs";
            SaveAs.Size = new System.Drawing.Size(76, 24);
            SaveAs.TabIndex = 4;
            SaveAs.Text = "SaveAs";
            SaveAs.Visible = false;
            SaveAs.Click += new System.EventHandler(SaveAs_Click);
            //
            // IsEnableSwItch
            //
            IsEnableSwItch.Location = new System.Drawing.Point(354, 539);
            IsEnableSwItch.Name = "IsEnableSwItch";
            IsEnableSwItch.Properties.OffText = "NoEnable";
            IsEnableSwItch.Properties.OnText = "Enable";
            IsEnableSwItch.Size = new System.Drawing.Size(128, 19);
            IsEnableSwItch.TabIndex = 5;
            //
            // ImportPartOptParamListText
            //
            ImportPartOptParamListText.Location = new System.Drawing.Point(167, 539);
            ImportPartOptParamListText.Name = "ImportPartOptParamListText";
            ImportPartOptParamListText.Size = new System.Drawing.Size(161, 20);
            ImportPartOptParamListText.TabIndex = 6;
            ImportPartOptParamListText.EditValueChanged += new System.EventHandler(ImportPartOptParamListText_EditValueChanged);
            //
            // LabImportPartOptParamList
            //
            LabImportPartOptParamList.Location = new System.Drawing.Point(61, 542);
            LabImportPartOptParamList.Name = "LabImportPartOptParamList";
            LabImportPartOptParamList.Size = new System.Drawing.Size(100, 14);
            LabImportPartOptParamList.TabIndex = 7;
            LabImportPartOptParamList.Text = "优化清单导入参数:";
            //
            // ApsEngineOptimizeParameterSettingDialog
            //
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(819, 568);
            Controls.Add(LabImportPartOptParamList);
            Controls.Add(ImportPartOptParamListText);
            Controls.Add(IsEnableSwItch);
            Controls.Add(SaveAs);
            Controls.Add(Cancel);
            Controls.Add(Save);
            Controls.Add(dataLayoutControl1);
            Name = "ApsEngineOptimizeParameterSettingDialog";
            Text = "ApsEngineOptimizeParameterSettingDialog";
            Shown += new System.EventHandler(ApsEngineOptimizeParameterSettingDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl1)).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(backstageViewControl1)).EndInit();
            backstageViewControl1.ResumeLayout(false);
            backstageViewClientControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl2)).EndInit();
            dataLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(RipCut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CrossCut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(MaxBookHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TrimStage1Back.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TrimStage1Front.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TrimStage2Back.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TrimStage2Front.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TrimminStage1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TrimminStage2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Reducible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TrimStage3Back.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TrimStage3Front.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PenultimateDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabCutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabRipCut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabMaxBookHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabCrossCut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(GroupLabTrimEdges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabTrimStage3Back)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabTrimStage3Front)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(GroupLabTriming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabTrimStage1Back)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabTrimStage2Back)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabTrimminStage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabTrimStage1Front)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabTrimStage2Front)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabTrimminStage2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabReducible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabPenultimateDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem17)).EndInit();
            backstageViewClientControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl8)).EndInit();
            dataLayoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PriorityBoards.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(IsPriorityByPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PriorityRemaining.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabPriorityBoards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabPriorityRemaining)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabIsPriorityByPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            backstageViewClientControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl3)).EndInit();
            dataLayoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(AllowRest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(MinLengthUsableOffcuts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(MinWidthUsableOffcuts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(MinAreaUsableOffcuts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RelativePenalty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RelativeBonus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(AbsolutePenalty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(AbsoluteBonus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RemainingPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RemainingAttribute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(GroupChkIsSurplusMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabAllowRest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabMinLengthUsableOffcuts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabMinWidthUsableOffcuts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabMinAreaUsableOffcuts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabRemainingPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabRemainingAttribute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(GroupRemainingNameSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabRelativePenalty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabAbsolutePenalty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabRelativeBonus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabAbsoluteBonus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem13)).EndInit();
            backstageViewClientControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl4)).EndInit();
            dataLayoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(PartDefinesStrip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Stage3Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Maxstages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(AllowHeadcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(MaxNumHeadSections.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(MinHeadSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(MinMainSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(MinMainSizeWithoutWaste.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BoardOrientation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TruncatedTrimming.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabMaxstages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabMinMainSizeWithoutWaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(GroupCutAgain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabPartDefinesStrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabStage3Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(GroupTruncatedBlock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabAllowHeadcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabTruncatedTrimming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabMaxNumHeadSections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabMinMainSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabMinHeadSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(GroupDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabFirstShiftDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem14)).EndInit();
            backstageViewClientControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl5)).EndInit();
            dataLayoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Headcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Loading.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(UnitePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(OptionalFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(MaxNumIterations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Optimizationseed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TimeLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ComOptionalFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CostGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabHeadcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabUnitePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabComOptionalFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(GroupOrther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabMaxNumIterations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabTimeLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabOptionalFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabOptimizationSeed)).EndInit();
            backstageViewClientControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl6)).EndInit();
            dataLayoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ckSeparateRules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(OptimizeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TxtSeparateRulesStr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(GroupSeparateMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabSeparateRules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabOptimizeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SeparateRules)).EndInit();
            backstageViewClientControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl7)).EndInit();
            dataLayoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(IsRemainingMaterialsFirst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(EnablePatternRotation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(EnableCrossCuttingOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ComIsRankedBeforeMaterials.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(EnableOutputSingleCyclePattern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ComShiftDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(GroupSawingDiagramOptimization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabIsRemainingMaterialsFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabEnablePatternRotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabEnableCrossCuttingOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabIsTheLastStripTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabIsSawCuttingStripsleft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabIsTruncatedOptimization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabIsRankedBeforeMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabEnableOutputSingleCyclePattern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabShiftDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(IsEnableSwItch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ImportPartOptParamListText.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
