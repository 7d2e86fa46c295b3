namespace Fentavan.iShare.Client.Forms.Marketing.MarketingRebate
{
    partial class SelectMarketingRebateDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectMarketingRebateDialog));
            this.panel1 = new System.Windows.Forms.Panel();
            this.gc_Main = new DevExpress.XtraGrid.GridControl();
            this.gv_Main = new Fentavan.iShare.Client.Forms.Shared.UI.GridViewEx();
            this.col_MarketingName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_StartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_EndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_IsEnable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_OrderLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CustomRebateType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_MapExp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PriorityIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CustomUpperLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbCtrl_Main = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbCtrl_Main)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gc_Main);
            this.panel1.Controls.Add(this.rbCtrl_Main);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(819, 410);
            this.panel1.TabIndex = 0;
            // 
            // gc_Main
            // 
            this.gc_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Main.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gc_Main.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.gc_Main.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.gc_Main.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gc_Main_EmbeddedNavigator_ButtonClick);
            this.gc_Main.Location = new System.Drawing.Point(0, 31);
            this.gc_Main.MainView = this.gv_Main;
            this.gc_Main.Name = "gc_Main";
            this.gc_Main.Size = new System.Drawing.Size(819, 379);
            this.gc_Main.TabIndex = 17;
            this.gc_Main.UseEmbeddedNavigator = true;
            this.gc_Main.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Main});
            // 
            // gv_Main
            // 
            this.gv_Main.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_MarketingName,
            this.col_StartTime,
            this.col_EndTime,
            this.col_IsEnable,
            this.col_OrderLevel,
            this.col_CustomRebateType,
            this.col_MapExp,
            this.col_PriorityIndex,
            this.col_CustomUpperLimit,
            this.col_Remark});
            this.gv_Main.GridControl = this.gc_Main;
            this.gv_Main.Name = "gv_Main";
            this.gv_Main.OptionsBehavior.Editable = false;
            this.gv_Main.OptionsSelection.MultiSelect = true;
            this.gv_Main.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gv_Main.OptionsView.ColumnAutoWidth = false;
            this.gv_Main.OptionsView.ShowGroupPanel = false;
            this.gv_Main.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv_Main_CustomDrawCell);
            // 
            // col_MarketingName
            // 
            this.col_MarketingName.Caption = "活动名称";
            this.col_MarketingName.FieldName = "MarketingName";
            this.col_MarketingName.Name = "col_MarketingName";
            this.col_MarketingName.Visible = true;
            this.col_MarketingName.VisibleIndex = 1;
            // 
            // col_StartTime
            // 
            this.col_StartTime.Caption = "活动开始日期";
            this.col_StartTime.FieldName = "StartTime";
            this.col_StartTime.Name = "col_StartTime";
            this.col_StartTime.Visible = true;
            this.col_StartTime.VisibleIndex = 2;
            // 
            // col_EndTime
            // 
            this.col_EndTime.Caption = "活动结束日期";
            this.col_EndTime.FieldName = "EndTime";
            this.col_EndTime.Name = "col_EndTime";
            this.col_EndTime.Visible = true;
            this.col_EndTime.VisibleIndex = 3;
            // 
            // col_IsEnable
            // 
            this.col_IsEnable.Caption = "启用状态";
            this.col_IsEnable.FieldName = "IsEnable";
            this.col_IsEnable.Name = "col_IsEnable";
            this.col_IsEnable.Visible = true;
            this.col_IsEnable.VisibleIndex = 4;
            // 
            // col_OrderLevel
            // 
            this.col_OrderLevel.Caption = "订单层级";
            this.col_OrderLevel.FieldName = "OrderLevel";
            this.col_OrderLevel.Name = "col_OrderLevel";
            this.col_OrderLevel.Visible = true;
            this.col_OrderLevel.VisibleIndex = 5;
            // 
            // col_CustomRebateType
            // 
            this.col_CustomRebateType.Caption = "返利方式";
            this.col_CustomRebateType.FieldName = "CustomRebateType";
            this.col_CustomRebateType.Name = "col_CustomRebateType";
            this.col_CustomRebateType.Visible = true;
            this.col_CustomRebateType.VisibleIndex = 6;
            // 
            // col_MapExp
            // 
            this.col_MapExp.Caption = "匹配方式";
            this.col_MapExp.FieldName = "MapExp";
            this.col_MapExp.Name = "col_MapExp";
            this.col_MapExp.Visible = true;
            this.col_MapExp.VisibleIndex = 7;
            // 
            // col_PriorityIndex
            // 
            this.col_PriorityIndex.Caption = "优先级";
            this.col_PriorityIndex.FieldName = "PriorityIndex";
            this.col_PriorityIndex.Name = "col_PriorityIndex";
            this.col_PriorityIndex.Visible = true;
            this.col_PriorityIndex.VisibleIndex = 8;
            // 
            // col_CustomUpperLimit
            // 
            this.col_CustomUpperLimit.Caption = "返利上限";
            this.col_CustomUpperLimit.FieldName = "UpperLimit";
            this.col_CustomUpperLimit.Name = "col_CustomUpperLimit";
            this.col_CustomUpperLimit.Visible = true;
            this.col_CustomUpperLimit.VisibleIndex = 9;
            // 
            // col_Remark
            // 
            this.col_Remark.Caption = "备注";
            this.col_Remark.FieldName = "Remark";
            this.col_Remark.Name = "col_Remark";
            this.col_Remark.Visible = true;
            this.col_Remark.VisibleIndex = 10;
            // 
            // rbCtrl_Main
            // 
            this.rbCtrl_Main.ExpandCollapseItem.Id = 0;
            this.rbCtrl_Main.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbCtrl_Main.ExpandCollapseItem,
            this.rbCtrl_Main.SearchEditItem,
            this.btnRefresh,
            this.barSubItemLayout,
            this.btnLayoutRestore,
            this.btnLayout});
            this.rbCtrl_Main.Location = new System.Drawing.Point(0, 0);
            this.rbCtrl_Main.MaxItemId = 9;
            this.rbCtrl_Main.Name = "rbCtrl_Main";
            this.rbCtrl_Main.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.rbCtrl_Main.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.rbCtrl_Main.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.rbCtrl_Main.Size = new System.Drawing.Size(819, 31);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 4;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "Layout";
            this.barSubItemLayout.Id = 6;
            this.barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.barSubItemLayout.ImageOptions.LargeImage = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_32x32;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 7;
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 8;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup5});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 410);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(819, 42);
            this.panel2.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnSave);
            this.panel5.Controls.Add(this.btnCancel);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(630, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(189, 42);
            this.panel5.TabIndex = 15;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(18, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 22);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "OK";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(106, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 22);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            // 
            // SelectMarketingRebateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 452);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "SelectMarketingRebateDialog";
            this.Text = "SelectMarketingRebateDialog";
            this.Load += new System.EventHandler(this.SelectMarketingRebateDialog_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbCtrl_Main)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl gc_Main;
        private Fentavan.iShare.Client.Forms.Shared.UI.GridViewEx gv_Main;
        private DevExpress.XtraGrid.Columns.GridColumn col_MarketingName;
        private DevExpress.XtraGrid.Columns.GridColumn col_StartTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_EndTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_IsEnable;
        private DevExpress.XtraGrid.Columns.GridColumn col_OrderLevel;
        private DevExpress.XtraGrid.Columns.GridColumn col_CustomRebateType;
        private DevExpress.XtraGrid.Columns.GridColumn col_MapExp;
        private DevExpress.XtraGrid.Columns.GridColumn col_PriorityIndex;
        private DevExpress.XtraGrid.Columns.GridColumn col_CustomUpperLimit;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbCtrl_Main;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
