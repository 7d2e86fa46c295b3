using DevExpress.XtraEditors;
using System;
using System.ComponentModel;

namespace Fentavan.iShare.Client.Forms.WorkShop.SawTrackings
{
    partial class SawTrackingView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnSettings;
        private System.Windows.Forms.DataGridView gvFeedback;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Program;
        private System.Windows.Forms.DataGridViewTextBoxColumn Info3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Info2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Size;
        private System.Windows.Forms.DataGridViewTextBoxColumn DetailName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Upi;
        private System.Windows.Forms.DataGridViewTextBoxColumn UpdateTime;
        private DevExpress.XtraBars.BarButtonItem btnStart;
        private DevExpress.XtraBars.BarButtonItem btnStop;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private System.Windows.Forms.Timer timeFeedback;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SawTrackingView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnStart = new DevExpress.XtraBars.BarButtonItem();
            this.btnStop = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gvFeedback = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Program = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Info3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Info2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DetailName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Upi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpdateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timeFeedback = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFeedback)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnSettings,
            this.btnStart,
            this.btnStop});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 4;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(150, 31);
            // 
            // btnSettings
            // 
            this.btnSettings.Caption = "设置";
            this.btnSettings.Id = 1;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSettings_ItemClick);
            // 
            // btnStart
            // 
            this.btnStart.Caption = "开始";
            this.btnStart.Enabled = false;
            this.btnStart.Id = 2;
            this.btnStart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStart.ImageOptions.Image")));
            this.btnStart.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnStart.ImageOptions.LargeImage")));
            this.btnStart.Name = "btnStart";
            this.btnStart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStart_ItemClick);
            // 
            // btnStop
            // 
            this.btnStop.Caption = "停止";
            this.btnStop.Enabled = false;
            this.btnStop.Id = 3;
            this.btnStop.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStop.ImageOptions.Image")));
            this.btnStop.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnStop.ImageOptions.LargeImage")));
            this.btnStop.Name = "btnStop";
            this.btnStop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStop_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSettings);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnStart);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnStop);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // gvFeedback
            // 
            this.gvFeedback.AllowUserToAddRows = false;
            this.gvFeedback.AllowUserToDeleteRows = false;
            this.gvFeedback.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvFeedback.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gvFeedback.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvFeedback.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Program,
            this.Info3,
            this.Info2,
            this.Size,
            this.DetailName,
            this.Cnt,
            this.Upi,
            this.UpdateTime});
            this.gvFeedback.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvFeedback.Font = new System.Drawing.Font("宋体", 18F);
            this.gvFeedback.Location = new System.Drawing.Point(0, 31);
            this.gvFeedback.Name = "gvFeedback";
            this.gvFeedback.ReadOnly = true;
            this.gvFeedback.RowHeadersVisible = false;
            this.gvFeedback.RowTemplate.Height = 23;
            this.gvFeedback.Size = new System.Drawing.Size(150, 119);
            this.gvFeedback.TabIndex = 32;
            this.gvFeedback.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.gvFeedback_RowPostPaint);
            // 
            // Column1
            // 
            this.Column1.FillWeight = 10F;
            this.Column1.HeaderText = "序号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Program
            // 
            this.Program.DataPropertyName = "Program";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Program.DefaultCellStyle = dataGridViewCellStyle1;
            this.Program.FillWeight = 22F;
            this.Program.HeaderText = "分单号";
            this.Program.Name = "Program";
            this.Program.ReadOnly = true;
            // 
            // Info3
            // 
            this.Info3.DataPropertyName = "Info3";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Info3.DefaultCellStyle = dataGridViewCellStyle2;
            this.Info3.FillWeight = 22F;
            this.Info3.HeaderText = "分线标记";
            this.Info3.Name = "Info3";
            this.Info3.ReadOnly = true;
            // 
            // Info2
            // 
            this.Info2.DataPropertyName = "Info2";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Info2.DefaultCellStyle = dataGridViewCellStyle3;
            this.Info2.FillWeight = 22F;
            this.Info2.HeaderText = "贴皮标记";
            this.Info2.Name = "Info2";
            this.Info2.ReadOnly = true;
            // 
            // Size
            // 
            this.Size.DataPropertyName = "Size";
            this.Size.FillWeight = 50F;
            this.Size.HeaderText = "尺寸(长*宽*厚)";
            this.Size.Name = "Size";
            this.Size.ReadOnly = true;
            // 
            // DetailName
            // 
            this.DetailName.DataPropertyName = "DetailName";
            this.DetailName.FillWeight = 70F;
            this.DetailName.HeaderText = "板件名称";
            this.DetailName.Name = "DetailName";
            this.DetailName.ReadOnly = true;
            // 
            // Cnt
            // 
            this.Cnt.DataPropertyName = "Cnt";
            this.Cnt.FillWeight = 15F;
            this.Cnt.HeaderText = "数量";
            this.Cnt.Name = "Cnt";
            this.Cnt.ReadOnly = true;
            // 
            // Upi
            // 
            this.Upi.DataPropertyName = "Upi";
            this.Upi.HeaderText = "Upi";
            this.Upi.Name = "Upi";
            this.Upi.ReadOnly = true;
            this.Upi.Visible = false;
            // 
            // UpdateTime
            // 
            this.UpdateTime.DataPropertyName = "UpdateTime";
            this.UpdateTime.HeaderText = "UpdateTime";
            this.UpdateTime.Name = "UpdateTime";
            this.UpdateTime.ReadOnly = true;
            this.UpdateTime.Visible = false;
            // 
            // timeFeedback
            // 
            this.timeFeedback.Interval = 1000;
            this.timeFeedback.Tick += new System.EventHandler(this.timeFeedback_Tick);
            // 
            // SawTrackingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gvFeedback);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "SawTrackingView";
            this.Load += new System.EventHandler(this.SawTrackingView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFeedback)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
