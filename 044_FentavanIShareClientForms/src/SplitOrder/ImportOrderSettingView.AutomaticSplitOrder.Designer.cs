namespace Fentavan.iShare.Client.Forms.SplitOrder
{
    partial class ImportOrderSettingView
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.OverTimeTextEdit.Properties.Mask.EditMask = "N0";
            this.OverTimeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OverTimeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OverTimeTextEdit.Size = new System.Drawing.Size(406, 20);
            this.OverTimeTextEdit.StyleController = this.dataLayoutControlAutomaticSplitOrder;
            this.OverTimeTextEdit.TabIndex = 5;
            // 
            // bindingSourceAutomaticSplitOrder
            // 
            this.bindingSourceAutomaticSplitOrder.DataSource = typeof(Fentavan.iShare.Client.Forms.SplitOrder.ViewModels.AutomaticSplitOrderSettingViewModel);
            // 
            // TimeIntervalTextEdit
            // 
            this.TimeIntervalTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceAutomaticSplitOrder, "TimeInterval", true));
            this.TimeIntervalTextEdit.Location = new System.Drawing.Point(430, 24);
            this.TimeIntervalTextEdit.MenuManager = this.ribbonControl;
            this.TimeIntervalTextEdit.Name = "TimeIntervalTextEdit";
            this.TimeIntervalTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.TimeIntervalTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TimeIntervalTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TimeIntervalTextEdit.Properties.Mask.EditMask = "N0";
            this.TimeIntervalTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TimeIntervalTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TimeIntervalTextEdit.Size = new System.Drawing.Size(304, 20);
            this.TimeIntervalTextEdit.StyleController = this.dataLayoutControlAutomaticSplitOrder;
            this.TimeIntervalTextEdit.TabIndex = 6;
            // 
            // ClearHistoryDaysTextEdit
            // 
            this.ClearHistoryDaysTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceAutomaticSplitOrder, "ClearHistoryDays", true));
            this.ClearHistoryDaysTextEdit.Location = new System.Drawing.Point(751, 24);
            this.ClearHistoryDaysTextEdit.MenuManager = this.ribbonControl;
            this.ClearHistoryDaysTextEdit.Name = "ClearHistoryDaysTextEdit";
            this.ClearHistoryDaysTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ClearHistoryDaysTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ClearHistoryDaysTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ClearHistoryDaysTextEdit.Properties.Mask.EditMask = "N0";
            this.ClearHistoryDaysTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ClearHistoryDaysTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ClearHistoryDaysTextEdit.Size = new System.Drawing.Size(404, 20);
            this.ClearHistoryDaysTextEdit.StyleController = this.dataLayoutControlAutomaticSplitOrder;
            this.ClearHistoryDaysTextEdit.TabIndex = 7;
            // 
            // ExportLogPathTextEdit
            // 
            this.ExportLogPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceAutomaticSplitOrder, "ExportLogPath", true));
            this.ExportLogPathTextEdit.Location = new System.Drawing.Point(751, 65);
            this.ExportLogPathTextEdit.MenuManager = this.ribbonControl;
            this.ExportLogPathTextEdit.Name = "ExportLogPathTextEdit";
            this.ExportLogPathTextEdit.Size = new System.Drawing.Size(404, 20);
            this.ExportLogPathTextEdit.StyleController = this.dataLayoutControlAutomaticSplitOrder;
            this.ExportLogPathTextEdit.TabIndex = 8;
            // 
            // IsAutomaticImportOrderCheckEdit
            // 
            this.IsAutomaticImportOrderCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceAutomaticSplitOrder, "IsAutomaticImportOrder", true));
            this.IsAutomaticImportOrderCheckEdit.Location = new System.Drawing.Point(312, 145);
            this.IsAutomaticImportOrderCheckEdit.MenuManager = this.ribbonControl;
            this.IsAutomaticImportOrderCheckEdit.Name = "IsAutomaticImportOrderCheckEdit";
            this.IsAutomaticImportOrderCheckEdit.Properties.Caption = "";
            this.IsAutomaticImportOrderCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsAutomaticImportOrderCheckEdit.Size = new System.Drawing.Size(101, 18);
            this.IsAutomaticImportOrderCheckEdit.StyleController = this.dataLayoutControlAutomaticSplitOrder;
            this.IsAutomaticImportOrderCheckEdit.TabIndex = 9;
            // 
            // IsAutomaticReportOutputCheckEdit
            // 
            this.IsAutomaticReportOutputCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceAutomaticSplitOrder, "IsAutomaticReportOutput", true));
            this.IsAutomaticReportOutputCheckEdit.Location = new System.Drawing.Point(654, 173);
            this.IsAutomaticReportOutputCheckEdit.MenuManager = this.ribbonControl;
            this.IsAutomaticReportOutputCheckEdit.Name = "IsAutomaticReportOutputCheckEdit";
            this.IsAutomaticReportOutputCheckEdit.Properties.Caption = "";
            this.IsAutomaticReportOutputCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsAutomaticReportOutputCheckEdit.Size = new System.Drawing.Size(80, 18);
            this.IsAutomaticReportOutputCheckEdit.StyleController = this.dataLayoutControlAutomaticSplitOrder;
            this.IsAutomaticReportOutputCheckEdit.TabIndex = 10;
            // 
            // IsUpdateImportOrderStatusCheckEdit
            // 
            this.IsUpdateImportOrderStatusCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceAutomaticSplitOrder, "IsUpdateImportOrderStatus", true));
            this.IsUpdateImportOrderStatusCheckEdit.Location = new System.Drawing.Point(312, 117);
            this.IsUpdateImportOrderStatusCheckEdit.MenuManager = this.ribbonControl;
            this.IsUpdateImportOrderStatusCheckEdit.Name = "IsUpdateImportOrderStatusCheckEdit";
            this.IsUpdateImportOrderStatusCheckEdit.Properties.Caption = "";
            this.IsUpdateImportOrderStatusCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsUpdateImportOrderStatusCheckEdit.Size = new System.Drawing.Size(101, 18);
            this.IsUpdateImportOrderStatusCheckEdit.StyleController = this.dataLayoutControlAutomaticSplitOrder;
            this.IsUpdateImportOrderStatusCheckEdit.TabIndex = 11;
            // 
            // IsDeleteImportTxtFileCheckEdit
            // 
            this.IsDeleteImportTxtFileCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceAutomaticSplitOrder, "IsDeleteImportTxtFile", true));
            this.IsDeleteImportTxtFileCheckEdit.Location = new System.Drawing.Point(654, 117);
            this.IsDeleteImportTxtFileCheckEdit.MenuManager = this.ribbonControl;
            this.IsDeleteImportTxtFileCheckEdit.Name = "IsDeleteImportTxtFileCheckEdit";
            this.IsDeleteImportTxtFileCheckEdit.Properties.Caption = "";
            this.IsDeleteImportTxtFileCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsDeleteImportTxtFileCheckEdit.Size = new System.Drawing.Size(80, 18);
            this.IsDeleteImportTxtFileCheckEdit.StyleController = this.dataLayoutControlAutomaticSplitOrder;
            this.IsDeleteImportTxtFileCheckEdit.TabIndex = 12;
            // 
            // AutomaticImportOrderPathTextEdit
            // 
            this.AutomaticImportOrderPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceAutomaticSplitOrder, "AutomaticImportOrderPath", true));
            this.AutomaticImportOrderPathTextEdit.Location = new System.Drawing.Point(430, 65);
            this.AutomaticImportOrderPathTextEdit.MenuManager = this.ribbonControl;
            this.AutomaticImportOrderPathTextEdit.Name = "AutomaticImportOrderPathTextEdit";
            this.AutomaticImportOrderPathTextEdit.Size = new System.Drawing.Size(304, 20);
            this.AutomaticImportOrderPathTextEdit.StyleController = this.dataLayoutControlAutomaticSplitOrder;
            this.AutomaticImportOrderPathTextEdit.TabIndex = 13;
            // 
            // IsJsonOuterContourCheckEdit
            // 
            this.IsJsonOuterContourCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceAutomaticSplitOrder, "IsJsonOuterContour", true));
            this.IsJsonOuterContourCheckEdit.Location = new System.Drawing.Point(312, 89);
            this.IsJsonOuterContourCheckEdit.MenuManager = this.ribbonControl;
            this.IsJsonOuterContourCheckEdit.Name = "IsJsonOuterContourCheckEdit";
            this.IsJsonOuterContourCheckEdit.Properties.Caption = "";
            this.IsJsonOuterContourCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsJsonOuterContourCheckEdit.Size = new System.Drawing.Size(101, 18);
            this.IsJsonOuterContourCheckEdit.StyleController = this.dataLayoutControlAutomaticSplitOrder;
            this.IsJsonOuterContourCheckEdit.TabIndex = 14;
            // 
            // IsAutomaticImportCheckOrderloggingCheckEdit
            // 
            this.IsAutomaticImportCheckOrderloggingCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceAutomaticSplitOrder, "IsAutomaticImportCheckOrderlogging", true));
            this.IsAutomaticImportCheckOrderloggingCheckEdit.Location = new System.Drawing.Point(654, 89);
            this.IsAutomaticImportCheckOrderloggingCheckEdit.MenuManager = this.ribbonControl;
            this.IsAutomaticImportCheckOrderloggingCheckEdit.Name = "IsAutomaticImportCheckOrderloggingCheckEdit";
            this.IsAutomaticImportCheckOrderloggingCheckEdit.Properties.Caption = "";
            this.IsAutomaticImportCheckOrderloggingCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsAutomaticImportCheckOrderloggingCheckEdit.Size = new System.Drawing.Size(80, 18);
            this.IsAutomaticImportCheckOrderloggingCheckEdit.StyleController = this.dataLayoutControlAutomaticSplitOrder;
            this.IsAutomaticImportCheckOrderloggingCheckEdit.TabIndex = 15;
            // 
            // IsDisplayAutosSplitOrderXMLDataCheckEdit
            // 
            this.IsDisplayAutosSplitOrderXMLDataCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceAutomaticSplitOrder, "IsDisplayAutosSplitOrderXMLData", true));
            this.IsDisplayAutosSplitOrderXMLDataCheckEdit.Location = new System.Drawing.Point(654, 145);
            this.IsDisplayAutosSplitOrderXMLDataCheckEdit.MenuManager = this.ribbonControl;
            this.IsDisplayAutosSplitOrderXMLDataCheckEdit.Name = "IsDisplayAutosSplitOrderXMLDataCheckEdit";
            this.IsDisplayAutosSplitOrderXMLDataCheckEdit.Properties.Caption = "";
            this.IsDisplayAutosSplitOrderXMLDataCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsDisplayAutosSplitOrderXMLDataCheckEdit.Size = new System.Drawing.Size(80, 18);
            this.IsDisplayAutosSplitOrderXMLDataCheckEdit.StyleController = this.dataLayoutControlAutomaticSplitOrder;
            this.IsDisplayAutosSplitOrderXMLDataCheckEdit.TabIndex = 16;
            // 
            // IsComputMaterialCalculationCheckEdit
            // 
            this.IsComputMaterialCalculationCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceAutomaticSplitOrder, "IsComputMaterialCalculation", true));
            this.IsComputMaterialCalculationCheckEdit.Location = new System.Drawing.Point(312, 173);
            this.IsComputMaterialCalculationCheckEdit.MenuManager = this.ribbonControl;
            this.IsComputMaterialCalculationCheckEdit.Name = "IsComputMaterialCalculationCheckEdit";
            this.IsComputMaterialCalculationCheckEdit.Properties.Caption = "";
            this.IsComputMaterialCalculationCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsComputMaterialCalculationCheckEdit.Size = new System.Drawing.Size(101, 18);
            this.IsComputMaterialCalculationCheckEdit.StyleController = this.dataLayoutControlAutomaticSplitOrder;
            this.IsComputMaterialCalculationCheckEdit.TabIndex = 17;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceAutomaticSplitOrder, "FreeContourParametersType", true));
            this.comboBoxEdit1.Location = new System.Drawing.Point(7, 65);
            this.comboBoxEdit1.MenuManager = this.ribbonControl;
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.NullText = "";
            this.comboBoxEdit1.Properties.PopupSizeable = false;
            this.comboBoxEdit1.Size = new System.Drawing.Size(406, 20);
            this.comboBoxEdit1.StyleController = this.dataLayoutControlAutomaticSplitOrder;
            this.comboBoxEdit1.TabIndex = 18;
            // 
            // IsAutomaticEnterOptimizeQueueCheckEdit
            // 
            this.IsAutomaticEnterOptimizeQueueCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceAutomaticSplitOrder, "IsAutomaticEnterOptimizeQueue", true));
            this.IsAutomaticEnterOptimizeQueueCheckEdit.Location = new System.Drawing.Point(312, 201);
            this.IsAutomaticEnterOptimizeQueueCheckEdit.Name = "IsAutomaticEnterOptimizeQueueCheckEdit";
            this.IsAutomaticEnterOptimizeQueueCheckEdit.Properties.Caption = "";
            this.IsAutomaticEnterOptimizeQueueCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsAutomaticEnterOptimizeQueueCheckEdit.Size = new System.Drawing.Size(101, 18);
            this.IsAutomaticEnterOptimizeQueueCheckEdit.StyleController = this.dataLayoutControlAutomaticSplitOrder;
            this.IsAutomaticEnterOptimizeQueueCheckEdit.TabIndex = 17;
            // 
            // IsNoCheckImportIXUserCheckEdit
            // 
            this.IsNoCheckImportIXUserCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceAutomaticSplitOrder, "IsNoCheckImportIXUser", true));
            this.IsNoCheckImportIXUserCheckEdit.Location = new System.Drawing.Point(654, 201);
            this.IsNoCheckImportIXUserCheckEdit.Name = "IsNoCheckImportIXUserCheckEdit";
            this.IsNoCheckImportIXUserCheckEdit.Properties.Caption = "";
            this.IsNoCheckImportIXUserCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsNoCheckImportIXUserCheckEdit.Size = new System.Drawing.Size(80, 18);
            this.IsNoCheckImportIXUserCheckEdit.StyleController = this.dataLayoutControlAutomaticSplitOrder;
            this.IsNoCheckImportIXUserCheckEdit.TabIndex = 10;
            // 
            // CheckMachineMprFileTextEdit
            // 
            this.CheckMachineMprFileTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceAutomaticSplitOrder, "CheckMachineMprFile", true));
            this.CheckMachineMprFileTextEdit.Location = new System.Drawing.Point(751, 134);
            this.CheckMachineMprFileTextEdit.Name = "CheckMachineMprFileTextEdit";
            this.CheckMachineMprFileTextEdit.Size = new System.Drawing.Size(404, 20);
            this.CheckMachineMprFileTextEdit.StyleController = this.dataLayoutControlAutomaticSplitOrder;
            this.CheckMachineMprFileTextEdit.TabIndex = 13;
            // 
            // IsSplitOrderIndependenceDatabaseCheckEdit
            // 
            this.IsSplitOrderIndependenceDatabaseCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceAutomaticSplitOrder, "IsSplitOrderIndependenceDatabase", true));
            this.IsSplitOrderIndependenceDatabaseCheckEdit.Location = new System.Drawing.Point(1056, 89);
            this.IsSplitOrderIndependenceDatabaseCheckEdit.Name = "IsSplitOrderIndependenceDatabaseCheckEdit";
            this.IsSplitOrderIndependenceDatabaseCheckEdit.Properties.Caption = "";
            this.IsSplitOrderIndependenceDatabaseCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsSplitOrderIndependenceDatabaseCheckEdit.Size = new System.Drawing.Size(99, 18);
            this.IsSplitOrderIndependenceDatabaseCheckEdit.StyleController = this.dataLayoutControlAutomaticSplitOrder;
            this.IsSplitOrderIndependenceDatabaseCheckEdit.TabIndex = 17;
            // 
            // IsCheckPartRowsCheckEdit
            // 
            this.IsCheckPartRowsCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceAutomaticSplitOrder, "IsCheckPartRows", true));
            this.IsCheckPartRowsCheckEdit.Location = new System.Drawing.Point(975, 158);
            this.IsCheckPartRowsCheckEdit.MenuManager = this.ribbonControl;
            this.IsCheckPartRowsCheckEdit.Name = "IsCheckPartRowsCheckEdit";
            this.IsCheckPartRowsCheckEdit.Properties.Caption = "";
            this.IsCheckPartRowsCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsCheckPartRowsCheckEdit.Size = new System.Drawing.Size(180, 18);
            this.IsCheckPartRowsCheckEdit.StyleController = this.dataLayoutControlAutomaticSplitOrder;
            this.IsCheckPartRowsCheckEdit.TabIndex = 19;
            // 
            // IsComputationIrregularShapeAreaCheckEdit
            // 
            this.IsComputationIrregularShapeAreaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceAutomaticSplitOrder, "IsComputationIrregularShapeArea", true));
            this.IsComputationIrregularShapeAreaCheckEdit.Location = new System.Drawing.Point(975, 181);
            this.IsComputationIrregularShapeAreaCheckEdit.MenuManager = this.ribbonControl;
            this.IsComputationIrregularShapeAreaCheckEdit.Name = "IsComputationIrregularShapeAreaCheckEdit";
            this.IsComputationIrregularShapeAreaCheckEdit.Properties.Caption = "";
            this.IsComputationIrregularShapeAreaCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsComputationIrregularShapeAreaCheckEdit.Size = new System.Drawing.Size(180, 18);
            this.IsComputationIrregularShapeAreaCheckEdit.StyleController = this.dataLayoutControlAutomaticSplitOrder;
            this.IsComputationIrregularShapeAreaCheckEdit.TabIndex = 20;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup7});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1310, 779);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.AllowDrawBackground = false;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOverTime,
            this.ItemForIsAutomaticImportOrder,
            this.ItemForTimeInterval,
            this.ItemForClearHistoryDays,
            this.ItemForIsComputMaterialCalculation,
            this.ItemForIsAutomaticReportOutput,
            this.emptySpaceItem1,
            this.emptySpaceItem3,
            this.ItemForAutomaticImportOrderPath,
            this.ItemForIsUpdateImportOrderStatus,
            this.ItemForIsAutomaticImportCheckOrderlogging,
            this.ItemForIsDeleteImportTxtFile,
            this.ItemForIsDisplayAutosSplitOrderXMLData,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.simpleSeparator4,
            this.simpleSeparator5,
            this.simpleSeparator6,
            this.simpleSeparator7,
            this.simpleSeparator8,
            this.emptySpaceItem10,
            this.ItemForFreeContourParameters,
            this.ItemForExportLogPath,
            this.emptySpaceItem2,
            this.ItemForIsJsonOuterContour,
            this.simpleSeparator3,
            this.ItemForIsAutomaticEnterOptimizeQueue,
            this.ItemForIsNoCheckImportIXUser,
            this.ItemForCheckMachineMprFile,
            this.ItemForIsSplitOrderIndependenceDatabase,
            this.ItemForIsCheckPartRows,
            this.ItemForIsComputationIrregularShapeArea,
            this.simpleSeparator25,
            this.simpleSeparator26,
            this.simpleSeparator27,
            this.simpleSeparator28,
            this.simpleSeparator29,
            this.emptySpaceItem32});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "autoGeneratedGroup0";
            this.layoutControlGroup7.Size = new System.Drawing.Size(1300, 769);
            // 
            // ItemForOverTime
            // 
            this.ItemForOverTime.Control = this.OverTimeTextEdit;
            this.ItemForOverTime.Location = new System.Drawing.Point(0, 0);
            this.ItemForOverTime.Name = "ItemForOverTime";
            this.ItemForOverTime.Size = new System.Drawing.Size(410, 41);
            this.ItemForOverTime.Text = "Over Time";
            this.ItemForOverTime.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOverTime.TextSize = new System.Drawing.Size(221, 14);
            // 
            // ItemForIsAutomaticImportOrder
            // 
            this.ItemForIsAutomaticImportOrder.Control = this.IsAutomaticImportOrderCheckEdit;
            this.ItemForIsAutomaticImportOrder.Location = new System.Drawing.Point(0, 138);
            this.ItemForIsAutomaticImportOrder.Name = "ItemForIsAutomaticImportOrder";
            this.ItemForIsAutomaticImportOrder.Size = new System.Drawing.Size(410, 27);
            this.ItemForIsAutomaticImportOrder.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForIsAutomaticImportOrder.Text = "Is Automatic Import Order";
            this.ItemForIsAutomaticImportOrder.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForIsAutomaticImportOrder.TextSize = new System.Drawing.Size(300, 14);
            this.ItemForIsAutomaticImportOrder.TextToControlDistance = 5;
            // 
            // ItemForTimeInterval
            // 
            this.ItemForTimeInterval.Control = this.TimeIntervalTextEdit;
            this.ItemForTimeInterval.Location = new System.Drawing.Point(423, 0);
            this.ItemForTimeInterval.Name = "ItemForTimeInterval";
            this.ItemForTimeInterval.Size = new System.Drawing.Size(308, 41);
            this.ItemForTimeInterval.Text = "Time Interval";
            this.ItemForTimeInterval.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForTimeInterval.TextSize = new System.Drawing.Size(221, 14);
            // 
            // ItemForClearHistoryDays
            // 
            this.ItemForClearHistoryDays.Control = this.ClearHistoryDaysTextEdit;
            this.ItemForClearHistoryDays.Location = new System.Drawing.Point(744, 0);
            this.ItemForClearHistoryDays.Name = "ItemForClearHistoryDays";
            this.ItemForClearHistoryDays.Size = new System.Drawing.Size(408, 41);
            this.ItemForClearHistoryDays.Text = "Clear History Days";
            this.ItemForClearHistoryDays.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForClearHistoryDays.TextSize = new System.Drawing.Size(221, 14);
            // 
            // ItemForIsComputMaterialCalculation
            // 
            this.ItemForIsComputMaterialCalculation.Control = this.IsComputMaterialCalculationCheckEdit;
            this.ItemForIsComputMaterialCalculation.Location = new System.Drawing.Point(0, 166);
            this.ItemForIsComputMaterialCalculation.Name = "ItemForIsComputMaterialCalculation";
            this.ItemForIsComputMaterialCalculation.Size = new System.Drawing.Size(410, 27);
            this.ItemForIsComputMaterialCalculation.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForIsComputMaterialCalculation.Text = "Is Comput Material Calculation";
            this.ItemForIsComputMaterialCalculation.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForIsComputMaterialCalculation.TextSize = new System.Drawing.Size(300, 14);
            this.ItemForIsComputMaterialCalculation.TextToControlDistance = 5;
            // 
            // ItemForIsAutomaticReportOutput
            // 
            this.ItemForIsAutomaticReportOutput.Control = this.IsAutomaticReportOutputCheckEdit;
            this.ItemForIsAutomaticReportOutput.Location = new System.Drawing.Point(423, 166);
            this.ItemForIsAutomaticReportOutput.Name = "ItemForIsAutomaticReportOutput";
            this.ItemForIsAutomaticReportOutput.Size = new System.Drawing.Size(308, 27);
            this.ItemForIsAutomaticReportOutput.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForIsAutomaticReportOutput.Text = "Is Automatic Report Output";
            this.ItemForIsAutomaticReportOutput.TextSize = new System.Drawing.Size(221, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(410, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(13, 221);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(1152, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(148, 769);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForAutomaticImportOrderPath
            // 
            this.ItemForAutomaticImportOrderPath.Control = this.AutomaticImportOrderPathTextEdit;
            this.ItemForAutomaticImportOrderPath.Location = new System.Drawing.Point(423, 41);
            this.ItemForAutomaticImportOrderPath.Name = "ItemForAutomaticImportOrderPath";
            this.ItemForAutomaticImportOrderPath.Size = new System.Drawing.Size(308, 41);
            this.ItemForAutomaticImportOrderPath.Text = "Automatic Import Order Path";
            this.ItemForAutomaticImportOrderPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForAutomaticImportOrderPath.TextSize = new System.Drawing.Size(221, 14);
            // 
            // ItemForIsUpdateImportOrderStatus
            // 
            this.ItemForIsUpdateImportOrderStatus.Control = this.IsUpdateImportOrderStatusCheckEdit;
            this.ItemForIsUpdateImportOrderStatus.Location = new System.Drawing.Point(0, 110);
            this.ItemForIsUpdateImportOrderStatus.Name = "ItemForIsUpdateImportOrderStatus";
            this.ItemForIsUpdateImportOrderStatus.Size = new System.Drawing.Size(410, 27);
            this.ItemForIsUpdateImportOrderStatus.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForIsUpdateImportOrderStatus.Text = "Is Update Import Order Status";
            this.ItemForIsUpdateImportOrderStatus.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForIsUpdateImportOrderStatus.TextSize = new System.Drawing.Size(300, 14);
            this.ItemForIsUpdateImportOrderStatus.TextToControlDistance = 5;
            // 
            // ItemForIsAutomaticImportCheckOrderlogging
            // 
            this.ItemForIsAutomaticImportCheckOrderlogging.Control = this.IsAutomaticImportCheckOrderloggingCheckEdit;
            this.ItemForIsAutomaticImportCheckOrderlogging.Location = new System.Drawing.Point(423, 82);
            this.ItemForIsAutomaticImportCheckOrderlogging.Name = "ItemForIsAutomaticImportCheckOrderlogging";
            this.ItemForIsAutomaticImportCheckOrderlogging.Size = new System.Drawing.Size(308, 27);
            this.ItemForIsAutomaticImportCheckOrderlogging.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForIsAutomaticImportCheckOrderlogging.Text = "Is Automatic Import Check Orderlogging";
            this.ItemForIsAutomaticImportCheckOrderlogging.TextSize = new System.Drawing.Size(221, 14);
            // 
            // ItemForIsDeleteImportTxtFile
            // 
            this.ItemForIsDeleteImportTxtFile.Control = this.IsDeleteImportTxtFileCheckEdit;
            this.ItemForIsDeleteImportTxtFile.Location = new System.Drawing.Point(423, 110);
            this.ItemForIsDeleteImportTxtFile.Name = "ItemForIsDeleteImportTxtFile";
            this.ItemForIsDeleteImportTxtFile.Size = new System.Drawing.Size(308, 27);
            this.ItemForIsDeleteImportTxtFile.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForIsDeleteImportTxtFile.Text = "Is Delete Import Txt File";
            this.ItemForIsDeleteImportTxtFile.TextSize = new System.Drawing.Size(221, 14);
            // 
            // ItemForIsDisplayAutosSplitOrderXMLData
            // 
            this.ItemForIsDisplayAutosSplitOrderXMLData.Control = this.IsDisplayAutosSplitOrderXMLDataCheckEdit;
            this.ItemForIsDisplayAutosSplitOrderXMLData.Location = new System.Drawing.Point(423, 138);
            this.ItemForIsDisplayAutosSplitOrderXMLData.Name = "ItemForIsDisplayAutosSplitOrderXMLData";
            this.ItemForIsDisplayAutosSplitOrderXMLData.Size = new System.Drawing.Size(308, 27);
            this.ItemForIsDisplayAutosSplitOrderXMLData.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForIsDisplayAutosSplitOrderXMLData.Text = "Is Display Autos Split Order XML Data";
            this.ItemForIsDisplayAutosSplitOrderXMLData.TextSize = new System.Drawing.Size(221, 14);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 137);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(410, 1);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 165);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(410, 1);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(423, 109);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(308, 1);
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(423, 137);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(308, 1);
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(423, 165);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(308, 1);
            // 
            // simpleSeparator7
            // 
            this.simpleSeparator7.AllowHotTrack = false;
            this.simpleSeparator7.Location = new System.Drawing.Point(0, 221);
            this.simpleSeparator7.Name = "simpleSeparator7";
            this.simpleSeparator7.Size = new System.Drawing.Size(410, 1);
            // 
            // simpleSeparator8
            // 
            this.simpleSeparator8.AllowHotTrack = false;
            this.simpleSeparator8.Location = new System.Drawing.Point(410, 221);
            this.simpleSeparator8.Name = "simpleSeparator8";
            this.simpleSeparator8.Size = new System.Drawing.Size(742, 1);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 222);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(1152, 547);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForFreeContourParameters
            // 
            this.ItemForFreeContourParameters.Control = this.comboBoxEdit1;
            this.ItemForFreeContourParameters.Location = new System.Drawing.Point(0, 41);
            this.ItemForFreeContourParameters.Name = "ItemForFreeContourParameters";
            this.ItemForFreeContourParameters.Size = new System.Drawing.Size(410, 41);
            this.ItemForFreeContourParameters.Text = "FreeContourParameters";
            this.ItemForFreeContourParameters.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForFreeContourParameters.TextSize = new System.Drawing.Size(221, 14);
            // 
            // ItemForExportLogPath
            // 
            this.ItemForExportLogPath.Control = this.ExportLogPathTextEdit;
            this.ItemForExportLogPath.Location = new System.Drawing.Point(744, 41);
            this.ItemForExportLogPath.Name = "ItemForExportLogPath";
            this.ItemForExportLogPath.Size = new System.Drawing.Size(408, 41);
            this.ItemForExportLogPath.Text = "Export Log Path";
            this.ItemForExportLogPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForExportLogPath.TextSize = new System.Drawing.Size(221, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(731, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(13, 221);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForIsJsonOuterContour
            // 
            this.ItemForIsJsonOuterContour.Control = this.IsJsonOuterContourCheckEdit;
            this.ItemForIsJsonOuterContour.Location = new System.Drawing.Point(0, 82);
            this.ItemForIsJsonOuterContour.Name = "ItemForIsJsonOuterContour";
            this.ItemForIsJsonOuterContour.Size = new System.Drawing.Size(410, 27);
            this.ItemForIsJsonOuterContour.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForIsJsonOuterContour.Text = "Is Json Outer Contour";
            this.ItemForIsJsonOuterContour.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForIsJsonOuterContour.TextSize = new System.Drawing.Size(300, 14);
            this.ItemForIsJsonOuterContour.TextToControlDistance = 5;
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 109);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(410, 1);
            // 
            // ItemForIsAutomaticEnterOptimizeQueue
            // 
            this.ItemForIsAutomaticEnterOptimizeQueue.Control = this.IsAutomaticEnterOptimizeQueueCheckEdit;
            this.ItemForIsAutomaticEnterOptimizeQueue.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForIsAutomaticEnterOptimizeQueue.CustomizationFormText = "IsAutomaticEnterOptimizeQueue";
            this.ItemForIsAutomaticEnterOptimizeQueue.Location = new System.Drawing.Point(0, 194);
            this.ItemForIsAutomaticEnterOptimizeQueue.Name = "ItemForIsAutomaticEnterOptimizeQueue";
            this.ItemForIsAutomaticEnterOptimizeQueue.Size = new System.Drawing.Size(410, 27);
            this.ItemForIsAutomaticEnterOptimizeQueue.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForIsAutomaticEnterOptimizeQueue.Text = "IsAutomaticEnterOptimizeQueue";
            this.ItemForIsAutomaticEnterOptimizeQueue.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForIsAutomaticEnterOptimizeQueue.TextSize = new System.Drawing.Size(300, 14);
            this.ItemForIsAutomaticEnterOptimizeQueue.TextToControlDistance = 5;
            // 
            // ItemForIsNoCheckImportIXUser
            // 
            this.ItemForIsNoCheckImportIXUser.Control = this.IsNoCheckImportIXUserCheckEdit;
            this.ItemForIsNoCheckImportIXUser.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForIsNoCheckImportIXUser.CustomizationFormText = "IsNoCheckImportIXUser";
            this.ItemForIsNoCheckImportIXUser.Location = new System.Drawing.Point(423, 194);
            this.ItemForIsNoCheckImportIXUser.Name = "ItemForIsNoCheckImportIXUser";
            this.ItemForIsNoCheckImportIXUser.Size = new System.Drawing.Size(308, 27);
            this.ItemForIsNoCheckImportIXUser.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForIsNoCheckImportIXUser.Text = "IsNoCheckImportIXUser";
            this.ItemForIsNoCheckImportIXUser.TextSize = new System.Drawing.Size(221, 14);
            // 
            // ItemForCheckMachineMprFile
            // 
            this.ItemForCheckMachineMprFile.Control = this.CheckMachineMprFileTextEdit;
            this.ItemForCheckMachineMprFile.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForCheckMachineMprFile.CustomizationFormText = "CheckMachineMprFile";
            this.ItemForCheckMachineMprFile.Location = new System.Drawing.Point(744, 110);
            this.ItemForCheckMachineMprFile.Name = "ItemForCheckMachineMprFile";
            this.ItemForCheckMachineMprFile.Size = new System.Drawing.Size(408, 41);
            this.ItemForCheckMachineMprFile.Text = "CheckMachineMprFile";
            this.ItemForCheckMachineMprFile.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForCheckMachineMprFile.TextSize = new System.Drawing.Size(221, 14);
            // 
            // ItemForIsSplitOrderIndependenceDatabase
            // 
            this.ItemForIsSplitOrderIndependenceDatabase.Control = this.IsSplitOrderIndependenceDatabaseCheckEdit;
            this.ItemForIsSplitOrderIndependenceDatabase.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForIsSplitOrderIndependenceDatabase.CustomizationFormText = "IsSplitOrderIndependenceDatabase";
            this.ItemForIsSplitOrderIndependenceDatabase.Location = new System.Drawing.Point(744, 82);
            this.ItemForIsSplitOrderIndependenceDatabase.Name = "ItemForIsSplitOrderIndependenceDatabase";
            this.ItemForIsSplitOrderIndependenceDatabase.Size = new System.Drawing.Size(408, 27);
            this.ItemForIsSplitOrderIndependenceDatabase.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForIsSplitOrderIndependenceDatabase.Text = "IsSplitOrderIndependenceDatabase";
            this.ItemForIsSplitOrderIndependenceDatabase.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForIsSplitOrderIndependenceDatabase.TextSize = new System.Drawing.Size(300, 14);
            this.ItemForIsSplitOrderIndependenceDatabase.TextToControlDistance = 5;
            // 
            // ItemForIsCheckPartRows
            // 
            this.ItemForIsCheckPartRows.Control = this.IsCheckPartRowsCheckEdit;
            this.ItemForIsCheckPartRows.Location = new System.Drawing.Point(744, 151);
            this.ItemForIsCheckPartRows.Name = "ItemForIsCheckPartRows";
            this.ItemForIsCheckPartRows.Size = new System.Drawing.Size(408, 22);
            this.ItemForIsCheckPartRows.Text = "Is Check Part Rows";
            this.ItemForIsCheckPartRows.TextSize = new System.Drawing.Size(221, 14);
            // 
            // ItemForIsComputationIrregularShapeArea
            // 
            this.ItemForIsComputationIrregularShapeArea.Control = this.IsComputationIrregularShapeAreaCheckEdit;
            this.ItemForIsComputationIrregularShapeArea.Location = new System.Drawing.Point(744, 174);
            this.ItemForIsComputationIrregularShapeArea.Name = "ItemForIsComputationIrregularShapeArea";
            this.ItemForIsComputationIrregularShapeArea.Size = new System.Drawing.Size(408, 22);
            this.ItemForIsComputationIrregularShapeArea.Text = "Is Computation Irregular Shape Area";
            this.ItemForIsComputationIrregularShapeArea.TextSize = new System.Drawing.Size(221, 14);
            // 
            // simpleSeparator25
            // 
            this.simpleSeparator25.AllowHotTrack = false;
            this.simpleSeparator25.Location = new System.Drawing.Point(744, 220);
            this.simpleSeparator25.Name = "simpleSeparator25";
            this.simpleSeparator25.Size = new System.Drawing.Size(408, 1);
            // 
            // simpleSeparator26
            // 
            this.simpleSeparator26.AllowHotTrack = false;
            this.simpleSeparator26.Location = new System.Drawing.Point(744, 173);
            this.simpleSeparator26.Name = "simpleSeparator26";
            this.simpleSeparator26.Size = new System.Drawing.Size(408, 1);
            // 
            // simpleSeparator27
            // 
            this.simpleSeparator27.AllowHotTrack = false;
            this.simpleSeparator27.Location = new System.Drawing.Point(744, 109);
            this.simpleSeparator27.Name = "simpleSeparator27";
            this.simpleSeparator27.Size = new System.Drawing.Size(408, 1);
            // 
            // simpleSeparator28
            // 
            this.simpleSeparator28.AllowHotTrack = false;
            this.simpleSeparator28.Location = new System.Drawing.Point(0, 193);
            this.simpleSeparator28.Name = "simpleSeparator28";
            this.simpleSeparator28.Size = new System.Drawing.Size(410, 1);
            // 
            // simpleSeparator29
            // 
            this.simpleSeparator29.AllowHotTrack = false;
            this.simpleSeparator29.Location = new System.Drawing.Point(423, 193);
            this.simpleSeparator29.Name = "simpleSeparator29";
            this.simpleSeparator29.Size = new System.Drawing.Size(308, 1);
            // 
            // emptySpaceItem32
            // 
            this.emptySpaceItem32.AllowHotTrack = false;
            this.emptySpaceItem32.Location = new System.Drawing.Point(744, 196);
            this.emptySpaceItem32.Name = "emptySpaceItem32";
            this.emptySpaceItem32.Size = new System.Drawing.Size(408, 24);
            this.emptySpaceItem32.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.emptySpaceItem32.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            // 
            // 
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnAutomaticSplitOrder});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 13;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1310, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAutomaticSplitOrder
            // 
            this.btnAutomaticSplitOrder.Caption = "Save";
            this.btnAutomaticSplitOrder.Id = 12;
            this.btnAutomaticSplitOrder.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            this.btnAutomaticSplitOrder.ImageOptions.ImageUri.Uri = "Save";
            this.btnAutomaticSplitOrder.Name = "btnAutomaticSplitOrder";
            this.btnAutomaticSplitOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAutomaticSplitOrder_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAutomaticSplitOrder);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // xtraTabPageManualImportOrder
            // 
            this.xtraTabPageManualImportOrder.Controls.Add(this.dataLayoutControlManualImportOrder);
            this.xtraTabPageManualImportOrder.Controls.Add(this.ribbonControl4);
        }

        #endregion
    }
}
