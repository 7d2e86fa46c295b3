namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders
{
    partial class AuditOrderForPackageDialog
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
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.OrderItemDetailForPackageGrid = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.OrderItemDetailForPackageGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(468, 335);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(95, 24);
            this.Save.TabIndex = 9;
            this.Save.Text = "确定";
            this.Save.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(601, 335);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 24);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // OrderItemDetailForPackageGrid
            // 
            this.OrderItemDetailForPackageGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.OrderItemDetailForPackageGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.OrderItemDetailForPackageGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.OrderItemDetailForPackageGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.OrderItemDetailForPackageGrid.EmbeddedNavigator.Buttons.First.Visible = false;
            this.OrderItemDetailForPackageGrid.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.OrderItemDetailForPackageGrid.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.OrderItemDetailForPackageGrid.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.OrderItemDetailForPackageGrid.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.OrderItemDetailForPackageGrid.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.OrderItemDetailForPackageGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.OrderItemDetailForPackageGrid.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "", "FirstPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.OrderItemDetailForPackageGrid.Location = new System.Drawing.Point(15, 12);
            this.OrderItemDetailForPackageGrid.MainView = this.gridView;
            this.OrderItemDetailForPackageGrid.Name = "OrderItemDetailForPackageGrid";
            this.OrderItemDetailForPackageGrid.Size = new System.Drawing.Size(676, 297);
            this.OrderItemDetailForPackageGrid.TabIndex = 11;
            this.OrderItemDetailForPackageGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.DetailHeight = 408;
            this.gridView.GridControl = this.OrderItemDetailForPackageGrid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.DataSourceChanged += new System.EventHandler(this.gridView_DataSourceChanged);
            // 
            // AuditOrderForPackageDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 371);
            this.Controls.Add(this.OrderItemDetailForPackageGrid);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.Save);
            this.Name = "AuditOrderForPackageDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AuditOrderForPackage";
            this.Load += new System.EventHandler(this.AuditOrderRemarkDialog_Load_1);
            ((System.ComponentModel.ISupportInitialize)(this.OrderItemDetailForPackageGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.GridControl OrderItemDetailForPackageGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    }
}
