namespace Fentavan.iShare.Client.Forms.SplitOrder.OrderAssigns
{
    partial class OrderAssignDetailDialog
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
            this.components = new System.ComponentModel.Container();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCUSTOMER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATECREATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelButtons = new DevExpress.XtraEditors.PanelControl();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNAME, this.colCUSTOMER, this.colDATECREATE });
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsBehavior.Editable = false;
            this.colNAME.FieldName = "NAME";
            this.colNAME.Name = "colNAME";
            this.colNAME.Visible = true;
            this.colNAME.VisibleIndex = 0;
            this.colCUSTOMER.FieldName = "CUSTOMER";
            this.colCUSTOMER.Name = "colCUSTOMER";
            this.colCUSTOMER.Visible = true;
            this.colCUSTOMER.VisibleIndex = 1;
            this.colDATECREATE.FieldName = "DATECREATE";
            this.colDATECREATE.Name = "colDATECREATE";
            this.colDATECREATE.Visible = true;
            this.colDATECREATE.VisibleIndex = 2;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Fentavan.iShare.Client.Forms.SplitOrder.ViewModels.ProadminViewModel);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.Save);
            this.panelButtons.Controls.Add(this.Close);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Height = 44;
            this.panelButtons.Name = "panelButtons";
            this.Save.Location = new System.Drawing.Point(460, 9);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(90, 26);
            this.Save.Text = "Save";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            this.Close.Location = new System.Drawing.Point(558, 9);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(90, 26);
            this.Close.Text = "Close";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // OrderAssignDetailDialog
            // 
            this.ClientSize = new System.Drawing.Size(660, 420);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelButtons);
            this.Name = "OrderAssignDetailDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colCUSTOMER;
        private DevExpress.XtraGrid.Columns.GridColumn colDATECREATE;
        public System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraEditors.PanelControl panelButtons;
        private DevExpress.XtraEditors.SimpleButton Save;
        private new DevExpress.XtraEditors.SimpleButton Close;
    }
}
