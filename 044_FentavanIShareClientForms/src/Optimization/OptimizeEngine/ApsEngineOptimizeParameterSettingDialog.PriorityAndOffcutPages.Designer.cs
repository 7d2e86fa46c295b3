namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class ApsEngineOptimizeParameterSettingDialog
    {
        private void InitializeComponentPart2()
        {
            // 
            // GroupLabTrimEdges
            // 
            this.GroupLabTrimEdges.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabTrimStage3Back,
            this.LabTrimStage3Front,
            this.emptySpaceItem4});
            this.GroupLabTrimEdges.Location = new System.Drawing.Point(0, 291);
            this.GroupLabTrimEdges.Name = "GroupLabTrimEdges";
            this.GroupLabTrimEdges.Size = new System.Drawing.Size(664, 86);
            // 
            // LabTrimStage3Back
            // 
            this.LabTrimStage3Back.Control = this.TrimStage3Back;
            this.LabTrimStage3Back.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabTrimStage3Back.CustomizationFormText = "LabTrimStage3Back";
            this.LabTrimStage3Back.Location = new System.Drawing.Point(0, 0);
            this.LabTrimStage3Back.Name = "LabTrimStage3Back";
            this.LabTrimStage3Back.Size = new System.Drawing.Size(317, 41);
            this.LabTrimStage3Back.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabTrimStage3Back.TextSize = new System.Drawing.Size(130, 14);
            // 
            // LabTrimStage3Front
            // 
            this.LabTrimStage3Front.Control = this.TrimStage3Front;
            this.LabTrimStage3Front.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabTrimStage3Front.CustomizationFormText = "LabTrimStage3Front";
            this.LabTrimStage3Front.Location = new System.Drawing.Point(327, 0);
            this.LabTrimStage3Front.Name = "LabTrimStage3Front";
            this.LabTrimStage3Front.Size = new System.Drawing.Size(313, 41);
            this.LabTrimStage3Front.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabTrimStage3Front.TextSize = new System.Drawing.Size(130, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(317, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(10, 41);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GroupLabTriming
            // 
            this.GroupLabTriming.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabTrimStage1Back,
            this.LabTrimStage2Back,
            this.LabTrimminStage1,
            this.layoutControlItem1,
            this.LabTrimStage1Front,
            this.LabTrimStage2Front,
            this.layoutControlItem3,
            this.LabTrimminStage2,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.LabReducible,
            this.emptySpaceItem9,
            this.emptySpaceItem10,
            this.emptySpaceItem16});
            this.GroupLabTriming.Location = new System.Drawing.Point(0, 109);
            this.GroupLabTriming.Name = "GroupLabTriming";
            this.GroupLabTriming.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.GroupLabTriming.Size = new System.Drawing.Size(664, 182);
            // 
            // LabTrimStage1Back
            // 
            this.LabTrimStage1Back.Control = this.TrimStage1Back;
            this.LabTrimStage1Back.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabTrimStage1Back.CustomizationFormText = "LabTrimStage1Back";
            this.LabTrimStage1Back.Location = new System.Drawing.Point(0, 0);
            this.LabTrimStage1Back.Name = "LabTrimStage1Back";
            this.LabTrimStage1Back.Size = new System.Drawing.Size(324, 41);
            this.LabTrimStage1Back.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabTrimStage1Back.TextSize = new System.Drawing.Size(130, 14);
            // 
            // LabTrimStage2Back
            // 
            this.LabTrimStage2Back.Control = this.TrimStage2Back;
            this.LabTrimStage2Back.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabTrimStage2Back.CustomizationFormText = "LabTrimStage2Back";
            this.LabTrimStage2Back.Location = new System.Drawing.Point(0, 41);
            this.LabTrimStage2Back.Name = "LabTrimStage2Back";
            this.LabTrimStage2Back.Size = new System.Drawing.Size(324, 41);
            this.LabTrimStage2Back.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabTrimStage2Back.TextSize = new System.Drawing.Size(130, 14);
            // 
            // LabTrimminStage1
            // 
            this.LabTrimminStage1.Control = this.TrimminStage1;
            this.LabTrimminStage1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabTrimminStage1.CustomizationFormText = "LabTrimminStage1";
            this.LabTrimminStage1.Location = new System.Drawing.Point(77, 82);
            this.LabTrimminStage1.Name = "LabTrimminStage1";
            this.LabTrimminStage1.Size = new System.Drawing.Size(247, 41);
            this.LabTrimminStage1.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabTrimminStage1.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.checkEdit1;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 101);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(77, 22);
            this.layoutControlItem1.Text = "layoutControlItem4";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // LabTrimStage1Front
            // 
            this.LabTrimStage1Front.Control = this.TrimStage1Front;
            this.LabTrimStage1Front.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabTrimStage1Front.CustomizationFormText = "LabTrimStage1Front";
            this.LabTrimStage1Front.Location = new System.Drawing.Point(334, 0);
            this.LabTrimStage1Front.Name = "LabTrimStage1Front";
            this.LabTrimStage1Front.Size = new System.Drawing.Size(324, 41);
            this.LabTrimStage1Front.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabTrimStage1Front.TextSize = new System.Drawing.Size(130, 14);
            // 
            // LabTrimStage2Front
            // 
            this.LabTrimStage2Front.Control = this.TrimStage2Front;
            this.LabTrimStage2Front.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabTrimStage2Front.CustomizationFormText = "LabTrimStage2Front";
            this.LabTrimStage2Front.Location = new System.Drawing.Point(334, 41);
            this.LabTrimStage2Front.Name = "LabTrimStage2Front";
            this.LabTrimStage2Front.Size = new System.Drawing.Size(324, 41);
            this.LabTrimStage2Front.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabTrimStage2Front.TextSize = new System.Drawing.Size(130, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkEdit2;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem3.Location = new System.Drawing.Point(334, 101);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(66, 22);
            this.layoutControlItem3.Text = "layoutControlItem5";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // LabTrimminStage2
            // 
            this.LabTrimminStage2.Control = this.TrimminStage2;
            this.LabTrimminStage2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabTrimminStage2.CustomizationFormText = "LabTrimminStage2";
            this.LabTrimminStage2.Location = new System.Drawing.Point(400, 82);
            this.LabTrimminStage2.Name = "LabTrimminStage2";
            this.LabTrimminStage2.Size = new System.Drawing.Size(258, 41);
            this.LabTrimminStage2.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabTrimminStage2.TextSize = new System.Drawing.Size(130, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(324, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 155);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 123);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(324, 32);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LabReducible
            // 
            this.LabReducible.Control = this.Reducible;
            this.LabReducible.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabReducible.CustomizationFormText = "LabReducible";
            this.LabReducible.Location = new System.Drawing.Point(355, 123);
            this.LabReducible.Name = "LabReducible";
            this.LabReducible.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 7);
            this.LabReducible.Size = new System.Drawing.Size(303, 32);
            this.LabReducible.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabReducible.TextSize = new System.Drawing.Size(130, 14);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(334, 82);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(66, 19);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 82);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(77, 19);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.Location = new System.Drawing.Point(334, 123);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(21, 32);
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LabPenultimateDistance
            // 
            this.LabPenultimateDistance.Control = this.PenultimateDistance;
            this.LabPenultimateDistance.Location = new System.Drawing.Point(0, 377);
            this.LabPenultimateDistance.Name = "LabPenultimateDistance";
            this.LabPenultimateDistance.Size = new System.Drawing.Size(331, 148);
            this.LabPenultimateDistance.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabPenultimateDistance.TextSize = new System.Drawing.Size(130, 14);
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.Location = new System.Drawing.Point(331, 377);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(333, 148);
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // backstageViewClientControl7
            // 
            this.backstageViewClientControl7.Controls.Add(this.dataLayoutControl8);
            this.backstageViewClientControl7.Location = new System.Drawing.Point(151, 0);
            this.backstageViewClientControl7.Name = "backstageViewClientControl7";
            this.backstageViewClientControl7.Size = new System.Drawing.Size(664, 525);
            this.backstageViewClientControl7.TabIndex = 7;
            // 
            // dataLayoutControl8
            // 
            this.dataLayoutControl8.Controls.Add(this.gridControl1);
            this.dataLayoutControl8.Controls.Add(this.PriorityBoards);
            this.dataLayoutControl8.Controls.Add(this.IsPriorityByPrice);
            this.dataLayoutControl8.Controls.Add(this.PriorityRemaining);
            this.dataLayoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl8.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl8.Name = "dataLayoutControl8";
            this.dataLayoutControl8.Root = this.layoutControlGroup7;
            this.dataLayoutControl8.Size = new System.Drawing.Size(664, 525);
            this.dataLayoutControl8.TabIndex = 2;
            this.dataLayoutControl8.Text = "dataLayoutControl8";
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.gridControl1.Location = new System.Drawing.Point(2, 26);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(660, 497);
            this.gridControl1.TabIndex = 10;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteRowToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(139, 26);
            // 
            // deleteRowToolStripMenuItem
            // 
            this.deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
            this.deleteRowToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.deleteRowToolStripMenuItem.Text = "DeleteRow";
            this.deleteRowToolStripMenuItem.Click += new System.EventHandler(this.deleteRowToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.NewItemRowText = "AddRow";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            // 
            // PriorityBoards
            // 
            this.PriorityBoards.Location = new System.Drawing.Point(77, 2);
            this.PriorityBoards.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.PriorityBoards.Name = "PriorityBoards";
            this.PriorityBoards.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PriorityBoards.Properties.Items.AddRange(new object[] {
            "禁用",
            "应用所有",
            "应用无优先级"});
            this.PriorityBoards.Size = new System.Drawing.Size(107, 20);
            this.PriorityBoards.StyleController = this.dataLayoutControl8;
            this.PriorityBoards.TabIndex = 6;
            // 
            // IsPriorityByPrice
            // 
            this.IsPriorityByPrice.Location = new System.Drawing.Point(451, 2);
            this.IsPriorityByPrice.Name = "IsPriorityByPrice";
            this.IsPriorityByPrice.Properties.Caption = "";
            this.IsPriorityByPrice.Size = new System.Drawing.Size(211, 18);
            this.IsPriorityByPrice.StyleController = this.dataLayoutControl8;
            this.IsPriorityByPrice.TabIndex = 9;
            // 
            // PriorityRemaining
            // 
            this.PriorityRemaining.Location = new System.Drawing.Point(263, 2);
            this.PriorityRemaining.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.PriorityRemaining.Name = "PriorityRemaining";
            this.PriorityRemaining.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PriorityRemaining.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Disable", "0", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Priority", "1", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Equal", "2", 2)});
            this.PriorityRemaining.Size = new System.Drawing.Size(109, 20);
            this.PriorityRemaining.StyleController = this.dataLayoutControl8;
            this.PriorityRemaining.TabIndex = 7;
            this.PriorityRemaining.SelectedIndexChanged += new System.EventHandler(this.PriorityRemaining_SelectedIndexChanged);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabPriorityBoards,
            this.LabPriorityRemaining,
            this.LabIsPriorityByPrice,
            this.layoutControlItem2});
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(664, 525);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // LabPriorityBoards
            // 
            this.LabPriorityBoards.Control = this.PriorityBoards;
            this.LabPriorityBoards.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabPriorityBoards.CustomizationFormText = "大板优先级 ";
            this.LabPriorityBoards.Location = new System.Drawing.Point(0, 0);
            this.LabPriorityBoards.Name = "LabPriorityBoards";
            this.LabPriorityBoards.Size = new System.Drawing.Size(186, 24);
            this.LabPriorityBoards.Text = "大板优先级 ";
            this.LabPriorityBoards.TextSize = new System.Drawing.Size(72, 14);
            // 
            // LabPriorityRemaining
            // 
            this.LabPriorityRemaining.Control = this.PriorityRemaining;
            this.LabPriorityRemaining.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabPriorityRemaining.CustomizationFormText = "余料优先级";
            this.LabPriorityRemaining.Location = new System.Drawing.Point(186, 0);
            this.LabPriorityRemaining.Name = "LabPriorityRemaining";
            this.LabPriorityRemaining.Size = new System.Drawing.Size(188, 24);
            this.LabPriorityRemaining.Text = "余料优先级";
            this.LabPriorityRemaining.TextSize = new System.Drawing.Size(72, 14);
            // 
            // LabIsPriorityByPrice
            // 
            this.LabIsPriorityByPrice.Control = this.IsPriorityByPrice;
            this.LabIsPriorityByPrice.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabIsPriorityByPrice.CustomizationFormText = "是否匹配价格";
            this.LabIsPriorityByPrice.Location = new System.Drawing.Point(374, 0);
            this.LabIsPriorityByPrice.Name = "LabIsPriorityByPrice";
            this.LabIsPriorityByPrice.Size = new System.Drawing.Size(290, 24);
            this.LabIsPriorityByPrice.Text = "是否匹配价格";
            this.LabIsPriorityByPrice.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(664, 501);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // backstageViewClientControl2
            // 
            this.backstageViewClientControl2.Controls.Add(this.dataLayoutControl3);
            this.backstageViewClientControl2.Location = new System.Drawing.Point(151, 0);
            this.backstageViewClientControl2.Name = "backstageViewClientControl2";
            this.backstageViewClientControl2.Size = new System.Drawing.Size(664, 525);
            this.backstageViewClientControl2.TabIndex = 2;
            // 
            // dataLayoutControl3
            // 
            this.dataLayoutControl3.Controls.Add(this.AllowRest);
            this.dataLayoutControl3.Controls.Add(this.MinLengthUsableOffcuts);
            this.dataLayoutControl3.Controls.Add(this.MinWidthUsableOffcuts);
            this.dataLayoutControl3.Controls.Add(this.MinAreaUsableOffcuts);
            this.dataLayoutControl3.Controls.Add(this.RelativePenalty);
            this.dataLayoutControl3.Controls.Add(this.RelativeBonus);
            this.dataLayoutControl3.Controls.Add(this.AbsolutePenalty);
            this.dataLayoutControl3.Controls.Add(this.AbsoluteBonus);
            this.dataLayoutControl3.Controls.Add(this.RemainingPrefix);
            this.dataLayoutControl3.Controls.Add(this.RemainingAttribute);
            this.dataLayoutControl3.DataSource = this.bindingSource1;
            this.dataLayoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl3.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl3.Name = "dataLayoutControl3";
            this.dataLayoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2892, 386, 650, 400);
            this.dataLayoutControl3.Root = this.layoutControlGroup2;
            this.dataLayoutControl3.Size = new System.Drawing.Size(664, 525);
            this.dataLayoutControl3.TabIndex = 0;
            this.dataLayoutControl3.Text = "dataLayoutControl3";
            // 
            // AllowRest
            // 
            this.AllowRest.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "AllowRest", true));
            this.AllowRest.Location = new System.Drawing.Point(204, 35);
            this.AllowRest.Name = "AllowRest";
            this.AllowRest.Properties.Caption = "";
            this.AllowRest.Size = new System.Drawing.Size(446, 18);
            this.AllowRest.StyleController = this.dataLayoutControl3;
            this.AllowRest.TabIndex = 39;
            // 
            // MinLengthUsableOffcuts
            // 
            this.MinLengthUsableOffcuts.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MinLength", true));
            this.MinLengthUsableOffcuts.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MinLengthUsableOffcuts.Location = new System.Drawing.Point(14, 79);
            this.MinLengthUsableOffcuts.Name = "MinLengthUsableOffcuts";
            this.MinLengthUsableOffcuts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MinLengthUsableOffcuts.Size = new System.Drawing.Size(187, 20);
            this.MinLengthUsableOffcuts.StyleController = this.dataLayoutControl3;
            this.MinLengthUsableOffcuts.TabIndex = 18;
            // 
            // MinWidthUsableOffcuts
            // 
            this.MinWidthUsableOffcuts.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MinWidth", true));
            this.MinWidthUsableOffcuts.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MinWidthUsableOffcuts.Location = new System.Drawing.Point(215, 79);
            this.MinWidthUsableOffcuts.Name = "MinWidthUsableOffcuts";
            this.MinWidthUsableOffcuts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MinWidthUsableOffcuts.Size = new System.Drawing.Size(227, 20);
            this.MinWidthUsableOffcuts.StyleController = this.dataLayoutControl3;
            this.MinWidthUsableOffcuts.TabIndex = 19;
            // 
            // MinAreaUsableOffcuts
            // 
            this.MinAreaUsableOffcuts.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MinSurface", true));
            this.MinAreaUsableOffcuts.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MinAreaUsableOffcuts.Location = new System.Drawing.Point(456, 79);
            this.MinAreaUsableOffcuts.Name = "MinAreaUsableOffcuts";
            this.MinAreaUsableOffcuts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MinAreaUsableOffcuts.Size = new System.Drawing.Size(194, 20);
            this.MinAreaUsableOffcuts.StyleController = this.dataLayoutControl3;
            this.MinAreaUsableOffcuts.TabIndex = 20;
            // 
            // RelativePenalty
            // 
            this.RelativePenalty.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "RelativePenalty", true));
            this.RelativePenalty.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RelativePenalty.Location = new System.Drawing.Point(14, 231);
            this.RelativePenalty.Name = "RelativePenalty";
            this.RelativePenalty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RelativePenalty.Size = new System.Drawing.Size(636, 20);
            this.RelativePenalty.StyleController = this.dataLayoutControl3;
            this.RelativePenalty.TabIndex = 44;
            // 
            // RelativeBonus
            // 
            this.RelativeBonus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "RelativeBonus", true));
            this.RelativeBonus.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RelativeBonus.Location = new System.Drawing.Point(14, 313);
            this.RelativeBonus.Name = "RelativeBonus";
            this.RelativeBonus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RelativeBonus.Size = new System.Drawing.Size(636, 20);
            this.RelativeBonus.StyleController = this.dataLayoutControl3;
            this.RelativeBonus.TabIndex = 42;
            // 
            // AbsolutePenalty
            // 
            this.AbsolutePenalty.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "AbsolutePenalty", true));
            this.AbsolutePenalty.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AbsolutePenalty.Location = new System.Drawing.Point(14, 272);
            this.AbsolutePenalty.Name = "AbsolutePenalty";
            this.AbsolutePenalty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AbsolutePenalty.Size = new System.Drawing.Size(636, 20);
            this.AbsolutePenalty.StyleController = this.dataLayoutControl3;
            this.AbsolutePenalty.TabIndex = 66;
            // 
            // AbsoluteBonus
            // 
            this.AbsoluteBonus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "AbsoluteBonus", true));
            this.AbsoluteBonus.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AbsoluteBonus.Location = new System.Drawing.Point(14, 354);
            this.AbsoluteBonus.Name = "AbsoluteBonus";
            this.AbsoluteBonus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AbsoluteBonus.Size = new System.Drawing.Size(636, 20);
            this.AbsoluteBonus.StyleController = this.dataLayoutControl3;
            this.AbsoluteBonus.TabIndex = 43;
            // 
            // RemainingPrefix
            // 
            this.RemainingPrefix.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "RemainingPrefix", true));
            this.RemainingPrefix.Location = new System.Drawing.Point(215, 120);
            this.RemainingPrefix.Name = "RemainingPrefix";
            this.RemainingPrefix.Size = new System.Drawing.Size(227, 20);
            this.RemainingPrefix.StyleController = this.dataLayoutControl3;
            this.RemainingPrefix.TabIndex = 60;
            // 
            // RemainingAttribute
            // 
            this.RemainingAttribute.EditValue = "OptimizeNameAndSerialNumber";
            this.RemainingAttribute.Location = new System.Drawing.Point(456, 120);
            this.RemainingAttribute.Name = "RemainingAttribute";
            this.RemainingAttribute.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RemainingAttribute.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("OptimizeNameAndSerialNumber", "OptimizeNameAndSerialNumber", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("MaterialCodeAndSerialNumber", "MaterialCodeAndSerialNumber", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("PlateCodeAndSerialNumber", "PlateCodeAndSerialNumber", 2)});
            this.RemainingAttribute.Size = new System.Drawing.Size(194, 20);
            this.RemainingAttribute.StyleController = this.dataLayoutControl3;
            this.RemainingAttribute.TabIndex = 61;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GroupChkIsSurplusMaterial});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(664, 525);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // GroupChkIsSurplusMaterial
            // 
            this.GroupChkIsSurplusMaterial.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabAllowRest,
            this.LabMinLengthUsableOffcuts,
            this.LabMinWidthUsableOffcuts,
            this.LabMinAreaUsableOffcuts,
            this.LabRemainingPrefix,
            this.LabRemainingAttribute,
            this.emptySpaceItem26,
            this.GroupRemainingNameSetting,
            this.emptySpaceItem11,
            this.LabRelativePenalty,
            this.LabAbsolutePenalty,
            this.LabRelativeBonus,
            this.LabAbsoluteBonus,
            this.emptySpaceItem5,
            this.emptySpaceItem7,
            this.emptySpaceItem13});
            this.GroupChkIsSurplusMaterial.Location = new System.Drawing.Point(0, 0);
            this.GroupChkIsSurplusMaterial.Name = "GroupChkIsSurplusMaterial";
            this.GroupChkIsSurplusMaterial.Size = new System.Drawing.Size(664, 525);
            // 
            // LabAllowRest
            // 
            this.LabAllowRest.Control = this.AllowRest;
            this.LabAllowRest.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabAllowRest.CustomizationFormText = "LabAllowRest";
            this.LabAllowRest.Location = new System.Drawing.Point(0, 0);
            this.LabAllowRest.Name = "LabAllowRest";
            this.LabAllowRest.Size = new System.Drawing.Size(640, 27);
            this.LabAllowRest.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabAllowRest.TextSize = new System.Drawing.Size(187, 14);
            // 
            // LabMinLengthUsableOffcuts
            // 
            this.LabMinLengthUsableOffcuts.Control = this.MinLengthUsableOffcuts;
            this.LabMinLengthUsableOffcuts.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabMinLengthUsableOffcuts.CustomizationFormText = "Length";
            this.LabMinLengthUsableOffcuts.Location = new System.Drawing.Point(0, 27);
            this.LabMinLengthUsableOffcuts.Name = "LabMinLengthUsableOffcuts";
            this.LabMinLengthUsableOffcuts.Size = new System.Drawing.Size(191, 41);
            this.LabMinLengthUsableOffcuts.Text = "Length";
            this.LabMinLengthUsableOffcuts.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabMinLengthUsableOffcuts.TextSize = new System.Drawing.Size(187, 14);
            // 
            // LabMinWidthUsableOffcuts
            // 
            this.LabMinWidthUsableOffcuts.Control = this.MinWidthUsableOffcuts;
            this.LabMinWidthUsableOffcuts.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabMinWidthUsableOffcuts.CustomizationFormText = "Width";
            this.LabMinWidthUsableOffcuts.Location = new System.Drawing.Point(201, 27);
            this.LabMinWidthUsableOffcuts.Name = "LabMinWidthUsableOffcuts";
            this.LabMinWidthUsableOffcuts.Size = new System.Drawing.Size(231, 41);
            this.LabMinWidthUsableOffcuts.Text = "Width";
            this.LabMinWidthUsableOffcuts.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabMinWidthUsableOffcuts.TextSize = new System.Drawing.Size(187, 14);
            // 
            // LabMinAreaUsableOffcuts
            // 
            this.LabMinAreaUsableOffcuts.Control = this.MinAreaUsableOffcuts;
            this.LabMinAreaUsableOffcuts.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabMinAreaUsableOffcuts.CustomizationFormText = "Area";
            this.LabMinAreaUsableOffcuts.Location = new System.Drawing.Point(442, 27);
            this.LabMinAreaUsableOffcuts.Name = "LabMinAreaUsableOffcuts";
            this.LabMinAreaUsableOffcuts.Size = new System.Drawing.Size(198, 41);
            this.LabMinAreaUsableOffcuts.Text = "Area";
            this.LabMinAreaUsableOffcuts.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabMinAreaUsableOffcuts.TextSize = new System.Drawing.Size(187, 14);
            // 
            // LabRemainingPrefix
            // 
            this.LabRemainingPrefix.Control = this.RemainingPrefix;
            this.LabRemainingPrefix.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabRemainingPrefix.CustomizationFormText = "LabRemainingPrefix";
            this.LabRemainingPrefix.Location = new System.Drawing.Point(201, 68);
            this.LabRemainingPrefix.Name = "LabRemainingPrefix";
            this.LabRemainingPrefix.Size = new System.Drawing.Size(231, 41);
            this.LabRemainingPrefix.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabRemainingPrefix.TextSize = new System.Drawing.Size(187, 14);
            // 
            // LabRemainingAttribute
            // 
            this.LabRemainingAttribute.Control = this.RemainingAttribute;
            this.LabRemainingAttribute.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabRemainingAttribute.CustomizationFormText = "LabRemainingAttribute";
            this.LabRemainingAttribute.Location = new System.Drawing.Point(442, 68);
            this.LabRemainingAttribute.Name = "LabRemainingAttribute";
            this.LabRemainingAttribute.Size = new System.Drawing.Size(198, 41);
            this.LabRemainingAttribute.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabRemainingAttribute.TextSize = new System.Drawing.Size(187, 14);
            // 
            // emptySpaceItem26
            // 
            this.emptySpaceItem26.AllowHotTrack = false;
            this.emptySpaceItem26.Location = new System.Drawing.Point(0, 109);
            this.emptySpaceItem26.Name = "emptySpaceItem26";
            this.emptySpaceItem26.Size = new System.Drawing.Size(640, 70);
            this.emptySpaceItem26.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GroupRemainingNameSetting
            // 
            this.GroupRemainingNameSetting.AllowHotTrack = false;
            this.GroupRemainingNameSetting.Location = new System.Drawing.Point(0, 91);
            this.GroupRemainingNameSetting.Name = "GroupRemainingNameSetting";
            this.GroupRemainingNameSetting.Size = new System.Drawing.Size(191, 18);
            this.GroupRemainingNameSetting.TextSize = new System.Drawing.Size(187, 14);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 343);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(640, 137);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LabRelativePenalty
            // 
            this.LabRelativePenalty.Control = this.RelativePenalty;
            this.LabRelativePenalty.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabRelativePenalty.CustomizationFormText = "LabRelativePenalty";
            this.LabRelativePenalty.Location = new System.Drawing.Point(0, 179);
            this.LabRelativePenalty.Name = "LabRelativePenalty";
            this.LabRelativePenalty.Size = new System.Drawing.Size(640, 41);
            this.LabRelativePenalty.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabRelativePenalty.TextSize = new System.Drawing.Size(187, 14);
            this.LabRelativePenalty.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LabAbsolutePenalty
            // 
            this.LabAbsolutePenalty.Control = this.AbsolutePenalty;
            this.LabAbsolutePenalty.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabAbsolutePenalty.CustomizationFormText = "LabAbsolutePenalty";
            this.LabAbsolutePenalty.Location = new System.Drawing.Point(0, 220);
            this.LabAbsolutePenalty.Name = "LabAbsolutePenalty";
            this.LabAbsolutePenalty.Size = new System.Drawing.Size(640, 41);
            this.LabAbsolutePenalty.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabAbsolutePenalty.TextSize = new System.Drawing.Size(187, 14);
            this.LabAbsolutePenalty.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LabRelativeBonus
            // 
            this.LabRelativeBonus.Control = this.RelativeBonus;
            this.LabRelativeBonus.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabRelativeBonus.CustomizationFormText = "LabRelativeBonus";
            this.LabRelativeBonus.Location = new System.Drawing.Point(0, 261);
            this.LabRelativeBonus.Name = "LabRelativeBonus";
            this.LabRelativeBonus.Size = new System.Drawing.Size(640, 41);
            this.LabRelativeBonus.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabRelativeBonus.TextSize = new System.Drawing.Size(187, 14);
            this.LabRelativeBonus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LabAbsoluteBonus
            // 
            this.LabAbsoluteBonus.Control = this.AbsoluteBonus;
            this.LabAbsoluteBonus.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabAbsoluteBonus.CustomizationFormText = "LabAbsoluteBonus";
            this.LabAbsoluteBonus.Location = new System.Drawing.Point(0, 302);
            this.LabAbsoluteBonus.Name = "LabAbsoluteBonus";
            this.LabAbsoluteBonus.Size = new System.Drawing.Size(640, 41);
            this.LabAbsoluteBonus.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabAbsoluteBonus.TextSize = new System.Drawing.Size(187, 14);
            this.LabAbsoluteBonus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(191, 27);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 82);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(432, 27);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(10, 82);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(0, 68);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(191, 23);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // backstageViewClientControl3
            // 
            this.backstageViewClientControl3.Controls.Add(this.dataLayoutControl4);
            this.backstageViewClientControl3.Location = new System.Drawing.Point(151, 0);
            this.backstageViewClientControl3.Name = "backstageViewClientControl3";
            this.backstageViewClientControl3.Size = new System.Drawing.Size(664, 525);
            this.backstageViewClientControl3.TabIndex = 3;
            // 
            // dataLayoutControl4
            // 
            this.dataLayoutControl4.Controls.Add(this.PartDefinesStrip);
            this.dataLayoutControl4.Controls.Add(this.Stage3Type);
            this.dataLayoutControl4.Controls.Add(this.Maxstages);
            this.dataLayoutControl4.Controls.Add(this.AllowHeadcut);
            this.dataLayoutControl4.Controls.Add(this.MaxNumHeadSections);
            this.dataLayoutControl4.Controls.Add(this.MinHeadSize);
            this.dataLayoutControl4.Controls.Add(this.MinMainSize);
            this.dataLayoutControl4.Controls.Add(this.MinMainSizeWithoutWaste);
            this.dataLayoutControl4.Controls.Add(this.BoardOrientation);
            this.dataLayoutControl4.Controls.Add(this.TruncatedTrimming);
            this.dataLayoutControl4.DataSource = this.bindingSource1;
            this.dataLayoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl4.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl4.Name = "dataLayoutControl4";
            this.dataLayoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2902, 517, 650, 400);
            this.dataLayoutControl4.Root = this.layoutControlGroup3;
            this.dataLayoutControl4.Size = new System.Drawing.Size(664, 525);
            this.dataLayoutControl4.TabIndex = 0;
            this.dataLayoutControl4.Text = "dataLayoutControl4";
            // 
            // PartDefinesStrip
            // 
            this.PartDefinesStrip.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PartDefinesStrip", true));
            this.PartDefinesStrip.Location = new System.Drawing.Point(179, 207);
            this.PartDefinesStrip.Name = "PartDefinesStrip";
            this.PartDefinesStrip.Properties.Caption = "";
            this.PartDefinesStrip.Size = new System.Drawing.Size(119, 18);
            this.PartDefinesStrip.StyleController = this.dataLayoutControl4;
            this.PartDefinesStrip.TabIndex = 59;
            // 
            // Stage3Type
            // 
            this.Stage3Type.EditValue = "different";
            this.Stage3Type.Location = new System.Drawing.Point(302, 221);
            this.Stage3Type.Name = "Stage3Type";
            this.Stage3Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Stage3Type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("recut", "recut", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("identical", "identical", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("different", "different", 2)});
            this.Stage3Type.Size = new System.Drawing.Size(348, 20);
            this.Stage3Type.StyleController = this.dataLayoutControl4;
            this.Stage3Type.TabIndex = 58;
            this.Stage3Type.SelectedIndexChanged += new System.EventHandler(this.Stage3Type_SelectedIndexChanged);
        }
    }
}
