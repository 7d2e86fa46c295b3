using DevExpress.XtraLayout;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
    partial class Hole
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            SizeLab = new DevExpress.XtraLayout.SimpleLabelItem();
            Prfid4Lab = new DevExpress.XtraLayout.SimpleLabelItem();
            CncBarcode1Lable = new DevExpress.XtraLayout.SimpleLabelItem();
            SpecialProcessLab = new DevExpress.XtraLayout.SimpleLabelItem();
            PlanNoLab = new DevExpress.XtraLayout.SimpleLabelItem();
            Prfid1Lab = new DevExpress.XtraLayout.SimpleLabelItem();
            DetailNameLab = new DevExpress.XtraLayout.SimpleLabelItem();
            LableMatgrid = new DevExpress.XtraLayout.SimpleLabelItem();
            MatnameLab = new DevExpress.XtraLayout.SimpleLabelItem();
            Prfid3Lab = new DevExpress.XtraLayout.SimpleLabelItem();
            Prfid2Lab = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SizeLab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Prfid4Lab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CncBarcode1Lable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SpecialProcessLab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PlanNoLab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Prfid1Lab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DetailNameLab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LableMatgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(MatnameLab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Prfid3Lab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Prfid2Lab)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(pictureEdit1);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2545, 489, 650, 400);
            layoutControl2.Root = layoutControlGroup2;
            layoutControl2.Size = new System.Drawing.Size(1119, 503);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // pictureEdit1
            // 
            pictureEdit1.Location = new System.Drawing.Point(12, 66);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.AllowFocused = false;
            pictureEdit1.Properties.AllowScrollViaMouseDrag = true;
            pictureEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 36F);
            pictureEdit1.Properties.Appearance.Options.UseFont = true;
            pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit1.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.True;
            pictureEdit1.Properties.ShowMenu = false;
            pictureEdit1.Properties.ShowScrollBars = true;
            pictureEdit1.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            pictureEdit1.Properties.ZoomingOperationMode = DevExpress.XtraEditors.Repository.ZoomingOperationMode.MouseWheel;
            pictureEdit1.Properties.MouseWheel += pictureEdit1_Properties_MouseWheel;
            pictureEdit1.Size = new System.Drawing.Size(1095, 425);
            pictureEdit1.StyleController = layoutControl2;
            pictureEdit1.TabIndex = 6;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, SizeLab, Prfid4Lab, CncBarcode1Lable, SpecialProcessLab, PlanNoLab, Prfid1Lab, DetailNameLab, LableMatgrid, MatnameLab, Prfid3Lab, Prfid2Lab });
            layoutControlGroup2.Name = "Root";
            layoutControlGroup2.Size = new System.Drawing.Size(1119, 503);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = pictureEdit1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 54);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(1099, 429);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // SizeLab
            // 
            SizeLab.AllowHotTrack = false;
            SizeLab.Location = new System.Drawing.Point(811, 18);
            SizeLab.Name = "SizeLab";
            SizeLab.Size = new System.Drawing.Size(288, 18);
            SizeLab.TextSize = new System.Drawing.Size(127, 14);
            // 
            // Prfid4Lab
            // 
            Prfid4Lab.AllowHotTrack = false;
            Prfid4Lab.Location = new System.Drawing.Point(811, 36);
            Prfid4Lab.Name = "Prfid4Lab";
            Prfid4Lab.Size = new System.Drawing.Size(288, 18);
            Prfid4Lab.TextSize = new System.Drawing.Size(127, 14);
            // 
            // CncBarcode1Lable
            // 
            CncBarcode1Lable.AllowHotTrack = false;
            CncBarcode1Lable.Location = new System.Drawing.Point(0, 0);
            CncBarcode1Lable.Name = "CncBarcode1Lable";
            CncBarcode1Lable.Size = new System.Drawing.Size(272, 18);
            CncBarcode1Lable.TextSize = new System.Drawing.Size(127, 14);
            // 
            // SpecialProcessLab
            // 
            SpecialProcessLab.AllowHotTrack = false;
            SpecialProcessLab.Location = new System.Drawing.Point(272, 0);
            SpecialProcessLab.Name = "SpecialProcessLab";
            SpecialProcessLab.Size = new System.Drawing.Size(269, 18);
            SpecialProcessLab.TextSize = new System.Drawing.Size(127, 14);
            // 
            // PlanNoLab
            // 
            PlanNoLab.AllowHotTrack = false;
            PlanNoLab.Location = new System.Drawing.Point(0, 18);
            PlanNoLab.Name = "PlanNoLab";
            PlanNoLab.Size = new System.Drawing.Size(272, 18);
            PlanNoLab.TextSize = new System.Drawing.Size(127, 14);
            // 
            // Prfid1Lab
            // 
            Prfid1Lab.AllowHotTrack = false;
            Prfid1Lab.Location = new System.Drawing.Point(0, 36);
            Prfid1Lab.Name = "Prfid1Lab";
            Prfid1Lab.Size = new System.Drawing.Size(272, 18);
            Prfid1Lab.TextSize = new System.Drawing.Size(127, 14);
            // 
            // DetailNameLab
            // 
            DetailNameLab.AllowHotTrack = false;
            DetailNameLab.Location = new System.Drawing.Point(272, 18);
            DetailNameLab.Name = "DetailNameLab";
            DetailNameLab.Size = new System.Drawing.Size(269, 18);
            DetailNameLab.TextSize = new System.Drawing.Size(127, 14);
            // 
            // LableMatgrid
            // 
            LableMatgrid.AllowHotTrack = false;
            LableMatgrid.CustomizationFormText = "LabelMatgrid";
            LableMatgrid.Location = new System.Drawing.Point(541, 0);
            LableMatgrid.Name = "LableMatgrid";
            LableMatgrid.Size = new System.Drawing.Size(558, 18);
            LableMatgrid.Text = "LabelMatgrid";
            LableMatgrid.TextSize = new System.Drawing.Size(127, 14);
            // 
            // MatnameLab
            // 
            MatnameLab.AllowHotTrack = false;
            MatnameLab.Location = new System.Drawing.Point(541, 18);
            MatnameLab.Name = "MatnameLab";
            MatnameLab.Size = new System.Drawing.Size(270, 18);
            MatnameLab.TextSize = new System.Drawing.Size(127, 14);
            // 
            // Prfid3Lab
            // 
            Prfid3Lab.AllowHotTrack = false;
            Prfid3Lab.Location = new System.Drawing.Point(541, 36);
            Prfid3Lab.Name = "Prfid3Lab";
            Prfid3Lab.Size = new System.Drawing.Size(270, 18);
            Prfid3Lab.TextSize = new System.Drawing.Size(127, 14);
            // 
            // Prfid2Lab
            // 
            Prfid2Lab.AllowHotTrack = false;
            Prfid2Lab.Location = new System.Drawing.Point(272, 36);
            Prfid2Lab.Name = "Prfid2Lab";
            Prfid2Lab.Size = new System.Drawing.Size(269, 18);
            Prfid2Lab.TextSize = new System.Drawing.Size(127, 14);
            // 
            // Hole
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1119, 503);
            Controls.Add(layoutControl2);
            Name = "Hole";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "HoleBitmap";
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SizeLab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Prfid4Lab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CncBarcode1Lable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SpecialProcessLab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PlanNoLab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Prfid1Lab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DetailNameLab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LableMatgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(MatnameLab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Prfid3Lab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Prfid2Lab)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private SimpleLabelItem PlanNoLab;
        private SimpleLabelItem DetailNameLab;
        private SimpleLabelItem MatnameLab;
        private SimpleLabelItem SizeLab;
        private SimpleLabelItem Prfid1Lab;
        private SimpleLabelItem Prfid2Lab;
        private SimpleLabelItem Prfid3Lab;
        private SimpleLabelItem Prfid4Lab;
        private SimpleLabelItem CncBarcode1Lable;
        private SimpleLabelItem SpecialProcessLab;
        private SimpleLabelItem LableMatgrid;
    }
}
