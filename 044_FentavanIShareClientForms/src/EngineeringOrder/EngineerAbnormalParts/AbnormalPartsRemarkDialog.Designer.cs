namespace Fentavan.iShare.Client.Forms.EngineeringOrder.EngineerAbnormalParts
{
    partial class AbnormalPartsRemarkDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ComRepairProcess = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ComProcess = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.TxtCost = new DevExpress.XtraEditors.SpinEdit();
            this.TxtAbnormalRemark = new DevExpress.XtraEditors.TextEdit();
            this.TxtResponsible = new DevExpress.XtraEditors.TextEdit();
            this.TxtStation = new DevExpress.XtraEditors.TextEdit();
            this.TxtWorkGroup = new DevExpress.XtraEditors.TextEdit();
            this.TxtSolution = new DevExpress.XtraEditors.TextEdit();
            this.IsCutting = new DevExpress.XtraEditors.CheckEdit();
            this.ComFactoryCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAbnormalRemark = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemStation = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSolution = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRepairProcess = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemResponsible = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemWorkGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemProcess = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFactoryCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemIsCutting = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComRepairProcess.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComProcess.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAbnormalRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtResponsible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtWorkGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSolution.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCutting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComFactoryCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAbnormalRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRepairProcess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemResponsible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWorkGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemProcess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFactoryCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIsCutting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(0, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(0, 0);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 7;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ComRepairProcess);
            this.layoutControl1.Controls.Add(this.ComProcess);
            this.layoutControl1.Controls.Add(this.TxtCost);
            this.layoutControl1.Controls.Add(this.TxtAbnormalRemark);
            this.layoutControl1.Controls.Add(this.TxtResponsible);
            this.layoutControl1.Controls.Add(this.TxtStation);
            this.layoutControl1.Controls.Add(this.TxtWorkGroup);
            this.layoutControl1.Controls.Add(this.TxtSolution);
            this.layoutControl1.Controls.Add(this.IsCutting);
            this.layoutControl1.Controls.Add(this.ComFactoryCode);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, 463, 650, 400);
            this.layoutControl1.Padding = new System.Windows.Forms.Padding(10);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(630, 258);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ComRepairProcess
            // 
            this.ComRepairProcess.Location = new System.Drawing.Point(22, 193);
            this.ComRepairProcess.Name = "ComRepairProcess";
            this.ComRepairProcess.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComRepairProcess.Size = new System.Drawing.Size(290, 20);
            this.ComRepairProcess.StyleController = this.layoutControl1;
            this.ComRepairProcess.TabIndex = 17;
            // 
            // ComProcess
            // 
            this.ComProcess.Location = new System.Drawing.Point(326, 111);
            this.ComProcess.Name = "ComProcess";
            this.ComProcess.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComProcess.Size = new System.Drawing.Size(282, 20);
            this.ComProcess.StyleController = this.layoutControl1;
            this.ComProcess.TabIndex = 16;
            // 
            // TxtCost
            // 
            this.TxtCost.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtCost.Location = new System.Drawing.Point(22, 111);
            this.TxtCost.Name = "TxtCost";
            this.TxtCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtCost.Size = new System.Drawing.Size(290, 20);
            this.TxtCost.StyleController = this.layoutControl1;
            this.TxtCost.TabIndex = 14;
            // 
            // TxtAbnormalRemark
            // 
            this.TxtAbnormalRemark.Location = new System.Drawing.Point(22, 29);
            this.TxtAbnormalRemark.Name = "TxtAbnormalRemark";
            this.TxtAbnormalRemark.Size = new System.Drawing.Size(290, 20);
            this.TxtAbnormalRemark.StyleController = this.layoutControl1;
            this.TxtAbnormalRemark.TabIndex = 4;
            // 
            // TxtResponsible
            // 
            this.TxtResponsible.Location = new System.Drawing.Point(326, 29);
            this.TxtResponsible.Name = "TxtResponsible";
            this.TxtResponsible.Size = new System.Drawing.Size(282, 20);
            this.TxtResponsible.StyleController = this.layoutControl1;
            this.TxtResponsible.TabIndex = 5;
            // 
            // TxtStation
            // 
            this.TxtStation.Location = new System.Drawing.Point(22, 70);
            this.TxtStation.Name = "TxtStation";
            this.TxtStation.Size = new System.Drawing.Size(290, 20);
            this.TxtStation.StyleController = this.layoutControl1;
            this.TxtStation.TabIndex = 6;
            // 
            // TxtWorkGroup
            // 
            this.TxtWorkGroup.Location = new System.Drawing.Point(326, 70);
            this.TxtWorkGroup.Name = "TxtWorkGroup";
            this.TxtWorkGroup.Size = new System.Drawing.Size(282, 20);
            this.TxtWorkGroup.StyleController = this.layoutControl1;
            this.TxtWorkGroup.TabIndex = 7;
            // 
            // TxtSolution
            // 
            this.TxtSolution.Location = new System.Drawing.Point(22, 152);
            this.TxtSolution.Name = "TxtSolution";
            this.TxtSolution.Size = new System.Drawing.Size(290, 20);
            this.TxtSolution.StyleController = this.layoutControl1;
            this.TxtSolution.TabIndex = 10;
            // 
            // IsCutting
            // 
            this.IsCutting.Location = new System.Drawing.Point(326, 193);
            this.IsCutting.Name = "IsCutting";
            this.IsCutting.Properties.Caption = "";
            this.IsCutting.Size = new System.Drawing.Size(282, 18);
            this.IsCutting.StyleController = this.layoutControl1;
            this.IsCutting.TabIndex = 11;
            this.IsCutting.CheckedChanged += new System.EventHandler(this.IsCutting_CheckedChanged);
            // 
            // ComFactoryCode
            // 
            this.ComFactoryCode.Location = new System.Drawing.Point(326, 152);
            this.ComFactoryCode.Name = "ComFactoryCode";
            this.ComFactoryCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComFactoryCode.Size = new System.Drawing.Size(282, 20);
            this.ComFactoryCode.StyleController = this.layoutControl1;
            this.ComFactoryCode.TabIndex = 18;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAbnormalRemark,
            this.itemStation,
            this.itemSolution,
            this.emptySpaceItem1,
            this.itemCost,
            this.itemRepairProcess,
            this.itemResponsible,
            this.itemWorkGroup,
            this.itemProcess,
            this.itemFactoryCode,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.itemIsCutting,
            this.emptySpaceItem5,
            this.simpleSeparator1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(630, 258);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemAbnormalRemark
            // 
            this.itemAbnormalRemark.Control = this.TxtAbnormalRemark;
            this.itemAbnormalRemark.Location = new System.Drawing.Point(10, 0);
            this.itemAbnormalRemark.Name = "itemAbnormalRemark";
            this.itemAbnormalRemark.Size = new System.Drawing.Size(294, 41);
            this.itemAbnormalRemark.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemAbnormalRemark.TextSize = new System.Drawing.Size(116, 14);
            // 
            // itemStation
            // 
            this.itemStation.Control = this.TxtStation;
            this.itemStation.Location = new System.Drawing.Point(10, 41);
            this.itemStation.Name = "itemStation";
            this.itemStation.Size = new System.Drawing.Size(294, 41);
            this.itemStation.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemStation.TextSize = new System.Drawing.Size(116, 14);
            // 
            // itemSolution
            // 
            this.itemSolution.Control = this.TxtSolution;
            this.itemSolution.Location = new System.Drawing.Point(10, 123);
            this.itemSolution.Name = "itemSolution";
            this.itemSolution.Size = new System.Drawing.Size(294, 41);
            this.itemSolution.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemSolution.TextSize = new System.Drawing.Size(116, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(10, 214);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(590, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemCost
            // 
            this.itemCost.Control = this.TxtCost;
            this.itemCost.Location = new System.Drawing.Point(10, 82);
            this.itemCost.Name = "itemCost";
            this.itemCost.Size = new System.Drawing.Size(294, 41);
            this.itemCost.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemCost.TextSize = new System.Drawing.Size(116, 14);
            // 
            // itemRepairProcess
            // 
            this.itemRepairProcess.Control = this.ComRepairProcess;
            this.itemRepairProcess.Location = new System.Drawing.Point(10, 164);
            this.itemRepairProcess.Name = "itemRepairProcess";
            this.itemRepairProcess.Size = new System.Drawing.Size(294, 50);
            this.itemRepairProcess.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemRepairProcess.TextSize = new System.Drawing.Size(116, 14);
            // 
            // itemResponsible
            // 
            this.itemResponsible.Control = this.TxtResponsible;
            this.itemResponsible.Location = new System.Drawing.Point(314, 0);
            this.itemResponsible.Name = "itemResponsible";
            this.itemResponsible.Size = new System.Drawing.Size(286, 41);
            this.itemResponsible.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemResponsible.TextSize = new System.Drawing.Size(116, 14);
            // 
            // itemWorkGroup
            // 
            this.itemWorkGroup.Control = this.TxtWorkGroup;
            this.itemWorkGroup.Location = new System.Drawing.Point(314, 41);
            this.itemWorkGroup.Name = "itemWorkGroup";
            this.itemWorkGroup.Size = new System.Drawing.Size(286, 41);
            this.itemWorkGroup.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemWorkGroup.TextSize = new System.Drawing.Size(116, 14);
            // 
            // itemProcess
            // 
            this.itemProcess.Control = this.ComProcess;
            this.itemProcess.Location = new System.Drawing.Point(314, 82);
            this.itemProcess.Name = "itemProcess";
            this.itemProcess.Size = new System.Drawing.Size(286, 41);
            this.itemProcess.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemProcess.TextSize = new System.Drawing.Size(116, 14);
            // 
            // itemFactoryCode
            // 
            this.itemFactoryCode.Control = this.ComFactoryCode;
            this.itemFactoryCode.Location = new System.Drawing.Point(314, 123);
            this.itemFactoryCode.Name = "itemFactoryCode";
            this.itemFactoryCode.Size = new System.Drawing.Size(286, 41);
            this.itemFactoryCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemFactoryCode.TextSize = new System.Drawing.Size(116, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(304, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 214);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 238);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(600, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(10, 238);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemIsCutting
            // 
            this.itemIsCutting.Control = this.IsCutting;
            this.itemIsCutting.Location = new System.Drawing.Point(314, 164);
            this.itemIsCutting.Name = "itemIsCutting";
            this.itemIsCutting.Size = new System.Drawing.Size(286, 39);
            this.itemIsCutting.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemIsCutting.TextSize = new System.Drawing.Size(116, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(314, 204);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(286, 10);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(314, 203);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(286, 1);
            // 
            // Save
            // 
            this.Save.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(160)))), ((int)(((byte)(220)))));
            this.Save.Appearance.Options.UseBackColor = true;
            this.Save.Location = new System.Drawing.Point(433, 264);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(70, 28);
            this.Save.TabIndex = 12;
            this.Save.Text = "Update";
            this.Save.Click += new System.EventHandler(this.Update_Click);
            // 
            // Cancel
            // 
            this.Cancel.Location = new System.Drawing.Point(531, 264);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(70, 28);
            this.Cancel.TabIndex = 13;
            this.Cancel.Text = "Cancel";
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // AbnormalPartsRemarkDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 304);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Cancel);
            this.Name = "AbnormalPartsRemarkDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.AbnormalPartsRemarkDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ComRepairProcess.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComProcess.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAbnormalRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtResponsible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtWorkGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSolution.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCutting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComFactoryCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAbnormalRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRepairProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemResponsible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWorkGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFactoryCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIsCutting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit TxtAbnormalRemark;
        private DevExpress.XtraEditors.TextEdit TxtResponsible;
        private DevExpress.XtraEditors.TextEdit TxtStation;
        private DevExpress.XtraEditors.TextEdit TxtWorkGroup;
        private DevExpress.XtraEditors.TextEdit TxtSolution;
        private DevExpress.XtraEditors.CheckEdit IsCutting;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton Cancel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem itemAbnormalRemark;
        private DevExpress.XtraLayout.LayoutControlItem itemResponsible;
        private DevExpress.XtraLayout.LayoutControlItem itemStation;
        private DevExpress.XtraLayout.LayoutControlItem itemWorkGroup;
        private DevExpress.XtraLayout.LayoutControlItem itemSolution;
        private DevExpress.XtraLayout.LayoutControlItem itemIsCutting;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SpinEdit TxtCost;
        private DevExpress.XtraLayout.LayoutControlItem itemCost;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ComRepairProcess;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ComProcess;
        private DevExpress.XtraLayout.LayoutControlItem itemProcess;
        private DevExpress.XtraLayout.LayoutControlItem itemRepairProcess;
        private DevExpress.XtraEditors.ComboBoxEdit ComFactoryCode;
        private DevExpress.XtraLayout.LayoutControlItem itemFactoryCode;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
    }
}
