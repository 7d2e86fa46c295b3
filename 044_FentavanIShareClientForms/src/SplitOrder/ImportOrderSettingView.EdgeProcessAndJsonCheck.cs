/*
 * Builds the edge-process and JSON-check settings tabs, binding each editor to a view-model
 * property.
 */
using DevExpress.XtraEditors;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder
{
    public partial class ImportOrderSettingView : XtraUserControl, ITransientDependency
    {
        #region 控件初始化
        /// <summary>
        /// The ribbon's Save button calls btnImportEdgeProcess_ItemClick.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // dataLayoutControlEdgeProcess
            // 
            this.dataLayoutControlEdgeProcess.Size = new System.Drawing.Size(1310, 779);
            this.dataLayoutControlEdgeProcess.TabIndex = 2;
            // 
            // EnableNonRectangularGenerationCheckEdit
            // 
            this.EnableNonRectangularGenerationCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "EnableNonRectangularGeneration", true));
            this.EnableNonRectangularGenerationCheckEdit.Location = new System.Drawing.Point(337, 227);
            this.EnableNonRectangularGenerationCheckEdit.MenuManager = this.ribbonControl;
            this.EnableNonRectangularGenerationCheckEdit.Name = "EnableNonRectangularGenerationCheckEdit";
            this.EnableNonRectangularGenerationCheckEdit.Properties.Caption = "";
            this.EnableNonRectangularGenerationCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EnableNonRectangularGenerationCheckEdit.Size = new System.Drawing.Size(104, 18);
            this.EnableNonRectangularGenerationCheckEdit.StyleController = this.dataLayoutControlEdgeProcess;
            this.EnableNonRectangularGenerationCheckEdit.TabIndex = 17;
            // 
            // bindingSourceEdgeProcess
            // 
            this.bindingSourceEdgeProcess.DataSource = typeof(Fentavan.iShare.Client.Forms.SplitOrder.ViewModels.ImportOrderEdgeProcessSettingViewModel);
            // 
            // GrooveXBroadTextEdit
            // 
            this.GrooveXBroadTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "GrooveXBroad", true));
            this.GrooveXBroadTextEdit.Location = new System.Drawing.Point(7, 24);
            this.GrooveXBroadTextEdit.MenuManager = this.ribbonControl;
            this.GrooveXBroadTextEdit.Name = "GrooveXBroadTextEdit";
            this.GrooveXBroadTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.GrooveXBroadTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GrooveXBroadTextEdit.Properties.Mask.EditMask = "G";
            this.GrooveXBroadTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.GrooveXBroadTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.GrooveXBroadTextEdit.Size = new System.Drawing.Size(434, 20);
            this.GrooveXBroadTextEdit.StyleController = this.dataLayoutControlEdgeProcess;
            this.GrooveXBroadTextEdit.TabIndex = 5;
            // 
            // GrooveYBroadTextEdit
            // 
            this.GrooveYBroadTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "GrooveYBroad", true));
            this.GrooveYBroadTextEdit.Location = new System.Drawing.Point(458, 24);
            this.GrooveYBroadTextEdit.MenuManager = this.ribbonControl;
            this.GrooveYBroadTextEdit.Name = "GrooveYBroadTextEdit";
            this.GrooveYBroadTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.GrooveYBroadTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GrooveYBroadTextEdit.Properties.Mask.EditMask = "G";
            this.GrooveYBroadTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.GrooveYBroadTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.GrooveYBroadTextEdit.Size = new System.Drawing.Size(408, 20);
            this.GrooveYBroadTextEdit.StyleController = this.dataLayoutControlEdgeProcess;
            this.GrooveYBroadTextEdit.TabIndex = 6;
            // 
            // ErrorReductionTextEdit
            // 
            this.ErrorReductionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "ErrorReduction", true));
            this.ErrorReductionTextEdit.Location = new System.Drawing.Point(883, 24);
            this.ErrorReductionTextEdit.MenuManager = this.ribbonControl;
            this.ErrorReductionTextEdit.Name = "ErrorReductionTextEdit";
            this.ErrorReductionTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ErrorReductionTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ErrorReductionTextEdit.Properties.Mask.EditMask = "G";
            this.ErrorReductionTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ErrorReductionTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ErrorReductionTextEdit.Size = new System.Drawing.Size(407, 20);
            this.ErrorReductionTextEdit.StyleController = this.dataLayoutControlEdgeProcess;
            this.ErrorReductionTextEdit.TabIndex = 7;
            // 
            // ErrorAddTextEdit
            // 
            this.ErrorAddTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "ErrorAdd", true));
            this.ErrorAddTextEdit.Location = new System.Drawing.Point(7, 65);
            this.ErrorAddTextEdit.MenuManager = this.ribbonControl;
            this.ErrorAddTextEdit.Name = "ErrorAddTextEdit";
            this.ErrorAddTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ErrorAddTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ErrorAddTextEdit.Properties.Mask.EditMask = "G";
            this.ErrorAddTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ErrorAddTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ErrorAddTextEdit.Size = new System.Drawing.Size(434, 20);
            this.ErrorAddTextEdit.StyleController = this.dataLayoutControlEdgeProcess;
            this.ErrorAddTextEdit.TabIndex = 8;
            // 
            // BottomErrorReductionTextEdit
            // 
            this.BottomErrorReductionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "BottomErrorReduction", true));
            this.BottomErrorReductionTextEdit.Location = new System.Drawing.Point(458, 65);
            this.BottomErrorReductionTextEdit.MenuManager = this.ribbonControl;
            this.BottomErrorReductionTextEdit.Name = "BottomErrorReductionTextEdit";
            this.BottomErrorReductionTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BottomErrorReductionTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BottomErrorReductionTextEdit.Properties.Mask.EditMask = "G";
            this.BottomErrorReductionTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BottomErrorReductionTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BottomErrorReductionTextEdit.Size = new System.Drawing.Size(408, 20);
            this.BottomErrorReductionTextEdit.StyleController = this.dataLayoutControlEdgeProcess;
            this.BottomErrorReductionTextEdit.TabIndex = 9;
            // 
            // BottomErrorAddTextEdit
            // 
            this.BottomErrorAddTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "BottomErrorAdd", true));
            this.BottomErrorAddTextEdit.Location = new System.Drawing.Point(883, 65);
            this.BottomErrorAddTextEdit.MenuManager = this.ribbonControl;
            this.BottomErrorAddTextEdit.Name = "BottomErrorAddTextEdit";
            this.BottomErrorAddTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BottomErrorAddTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BottomErrorAddTextEdit.Properties.Mask.EditMask = "G";
            this.BottomErrorAddTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BottomErrorAddTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BottomErrorAddTextEdit.Size = new System.Drawing.Size(407, 20);
            this.BottomErrorAddTextEdit.StyleController = this.dataLayoutControlEdgeProcess;
            this.BottomErrorAddTextEdit.TabIndex = 10;
            // 
            // HErrorReductionTextEdit
            // 
            this.HErrorReductionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "HErrorReduction", true));
            this.HErrorReductionTextEdit.Location = new System.Drawing.Point(7, 106);
            this.HErrorReductionTextEdit.MenuManager = this.ribbonControl;
            this.HErrorReductionTextEdit.Name = "HErrorReductionTextEdit";
            this.HErrorReductionTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.HErrorReductionTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.HErrorReductionTextEdit.Properties.Mask.EditMask = "G";
            this.HErrorReductionTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.HErrorReductionTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.HErrorReductionTextEdit.Size = new System.Drawing.Size(434, 20);
            this.HErrorReductionTextEdit.StyleController = this.dataLayoutControlEdgeProcess;
            this.HErrorReductionTextEdit.TabIndex = 11;
            // 
            // HErrorAddTextEdit
            // 
            this.HErrorAddTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "HErrorAdd", true));
            this.HErrorAddTextEdit.Location = new System.Drawing.Point(458, 106);
            this.HErrorAddTextEdit.MenuManager = this.ribbonControl;
            this.HErrorAddTextEdit.Name = "HErrorAddTextEdit";
            this.HErrorAddTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.HErrorAddTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.HErrorAddTextEdit.Properties.Mask.EditMask = "G";
            this.HErrorAddTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.HErrorAddTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.HErrorAddTextEdit.Size = new System.Drawing.Size(408, 20);
            this.HErrorAddTextEdit.StyleController = this.dataLayoutControlEdgeProcess;
            this.HErrorAddTextEdit.TabIndex = 12;
            // 
            // StandardSlotDistancesTextEdit
            // 
            this.StandardSlotDistancesTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "StandardSlotDistances", true));
            this.StandardSlotDistancesTextEdit.Location = new System.Drawing.Point(883, 106);
            this.StandardSlotDistancesTextEdit.MenuManager = this.ribbonControl;
            this.StandardSlotDistancesTextEdit.Name = "StandardSlotDistancesTextEdit";
            this.StandardSlotDistancesTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.StandardSlotDistancesTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.StandardSlotDistancesTextEdit.Size = new System.Drawing.Size(407, 20);
            this.StandardSlotDistancesTextEdit.StyleController = this.dataLayoutControlEdgeProcess;
            this.StandardSlotDistancesTextEdit.TabIndex = 13;
            // 
            // EdgeProcessMatchErrorRangeValueTextEdit
            // 
            this.EdgeProcessMatchErrorRangeValueTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "EdgeProcessMatchErrorRangeValue", true));
            this.EdgeProcessMatchErrorRangeValueTextEdit.Location = new System.Drawing.Point(7, 147);
            this.EdgeProcessMatchErrorRangeValueTextEdit.MenuManager = this.ribbonControl;
            this.EdgeProcessMatchErrorRangeValueTextEdit.Name = "EdgeProcessMatchErrorRangeValueTextEdit";
            this.EdgeProcessMatchErrorRangeValueTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.EdgeProcessMatchErrorRangeValueTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.EdgeProcessMatchErrorRangeValueTextEdit.Properties.Mask.EditMask = "G";
            this.EdgeProcessMatchErrorRangeValueTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.EdgeProcessMatchErrorRangeValueTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.EdgeProcessMatchErrorRangeValueTextEdit.Size = new System.Drawing.Size(434, 20);
            this.EdgeProcessMatchErrorRangeValueTextEdit.StyleController = this.dataLayoutControlEdgeProcess;
            this.EdgeProcessMatchErrorRangeValueTextEdit.TabIndex = 14;
            // 
            // EnableNoMprGenerateEdgeProgramCheckEdit
            // 
            this.EnableNoMprGenerateEdgeProgramCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "EnableNoMprGenerateEdgeProgram", true));
            this.EnableNoMprGenerateEdgeProgramCheckEdit.Location = new System.Drawing.Point(337, 171);
            this.EnableNoMprGenerateEdgeProgramCheckEdit.MenuManager = this.ribbonControl;
            this.EnableNoMprGenerateEdgeProgramCheckEdit.Name = "EnableNoMprGenerateEdgeProgramCheckEdit";
            this.EnableNoMprGenerateEdgeProgramCheckEdit.Properties.Caption = "";
            this.EnableNoMprGenerateEdgeProgramCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EnableNoMprGenerateEdgeProgramCheckEdit.Size = new System.Drawing.Size(104, 18);
            this.EnableNoMprGenerateEdgeProgramCheckEdit.StyleController = this.dataLayoutControlEdgeProcess;
            this.EnableNoMprGenerateEdgeProgramCheckEdit.TabIndex = 15;
            // 
            // EnableNonRectangularEdgeProgramCheckEdit
            // 
            this.EnableNonRectangularEdgeProgramCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "EnableNonRectangularEdgeProgram", true));
            this.EnableNonRectangularEdgeProgramCheckEdit.Location = new System.Drawing.Point(337, 199);
            this.EnableNonRectangularEdgeProgramCheckEdit.MenuManager = this.ribbonControl;
            this.EnableNonRectangularEdgeProgramCheckEdit.Name = "EnableNonRectangularEdgeProgramCheckEdit";
            this.EnableNonRectangularEdgeProgramCheckEdit.Properties.Caption = "";
            this.EnableNonRectangularEdgeProgramCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EnableNonRectangularEdgeProgramCheckEdit.Size = new System.Drawing.Size(104, 18);
            this.EnableNonRectangularEdgeProgramCheckEdit.StyleController = this.dataLayoutControlEdgeProcess;
            this.EnableNonRectangularEdgeProgramCheckEdit.TabIndex = 16;
            // 
            // NCGrooveKnifeNoTextEdit
            // 
            this.NCGrooveKnifeNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "NCGrooveKnifeNo", true));
            this.NCGrooveKnifeNoTextEdit.Location = new System.Drawing.Point(458, 147);
            this.NCGrooveKnifeNoTextEdit.MenuManager = this.ribbonControl;
            this.NCGrooveKnifeNoTextEdit.Name = "NCGrooveKnifeNoTextEdit";
            this.NCGrooveKnifeNoTextEdit.Size = new System.Drawing.Size(408, 20);
            this.NCGrooveKnifeNoTextEdit.StyleController = this.dataLayoutControlEdgeProcess;
            this.NCGrooveKnifeNoTextEdit.TabIndex = 18;
            // 
            // RemoveMPRKinfieMachineTextEdit
            // 
            this.RemoveMPRKinfieMachineTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceEdgeProcess, "RemoveMPRKinfieMachine", true));
            this.RemoveMPRKinfieMachineTextEdit.Location = new System.Drawing.Point(883, 147);
            this.RemoveMPRKinfieMachineTextEdit.MenuManager = this.ribbonControl;
            this.RemoveMPRKinfieMachineTextEdit.Name = "RemoveMPRKinfieMachineTextEdit";
            this.RemoveMPRKinfieMachineTextEdit.Size = new System.Drawing.Size(407, 20);
            this.RemoveMPRKinfieMachineTextEdit.StyleController = this.dataLayoutControlEdgeProcess;
            this.RemoveMPRKinfieMachineTextEdit.TabIndex = 19;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup10});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup4.Size = new System.Drawing.Size(1310, 779);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.AllowDrawBackground = false;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForGrooveXBroad,
            this.ItemForErrorAdd,
            this.ItemForHErrorReduction,
            this.ItemForEdgeProcessMatchErrorRangeValue,
            this.ItemForEnableNoMprGenerateEdgeProgram,
            this.ItemForGrooveYBroad,
            this.ItemForErrorReduction,
            this.ItemForBottomErrorReduction,
            this.ItemForBottomErrorAdd,
            this.ItemForHErrorAdd,
            this.ItemForStandardSlotDistances,
            this.emptySpaceItem17,
            this.emptySpaceItem16,
            this.ItemForEnableNonRectangularEdgeProgram,
            this.simpleSeparator16,
            this.simpleSeparator17,
            this.emptySpaceItem15,
            this.emptySpaceItem27,
            this.ItemForEnableNonRectangularGeneration,
            this.simpleSeparator22,
            this.ItemForNCGrooveKnifeNo,
            this.ItemForRemoveMPRKinfieMachine});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup10.Name = "autoGeneratedGroup0";
            this.layoutControlGroup10.Size = new System.Drawing.Size(1300, 769);
            // 
            // ItemForGrooveXBroad
            // 
            this.ItemForGrooveXBroad.Control = this.GrooveXBroadTextEdit;
            this.ItemForGrooveXBroad.Location = new System.Drawing.Point(0, 0);
            this.ItemForGrooveXBroad.Name = "ItemForGrooveXBroad";
            this.ItemForGrooveXBroad.Size = new System.Drawing.Size(438, 41);
            this.ItemForGrooveXBroad.Text = "Groove XBroad";
            this.ItemForGrooveXBroad.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForGrooveXBroad.TextSize = new System.Drawing.Size(327, 14);
            // 
            // ItemForErrorAdd
            // 
            this.ItemForErrorAdd.Control = this.ErrorAddTextEdit;
            this.ItemForErrorAdd.Location = new System.Drawing.Point(0, 41);
            this.ItemForErrorAdd.Name = "ItemForErrorAdd";
            this.ItemForErrorAdd.Size = new System.Drawing.Size(438, 41);
            this.ItemForErrorAdd.Text = "Error Add";
            this.ItemForErrorAdd.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForErrorAdd.TextSize = new System.Drawing.Size(327, 14);
            // 
            // ItemForHErrorReduction
            // 
            this.ItemForHErrorReduction.Control = this.HErrorReductionTextEdit;
            this.ItemForHErrorReduction.Location = new System.Drawing.Point(0, 82);
            this.ItemForHErrorReduction.Name = "ItemForHErrorReduction";
            this.ItemForHErrorReduction.Size = new System.Drawing.Size(438, 41);
            this.ItemForHErrorReduction.Text = "HError Reduction";
            this.ItemForHErrorReduction.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForHErrorReduction.TextSize = new System.Drawing.Size(327, 14);
            // 
            // ItemForEdgeProcessMatchErrorRangeValue
            // 
            this.ItemForEdgeProcessMatchErrorRangeValue.Control = this.EdgeProcessMatchErrorRangeValueTextEdit;
            this.ItemForEdgeProcessMatchErrorRangeValue.Location = new System.Drawing.Point(0, 123);
            this.ItemForEdgeProcessMatchErrorRangeValue.Name = "ItemForEdgeProcessMatchErrorRangeValue";
            this.ItemForEdgeProcessMatchErrorRangeValue.Size = new System.Drawing.Size(438, 41);
            this.ItemForEdgeProcessMatchErrorRangeValue.Text = "Edge Process Match Error Range Value";
            this.ItemForEdgeProcessMatchErrorRangeValue.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForEdgeProcessMatchErrorRangeValue.TextSize = new System.Drawing.Size(327, 14);
            // 
            // ItemForEnableNoMprGenerateEdgeProgram
            // 
            this.ItemForEnableNoMprGenerateEdgeProgram.Control = this.EnableNoMprGenerateEdgeProgramCheckEdit;
            this.ItemForEnableNoMprGenerateEdgeProgram.Location = new System.Drawing.Point(0, 164);
            this.ItemForEnableNoMprGenerateEdgeProgram.Name = "ItemForEnableNoMprGenerateEdgeProgram";
            this.ItemForEnableNoMprGenerateEdgeProgram.Size = new System.Drawing.Size(438, 27);
            this.ItemForEnableNoMprGenerateEdgeProgram.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForEnableNoMprGenerateEdgeProgram.Text = "Enable No Mpr Generate Edge Program";
            this.ItemForEnableNoMprGenerateEdgeProgram.TextSize = new System.Drawing.Size(327, 14);
            // 
            // ItemForGrooveYBroad
            // 
            this.ItemForGrooveYBroad.Control = this.GrooveYBroadTextEdit;
            this.ItemForGrooveYBroad.Location = new System.Drawing.Point(451, 0);
            this.ItemForGrooveYBroad.Name = "ItemForGrooveYBroad";
            this.ItemForGrooveYBroad.Size = new System.Drawing.Size(412, 41);
            this.ItemForGrooveYBroad.Text = "Groove YBroad";
            this.ItemForGrooveYBroad.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForGrooveYBroad.TextSize = new System.Drawing.Size(327, 14);
            // 
            // ItemForErrorReduction
            // 
            this.ItemForErrorReduction.Control = this.ErrorReductionTextEdit;
            this.ItemForErrorReduction.Location = new System.Drawing.Point(876, 0);
            this.ItemForErrorReduction.Name = "ItemForErrorReduction";
            this.ItemForErrorReduction.Size = new System.Drawing.Size(411, 41);
            this.ItemForErrorReduction.Text = "Error Reduction";
            this.ItemForErrorReduction.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForErrorReduction.TextSize = new System.Drawing.Size(327, 14);
            // 
            // ItemForBottomErrorReduction
            // 
            this.ItemForBottomErrorReduction.Control = this.BottomErrorReductionTextEdit;
            this.ItemForBottomErrorReduction.Location = new System.Drawing.Point(451, 41);
            this.ItemForBottomErrorReduction.Name = "ItemForBottomErrorReduction";
            this.ItemForBottomErrorReduction.Size = new System.Drawing.Size(412, 41);
            this.ItemForBottomErrorReduction.Text = "Bottom Error Reduction";
            this.ItemForBottomErrorReduction.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBottomErrorReduction.TextSize = new System.Drawing.Size(327, 14);
            // 
            // ItemForBottomErrorAdd
            // 
            this.ItemForBottomErrorAdd.Control = this.BottomErrorAddTextEdit;
            this.ItemForBottomErrorAdd.Location = new System.Drawing.Point(876, 41);
            this.ItemForBottomErrorAdd.Name = "ItemForBottomErrorAdd";
            this.ItemForBottomErrorAdd.Size = new System.Drawing.Size(411, 41);
            this.ItemForBottomErrorAdd.Text = "Bottom Error Add";
            this.ItemForBottomErrorAdd.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBottomErrorAdd.TextSize = new System.Drawing.Size(327, 14);
            // 
            // ItemForHErrorAdd
            // 
            this.ItemForHErrorAdd.Control = this.HErrorAddTextEdit;
            this.ItemForHErrorAdd.Location = new System.Drawing.Point(451, 82);
            this.ItemForHErrorAdd.Name = "ItemForHErrorAdd";
            this.ItemForHErrorAdd.Size = new System.Drawing.Size(412, 41);
            this.ItemForHErrorAdd.Text = "HError Add";
            this.ItemForHErrorAdd.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForHErrorAdd.TextSize = new System.Drawing.Size(327, 14);
            // 
            // ItemForStandardSlotDistances
            // 
            this.ItemForStandardSlotDistances.Control = this.StandardSlotDistancesTextEdit;
            this.ItemForStandardSlotDistances.Location = new System.Drawing.Point(876, 82);
            this.ItemForStandardSlotDistances.Name = "ItemForStandardSlotDistances";
            this.ItemForStandardSlotDistances.Size = new System.Drawing.Size(411, 41);
            this.ItemForStandardSlotDistances.Text = "Standard Slot Distances";
            this.ItemForStandardSlotDistances.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForStandardSlotDistances.TextSize = new System.Drawing.Size(327, 14);
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.Location = new System.Drawing.Point(863, 0);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(13, 769);
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.Location = new System.Drawing.Point(438, 0);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(13, 769);
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForEnableNonRectangularEdgeProgram
            // 
            this.ItemForEnableNonRectangularEdgeProgram.Control = this.EnableNonRectangularEdgeProgramCheckEdit;
            this.ItemForEnableNonRectangularEdgeProgram.Location = new System.Drawing.Point(0, 192);
            this.ItemForEnableNonRectangularEdgeProgram.Name = "ItemForEnableNonRectangularEdgeProgram";
            this.ItemForEnableNonRectangularEdgeProgram.Size = new System.Drawing.Size(438, 27);
            this.ItemForEnableNonRectangularEdgeProgram.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForEnableNonRectangularEdgeProgram.Text = "Enable Non Rectangular Edge Program";
            this.ItemForEnableNonRectangularEdgeProgram.TextSize = new System.Drawing.Size(327, 14);
            // 
            // simpleSeparator16
            // 
            this.simpleSeparator16.AllowHotTrack = false;
            this.simpleSeparator16.Location = new System.Drawing.Point(0, 191);
            this.simpleSeparator16.Name = "simpleSeparator16";
            this.simpleSeparator16.Size = new System.Drawing.Size(438, 1);
            // 
            // simpleSeparator17
            // 
            this.simpleSeparator17.AllowHotTrack = false;
            this.simpleSeparator17.Location = new System.Drawing.Point(0, 219);
            this.simpleSeparator17.Name = "simpleSeparator17";
            this.simpleSeparator17.Size = new System.Drawing.Size(438, 1);
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(0, 243);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(438, 526);
            this.emptySpaceItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem27
            // 
            this.emptySpaceItem27.AllowHotTrack = false;
            this.emptySpaceItem27.Location = new System.Drawing.Point(1287, 0);
            this.emptySpaceItem27.Name = "emptySpaceItem27";
            this.emptySpaceItem27.Size = new System.Drawing.Size(13, 769);
            this.emptySpaceItem27.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForEnableNonRectangularGeneration
            // 
            this.ItemForEnableNonRectangularGeneration.Control = this.EnableNonRectangularGenerationCheckEdit;
            this.ItemForEnableNonRectangularGeneration.Location = new System.Drawing.Point(0, 220);
            this.ItemForEnableNonRectangularGeneration.Name = "ItemForEnableNonRectangularGeneration";
            this.ItemForEnableNonRectangularGeneration.Size = new System.Drawing.Size(438, 22);
            this.ItemForEnableNonRectangularGeneration.Text = "Enable the profiled panel generation edge banding program";
            this.ItemForEnableNonRectangularGeneration.TextSize = new System.Drawing.Size(327, 14);
            // 
            // simpleSeparator22
            // 
            this.simpleSeparator22.AllowHotTrack = false;
            this.simpleSeparator22.Location = new System.Drawing.Point(0, 242);
            this.simpleSeparator22.Name = "simpleSeparator22";
            this.simpleSeparator22.Size = new System.Drawing.Size(438, 1);
            // 
            // ItemForNCGrooveKnifeNo
            // 
            this.ItemForNCGrooveKnifeNo.Control = this.NCGrooveKnifeNoTextEdit;
            this.ItemForNCGrooveKnifeNo.Location = new System.Drawing.Point(451, 123);
            this.ItemForNCGrooveKnifeNo.Name = "ItemForNCGrooveKnifeNo";
            this.ItemForNCGrooveKnifeNo.Size = new System.Drawing.Size(412, 646);
            this.ItemForNCGrooveKnifeNo.Text = "NC Groove Knife No";
            this.ItemForNCGrooveKnifeNo.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForNCGrooveKnifeNo.TextSize = new System.Drawing.Size(327, 14);
            // 
            // ItemForRemoveMPRKinfieMachine
            // 
            this.ItemForRemoveMPRKinfieMachine.Control = this.RemoveMPRKinfieMachineTextEdit;
            this.ItemForRemoveMPRKinfieMachine.Location = new System.Drawing.Point(876, 123);
            this.ItemForRemoveMPRKinfieMachine.Name = "ItemForRemoveMPRKinfieMachine";
            this.ItemForRemoveMPRKinfieMachine.Size = new System.Drawing.Size(411, 646);
            this.ItemForRemoveMPRKinfieMachine.Text = "Remove MPR Kinfie Machine";
            this.ItemForRemoveMPRKinfieMachine.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRemoveMPRKinfieMachine.TextSize = new System.Drawing.Size(327, 14);
            // 
            // ribbonControl5
            // 
            this.ribbonControl5.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl5.ExpandCollapseItem.Id = 0;
            this.ribbonControl5.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl5.ExpandCollapseItem,
            this.ribbonControl5.SearchEditItem,
            this.btnImportEdgeProcess});
            this.ribbonControl5.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl5.MaxItemId = 13;
            this.ribbonControl5.Name = "ribbonControl5";
            this.ribbonControl5.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage6});
            this.ribbonControl5.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl5.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl5.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.ribbonControl5.Size = new System.Drawing.Size(1310, 31);
            this.ribbonControl5.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnImportEdgeProcess
            // 
            this.btnImportEdgeProcess.Caption = "Save";
            this.btnImportEdgeProcess.Id = 12;
            this.btnImportEdgeProcess.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            this.btnImportEdgeProcess.ImageOptions.ImageUri.Uri = "Save";
            this.btnImportEdgeProcess.Name = "btnImportEdgeProcess";
            this.btnImportEdgeProcess.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportEdgeProcess_ItemClick);
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnImportEdgeProcess);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            // 
            // ribbonPage6
            // 
            this.ribbonPage6.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup6});
            this.ribbonPage6.Name = "ribbonPage6";
            // 
            // xtraTabPageJsonCheck
            // 
            this.xtraTabPageJsonCheck.Controls.Add(this.dataLayoutControlJsonCheck);
            this.xtraTabPageJsonCheck.Controls.Add(this.ribbonControl6);
            this.xtraTabPageJsonCheck.Name = "xtraTabPageJsonCheck";
            this.xtraTabPageJsonCheck.Size = new System.Drawing.Size(1310, 810);
            this.xtraTabPageJsonCheck.Text = "Json检查设置";
            // 
            // dataLayoutControlJsonCheck
            // 
            this.dataLayoutControlJsonCheck.Controls.Add(this.JsonCheckPathTextEdit);
            this.dataLayoutControlJsonCheck.Controls.Add(this.IsCheckJsonWithAutoSplitOrderCheckEdit);
            this.dataLayoutControlJsonCheck.Controls.Add(this.IsMapRowIdCheckEdit);
            this.dataLayoutControlJsonCheck.Controls.Add(this.SkipMapGoodCodeTextEdit);
            this.dataLayoutControlJsonCheck.Controls.Add(this.WccSizeConfigPathTextEdit);
            this.dataLayoutControlJsonCheck.Controls.Add(this.JsonFieldColorTextEdit);
            this.dataLayoutControlJsonCheck.Controls.Add(this.JsonFieldMaterialTextEdit);
            this.dataLayoutControlJsonCheck.Controls.Add(this.JsonFieldHingeTypeTextEdit);
            this.dataLayoutControlJsonCheck.Controls.Add(this.JsonFieldRailTypeTextEdit);
            this.dataLayoutControlJsonCheck.DataSource = this.bindingSourceJsonCheck;
            this.dataLayoutControlJsonCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControlJsonCheck.Location = new System.Drawing.Point(0, 31);
            this.dataLayoutControlJsonCheck.Name = "dataLayoutControlJsonCheck";
            this.dataLayoutControlJsonCheck.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(709, 543, 650, 400);
            this.dataLayoutControlJsonCheck.Root = this.layoutControlGroup5;
            this.dataLayoutControlJsonCheck.Size = new System.Drawing.Size(1310, 779);
            this.dataLayoutControlJsonCheck.TabIndex = 1;
            this.dataLayoutControlJsonCheck.Text = "JsonCheck";
            // 
            // JsonCheckPathTextEdit
            // 
            this.JsonCheckPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceJsonCheck, "JsonCheckPath", true));
            this.JsonCheckPathTextEdit.Location = new System.Drawing.Point(18, 55);
            this.JsonCheckPathTextEdit.MenuManager = this.ribbonControl;
            this.JsonCheckPathTextEdit.Name = "JsonCheckPathTextEdit";
            this.JsonCheckPathTextEdit.Size = new System.Drawing.Size(847, 20);
            this.JsonCheckPathTextEdit.StyleController = this.dataLayoutControlJsonCheck;
            this.JsonCheckPathTextEdit.TabIndex = 5;
            // 
            // bindingSourceJsonCheck
            // 
            this.bindingSourceJsonCheck.DataSource = typeof(Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels.OrderJsonCheckSettingViewModel);
            // 
            // IsCheckJsonWithAutoSplitOrderCheckEdit
            // 
            this.IsCheckJsonWithAutoSplitOrderCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceJsonCheck, "IsCheckJsonWithAutoSplitOrder", true));
            this.IsCheckJsonWithAutoSplitOrderCheckEdit.Location = new System.Drawing.Point(218, 161);
            this.IsCheckJsonWithAutoSplitOrderCheckEdit.MenuManager = this.ribbonControl;
            this.IsCheckJsonWithAutoSplitOrderCheckEdit.Name = "IsCheckJsonWithAutoSplitOrderCheckEdit";
            this.IsCheckJsonWithAutoSplitOrderCheckEdit.Properties.Caption = "";
            this.IsCheckJsonWithAutoSplitOrderCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsCheckJsonWithAutoSplitOrderCheckEdit.Size = new System.Drawing.Size(76, 18);
            this.IsCheckJsonWithAutoSplitOrderCheckEdit.StyleController = this.dataLayoutControlJsonCheck;
            this.IsCheckJsonWithAutoSplitOrderCheckEdit.TabIndex = 6;
            // 
            // IsMapRowIdCheckEdit
            // 
            this.IsMapRowIdCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceJsonCheck, "IsMapRowId", true));
            this.IsMapRowIdCheckEdit.Location = new System.Drawing.Point(511, 161);
            this.IsMapRowIdCheckEdit.MenuManager = this.ribbonControl;
            this.IsMapRowIdCheckEdit.Name = "IsMapRowIdCheckEdit";
            this.IsMapRowIdCheckEdit.Properties.Caption = "";
            this.IsMapRowIdCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsMapRowIdCheckEdit.Size = new System.Drawing.Size(76, 18);
            this.IsMapRowIdCheckEdit.StyleController = this.dataLayoutControlJsonCheck;
            this.IsMapRowIdCheckEdit.TabIndex = 7;
            // 
            // SkipMapGoodCodeTextEdit
            // 
            this.SkipMapGoodCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceJsonCheck, "SkipMapGoodCode", true));
            this.SkipMapGoodCodeTextEdit.Location = new System.Drawing.Point(617, 96);
            this.SkipMapGoodCodeTextEdit.MenuManager = this.ribbonControl;
            this.SkipMapGoodCodeTextEdit.Name = "SkipMapGoodCodeTextEdit";
            this.SkipMapGoodCodeTextEdit.Size = new System.Drawing.Size(248, 20);
            this.SkipMapGoodCodeTextEdit.StyleController = this.dataLayoutControlJsonCheck;
            this.SkipMapGoodCodeTextEdit.TabIndex = 8;
            // 
            // WccSizeConfigPathTextEdit
            // 
            this.WccSizeConfigPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceJsonCheck, "WccSizeConfigPath", true));
            this.WccSizeConfigPathTextEdit.Location = new System.Drawing.Point(311, 137);
            this.WccSizeConfigPathTextEdit.MenuManager = this.ribbonControl;
            this.WccSizeConfigPathTextEdit.Name = "WccSizeConfigPathTextEdit";
            this.WccSizeConfigPathTextEdit.Size = new System.Drawing.Size(276, 20);
            this.WccSizeConfigPathTextEdit.StyleController = this.dataLayoutControlJsonCheck;
            this.WccSizeConfigPathTextEdit.TabIndex = 9;
            // 
            // JsonFieldColorTextEdit
            // 
            this.JsonFieldColorTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceJsonCheck, "JsonFieldColor", true));
            this.JsonFieldColorTextEdit.Location = new System.Drawing.Point(311, 96);
            this.JsonFieldColorTextEdit.MenuManager = this.ribbonControl;
            this.JsonFieldColorTextEdit.Name = "JsonFieldColorTextEdit";
            this.JsonFieldColorTextEdit.Size = new System.Drawing.Size(276, 20);
            this.JsonFieldColorTextEdit.StyleController = this.dataLayoutControlJsonCheck;
            this.JsonFieldColorTextEdit.TabIndex = 10;
            // 
            // JsonFieldMaterialTextEdit
            // 
            this.JsonFieldMaterialTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceJsonCheck, "JsonFieldMaterial", true));
            this.JsonFieldMaterialTextEdit.Location = new System.Drawing.Point(18, 137);
            this.JsonFieldMaterialTextEdit.MenuManager = this.ribbonControl;
            this.JsonFieldMaterialTextEdit.Name = "JsonFieldMaterialTextEdit";
            this.JsonFieldMaterialTextEdit.Size = new System.Drawing.Size(276, 20);
            this.JsonFieldMaterialTextEdit.StyleController = this.dataLayoutControlJsonCheck;
            this.JsonFieldMaterialTextEdit.TabIndex = 11;
            // 
            // JsonFieldHingeTypeTextEdit
            // 
            this.JsonFieldHingeTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceJsonCheck, "JsonFieldHingeType", true));
            this.JsonFieldHingeTypeTextEdit.Location = new System.Drawing.Point(617, 137);
            this.JsonFieldHingeTypeTextEdit.MenuManager = this.ribbonControl;
            this.JsonFieldHingeTypeTextEdit.Name = "JsonFieldHingeTypeTextEdit";
            this.JsonFieldHingeTypeTextEdit.Size = new System.Drawing.Size(248, 20);
            this.JsonFieldHingeTypeTextEdit.StyleController = this.dataLayoutControlJsonCheck;
            this.JsonFieldHingeTypeTextEdit.TabIndex = 12;
            // 
            // JsonFieldRailTypeTextEdit
            // 
            this.JsonFieldRailTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceJsonCheck, "JsonFieldRailType", true));
            this.JsonFieldRailTypeTextEdit.Location = new System.Drawing.Point(18, 96);
            this.JsonFieldRailTypeTextEdit.MenuManager = this.ribbonControl;
            this.JsonFieldRailTypeTextEdit.Name = "JsonFieldRailTypeTextEdit";
            this.JsonFieldRailTypeTextEdit.Size = new System.Drawing.Size(276, 20);
            this.JsonFieldRailTypeTextEdit.StyleController = this.dataLayoutControlJsonCheck;
            this.JsonFieldRailTypeTextEdit.TabIndex = 13;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.autoGroupForJsonIxSameCheckSet});
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup5.Size = new System.Drawing.Size(1310, 779);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // autoGroupForJsonIxSameCheckSet
            // 
            this.autoGroupForJsonIxSameCheckSet.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem20,
            this.emptySpaceItem21,
            this.ItemForJsonFieldRailType,
            this.ItemForJsonFieldMaterial,
            this.ItemForIsCheckJsonWithAutoSplitOrder,
            this.ItemForJsonCheckPath,
            this.ItemForJsonFieldColor,
            this.ItemForSkipMapGoodCode,
            this.ItemForWccSizeConfigPath,
            this.ItemForJsonFieldHingeType,
            this.ItemForIsMapRowId,
            this.emptySpaceItem18,
            this.emptySpaceItem19,
            this.simpleSeparator20,
            this.emptySpaceItem28,
            this.simpleSeparator21,
            this.emptySpaceItem29});
            this.autoGroupForJsonIxSameCheckSet.Location = new System.Drawing.Point(0, 0);
            this.autoGroupForJsonIxSameCheckSet.Name = "autoGroupForJsonIxSameCheckSet";
            this.autoGroupForJsonIxSameCheckSet.Size = new System.Drawing.Size(1300, 769);
            this.autoGroupForJsonIxSameCheckSet.Text = "JsonIxSameCheckSet";
            // 
            // emptySpaceItem20
            // 
            this.emptySpaceItem20.AllowHotTrack = false;
            this.emptySpaceItem20.Location = new System.Drawing.Point(573, 41);
            this.emptySpaceItem20.Name = "emptySpaceItem20";
            this.emptySpaceItem20.Size = new System.Drawing.Size(13, 687);
            this.emptySpaceItem20.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem21
            // 
            this.emptySpaceItem21.AllowHotTrack = false;
            this.emptySpaceItem21.Location = new System.Drawing.Point(851, 0);
            this.emptySpaceItem21.Name = "emptySpaceItem21";
            this.emptySpaceItem21.Size = new System.Drawing.Size(427, 728);
            this.emptySpaceItem21.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForJsonFieldRailType
            // 
            this.ItemForJsonFieldRailType.Control = this.JsonFieldRailTypeTextEdit;
            this.ItemForJsonFieldRailType.Location = new System.Drawing.Point(0, 41);
            this.ItemForJsonFieldRailType.Name = "ItemForJsonFieldRailType";
            this.ItemForJsonFieldRailType.Size = new System.Drawing.Size(280, 41);
            this.ItemForJsonFieldRailType.Text = "Json Field Rail Type";
            this.ItemForJsonFieldRailType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForJsonFieldRailType.TextSize = new System.Drawing.Size(197, 14);
            // 
            // ItemForJsonFieldMaterial
            // 
            this.ItemForJsonFieldMaterial.Control = this.JsonFieldMaterialTextEdit;
            this.ItemForJsonFieldMaterial.Location = new System.Drawing.Point(0, 82);
            this.ItemForJsonFieldMaterial.Name = "ItemForJsonFieldMaterial";
            this.ItemForJsonFieldMaterial.Size = new System.Drawing.Size(280, 41);
            this.ItemForJsonFieldMaterial.Text = "Json Field Material";
            this.ItemForJsonFieldMaterial.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForJsonFieldMaterial.TextSize = new System.Drawing.Size(197, 14);
        }
        #endregion 控件初始化
    } 
}
