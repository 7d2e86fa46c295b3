namespace Fentavan.iShare.Client.Forms.Optimization.SplitSaw
{
    partial class SplitSawHistoryView
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplitSawHistoryView));
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl_optimizeHistory = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SawFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SplitStatusType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ImportTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ExceptionMsg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnClear = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_optimizeHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.btnReload,
            this.btnClear});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 11;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl2.Size = new System.Drawing.Size(821, 31);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnReload
            // 
            this.btnReload.Caption = "Reload";
            this.btnReload.Id = 4;
            this.btnReload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReload.ImageOptions.SvgImage")));
            this.btnReload.Name = "btnReload";
            this.btnReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReload_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup9});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "OrderImport";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnClear);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gridControl_optimizeHistory);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 31);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(821, 478);
            this.panelControl1.TabIndex = 4;
            // 
            // gridControl_optimizeHistory
            // 
            this.gridControl_optimizeHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_optimizeHistory.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl_optimizeHistory.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl_optimizeHistory.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl_optimizeHistory.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl_optimizeHistory.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl_optimizeHistory.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl_optimizeHistory.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl_optimizeHistory.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl_optimizeHistory.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl_optimizeHistory.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl_optimizeHistory.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl_optimizeHistory.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.gridControl_optimizeHistory.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            this.gridControl_optimizeHistory.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControl_optimizeHistory_EmbeddedNavigator_ButtonClick);
            this.gridControl_optimizeHistory.Location = new System.Drawing.Point(2, 2);
            this.gridControl_optimizeHistory.MainView = this.gridView1;
            this.gridControl_optimizeHistory.MenuManager = this.ribbonControl2;
            this.gridControl_optimizeHistory.Name = "gridControl_optimizeHistory";
            this.gridControl_optimizeHistory.Size = new System.Drawing.Size(817, 474);
            this.gridControl_optimizeHistory.TabIndex = 3;
            this.gridControl_optimizeHistory.UseEmbeddedNavigator = true;
            this.gridControl_optimizeHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SawFileName,
            this.SplitStatusType,
            this.ImportTime,
            this.StartTime,
            this.ExceptionMsg});
            this.gridView1.GridControl = this.gridControl_optimizeHistory;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            // 
            // SawFileName
            // 
            this.SawFileName.Caption = "SawFileName";
            this.SawFileName.FieldName = "SawFileName";
            this.SawFileName.Name = "SawFileName";
            this.SawFileName.Visible = true;
            this.SawFileName.VisibleIndex = 0;
            // 
            // SplitStatusType
            // 
            this.SplitStatusType.Caption = "SplitStatusType";
            this.SplitStatusType.FieldName = "SplitStatusType";
            this.SplitStatusType.Name = "SplitStatusType";
            this.SplitStatusType.Visible = true;
            this.SplitStatusType.VisibleIndex = 1;
            // 
            // ImportTime
            // 
            this.ImportTime.Caption = "ImportTime";
            this.ImportTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.ImportTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ImportTime.FieldName = "ImportTime";
            this.ImportTime.Name = "ImportTime";
            this.ImportTime.Visible = true;
            this.ImportTime.VisibleIndex = 2;
            // 
            // StartTime
            // 
            this.StartTime.Caption = "StartTime";
            this.StartTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.StartTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.StartTime.FieldName = "StartTime";
            this.StartTime.Name = "StartTime";
            this.StartTime.Visible = true;
            this.StartTime.VisibleIndex = 3;
            // 
            // ExceptionMsg
            // 
            this.ExceptionMsg.Caption = "ExceptionMsg";
            this.ExceptionMsg.FieldName = "ExceptionMsg";
            this.ExceptionMsg.Name = "ExceptionMsg";
            this.ExceptionMsg.Visible = true;
            this.ExceptionMsg.VisibleIndex = 4;
            // 
            // btnClear
            // 
            this.btnClear.Caption = "Clear";
            this.btnClear.Id = 10;
            this.btnClear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClear.ImageOptions.SvgImage")));
            this.btnClear.Name = "btnClear";
            this.btnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClear_ItemClick);
            // 
            // SplitSawHistoryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonControl2);
            this.Name = "SplitSawHistoryView";
            this.Size = new System.Drawing.Size(821, 509);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_optimizeHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl_optimizeHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn SawFileName;
        private DevExpress.XtraGrid.Columns.GridColumn SplitStatusType;
        private DevExpress.XtraGrid.Columns.GridColumn ImportTime;
        private DevExpress.XtraGrid.Columns.GridColumn StartTime;
        private DevExpress.XtraGrid.Columns.GridColumn ExceptionMsg;
        private DevExpress.XtraBars.BarButtonItem btnClear;
    }
}
