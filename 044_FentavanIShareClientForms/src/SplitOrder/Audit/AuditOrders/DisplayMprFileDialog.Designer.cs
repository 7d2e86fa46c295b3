namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders
{
    partial class DisplayMprFileDialog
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
            if (disposing && components != null)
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
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            pictureEditCNCBarcode1 = new DevExpress.XtraEditors.PictureEdit();
            pictureEditCNCBarcode2 = new DevExpress.XtraEditors.PictureEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemCNCBarcode1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemCNCBarcode2 = new DevExpress.XtraLayout.LayoutControlItem();
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureEditCNCBarcode1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEditCNCBarcode2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemCNCBarcode1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemCNCBarcode2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(pictureEditCNCBarcode1);
            dataLayoutControl1.Controls.Add(pictureEditCNCBarcode2);
            dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Right;
            dataLayoutControl1.Location = new System.Drawing.Point(554, 0);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(713, 217, 650, 400);
            dataLayoutControl1.Root = layoutControlGroup1;
            dataLayoutControl1.Size = new System.Drawing.Size(973, 878);
            dataLayoutControl1.TabIndex = 0;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // pictureEditCNCBarcode1
            // 
            pictureEditCNCBarcode1.Location = new System.Drawing.Point(2, 19);
            pictureEditCNCBarcode1.Name = "pictureEditCNCBarcode1";
            pictureEditCNCBarcode1.Properties.AllowFocused = false;
            pictureEditCNCBarcode1.Properties.AllowScrollViaMouseDrag = true;
            pictureEditCNCBarcode1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEditCNCBarcode1.Properties.ShowMenu = false;
            pictureEditCNCBarcode1.Properties.ShowScrollBars = true;
            pictureEditCNCBarcode1.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            pictureEditCNCBarcode1.Properties.ZoomingOperationMode = DevExpress.XtraEditors.Repository.ZoomingOperationMode.MouseWheel;
            pictureEditCNCBarcode1.Properties.MouseMove += pictureEditCNCBarcode1_Properties_MouseMove;
            pictureEditCNCBarcode1.Size = new System.Drawing.Size(969, 430);
            pictureEditCNCBarcode1.StyleController = dataLayoutControl1;
            pictureEditCNCBarcode1.TabIndex = 4;
            // 
            // pictureEditCNCBarcode2
            // 
            pictureEditCNCBarcode2.Location = new System.Drawing.Point(2, 470);
            pictureEditCNCBarcode2.Name = "pictureEditCNCBarcode2";
            pictureEditCNCBarcode2.Properties.AllowFocused = false;
            pictureEditCNCBarcode2.Properties.AllowScrollViaMouseDrag = true;
            pictureEditCNCBarcode2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEditCNCBarcode2.Properties.ShowMenu = false;
            pictureEditCNCBarcode2.Properties.ShowScrollBars = true;
            pictureEditCNCBarcode2.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            pictureEditCNCBarcode2.Properties.ZoomingOperationMode = DevExpress.XtraEditors.Repository.ZoomingOperationMode.MouseWheel;
            pictureEditCNCBarcode2.Properties.MouseWheel += pictureEditCNCBarcode2_Properties_MouseWheel;
            pictureEditCNCBarcode2.Size = new System.Drawing.Size(969, 406);
            pictureEditCNCBarcode2.StyleController = dataLayoutControl1;
            pictureEditCNCBarcode2.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemCNCBarcode1, layoutControlItemCNCBarcode2 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(973, 878);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemCNCBarcode1
            // 
            layoutControlItemCNCBarcode1.Control = pictureEditCNCBarcode1;
            layoutControlItemCNCBarcode1.Location = new System.Drawing.Point(0, 0);
            layoutControlItemCNCBarcode1.Name = "layoutControlItemCNCBarcode1";
            layoutControlItemCNCBarcode1.Size = new System.Drawing.Size(973, 451);
            layoutControlItemCNCBarcode1.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItemCNCBarcode1.TextSize = new System.Drawing.Size(171, 14);
            // 
            // layoutControlItemCNCBarcode2
            // 
            layoutControlItemCNCBarcode2.Control = pictureEditCNCBarcode2;
            layoutControlItemCNCBarcode2.Location = new System.Drawing.Point(0, 451);
            layoutControlItemCNCBarcode2.Name = "layoutControlItemCNCBarcode2";
            layoutControlItemCNCBarcode2.Size = new System.Drawing.Size(973, 427);
            layoutControlItemCNCBarcode2.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItemCNCBarcode2.TextSize = new System.Drawing.Size(171, 14);
            // 
            // gridControl
            // 
            gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl.Location = new System.Drawing.Point(0, 0);
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.Size = new System.Drawing.Size(554, 878);
            gridControl.TabIndex = 1;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.DetailHeight = 377;
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.FocusedRowChanged += gridView_FocusedRowChanged;
            gridView.DataSourceChanged += gridView_DataSourceChanged;
            // 
            // DisplayMprFileDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1527, 878);
            Controls.Add(gridControl);
            Controls.Add(dataLayoutControl1);
            Name = "DisplayMprFileDialog";
            Text = "DisplayMprFileDialog";
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureEditCNCBarcode1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEditCNCBarcode2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemCNCBarcode1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemCNCBarcode2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEditCNCBarcode1;
        private DevExpress.XtraEditors.PictureEdit pictureEditCNCBarcode2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCNCBarcode1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCNCBarcode2;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    }
}
