using DevExpress.XtraBars;
namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs
{
    partial class TrayDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtTrayCnt = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layTrayCnt = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.txtStackCnt = new DevExpress.XtraEditors.SpinEdit();
            this.layStackCnt = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtLayersCnt = new DevExpress.XtraEditors.SpinEdit();
            this.layLayersCnt = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrayCnt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layTrayCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStackCnt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layStackCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayersCnt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layLayersCnt)).BeginInit();
            this.SuspendLayout();
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(205, 183);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(73, 22);
            this.Save.TabIndex = 6;
            this.Save.Text = "Confirm";
            this.Save.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtTrayCnt);
            this.layoutControl1.Controls.Add(this.txtStackCnt);
            this.layoutControl1.Controls.Add(this.txtLayersCnt);
            this.layoutControl1.Location = new System.Drawing.Point(7, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(378, 94, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(366, 177);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtTrayCnt
            // 
            this.txtTrayCnt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTrayCnt.Location = new System.Drawing.Point(12, 31);
            this.txtTrayCnt.Name = "txtTrayCnt";
            this.txtTrayCnt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTrayCnt.Size = new System.Drawing.Size(342, 20);
            this.txtTrayCnt.StyleController = this.layoutControl1;
            this.txtTrayCnt.TabIndex = 5;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layTrayCnt,
            this.layStackCnt,
            this.layLayersCnt});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(366, 177);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 129);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(346, 28);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layTrayCnt
            // 
            this.layTrayCnt.Control = this.txtTrayCnt;
            this.layTrayCnt.Location = new System.Drawing.Point(0, 0);
            this.layTrayCnt.Name = "layTrayCnt";
            this.layTrayCnt.Size = new System.Drawing.Size(346, 43);
            this.layTrayCnt.Text = "TrayCnt";
            this.layTrayCnt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layTrayCnt.TextLocation = DevExpress.Utils.Locations.Top;
            this.layTrayCnt.TextSize = new System.Drawing.Size(75, 14);
            this.layTrayCnt.TextToControlDistance = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(284, 183);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 22);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtStackCnt
            // 
            this.txtStackCnt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtStackCnt.Location = new System.Drawing.Point(12, 74);
            this.txtStackCnt.Name = "txtStackCnt";
            this.txtStackCnt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStackCnt.Size = new System.Drawing.Size(342, 20);
            this.txtStackCnt.StyleController = this.layoutControl1;
            this.txtStackCnt.TabIndex = 5;
            // 
            // layStackCnt
            // 
            this.layStackCnt.Control = this.txtStackCnt;
            this.layStackCnt.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layStackCnt.CustomizationFormText = "TrayCnt";
            this.layStackCnt.Location = new System.Drawing.Point(0, 43);
            this.layStackCnt.Name = "layStackCnt";
            this.layStackCnt.Size = new System.Drawing.Size(346, 43);
            this.layStackCnt.Text = "StackCnt";
            this.layStackCnt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layStackCnt.TextLocation = DevExpress.Utils.Locations.Top;
            this.layStackCnt.TextSize = new System.Drawing.Size(75, 14);
            this.layStackCnt.TextToControlDistance = 5;
            // 
            // txtLayersCnt
            // 
            this.txtLayersCnt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLayersCnt.Location = new System.Drawing.Point(12, 117);
            this.txtLayersCnt.Name = "txtLayersCnt";
            this.txtLayersCnt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLayersCnt.Size = new System.Drawing.Size(342, 20);
            this.txtLayersCnt.StyleController = this.layoutControl1;
            this.txtLayersCnt.TabIndex = 5;
            // 
            // layLayersCnt
            // 
            this.layLayersCnt.Control = this.txtLayersCnt;
            this.layLayersCnt.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layLayersCnt.CustomizationFormText = "TrayCnt";
            this.layLayersCnt.Location = new System.Drawing.Point(0, 86);
            this.layLayersCnt.Name = "layLayersCnt";
            this.layLayersCnt.Size = new System.Drawing.Size(346, 43);
            this.layLayersCnt.Text = "LayersCnt";
            this.layLayersCnt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layLayersCnt.TextLocation = DevExpress.Utils.Locations.Top;
            this.layLayersCnt.TextSize = new System.Drawing.Size(75, 14);
            this.layLayersCnt.TextToControlDistance = 5;
            // 
            // TrayDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 227);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.btnCancel);
            this.Name = "TrayDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TrayDialog";
            this.Load += new System.EventHandler(this.TrayDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTrayCnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layTrayCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStackCnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layStackCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayersCnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layLayersCnt)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SpinEdit txtTrayCnt;
        private DevExpress.XtraLayout.LayoutControlItem layTrayCnt;
        private DevExpress.XtraEditors.SpinEdit txtStackCnt;
        private DevExpress.XtraEditors.SpinEdit txtLayersCnt;
        private DevExpress.XtraLayout.LayoutControlItem layStackCnt;
        private DevExpress.XtraLayout.LayoutControlItem layLayersCnt;
    }
}
