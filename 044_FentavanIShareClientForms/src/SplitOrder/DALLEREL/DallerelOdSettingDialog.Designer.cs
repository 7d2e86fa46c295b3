namespace Fentavan.iShare.Client.Forms.SplitOrder.DALLEREL
{
    partial class DallerelOdSettingDialog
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.txt_BathroomPath = new DevExpress.XtraEditors.TextEdit();
            this.gc_WccStation = new DevExpress.XtraGrid.GridControl();
            this.gv_WccStation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataBaseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJsonPath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsHandWorkOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAftermarket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsRedrawOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsOverallHome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductLineName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNormalOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDallerelOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_CupboardPath = new DevExpress.XtraEditors.TextEdit();
            this.gc_SplitPath = new DevExpress.XtraGrid.GridControl();
            this.gv_SplitPath = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSplitPath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_WorkStartTime = new DevExpress.XtraEditors.TextEdit();
            this.txt_WorkEndTime = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.item_CupboardPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.lcg_WccStation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_SplitPath = new DevExpress.XtraLayout.LayoutControlGroup();
            this.item_SplitPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.item_BathroomPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.item_WorkStartTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.item_WorkEndTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BathroomPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_WccStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_WccStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CupboardPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SplitPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SplitPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WorkStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WorkEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.item_CupboardPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_WccStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_SplitPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.item_SplitPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.item_BathroomPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.item_WorkStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.item_WorkEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.txt_BathroomPath);
            this.dataLayoutControl1.Controls.Add(this.gc_WccStation);
            this.dataLayoutControl1.Controls.Add(this.txt_CupboardPath);
            this.dataLayoutControl1.Controls.Add(this.gc_SplitPath);
            this.dataLayoutControl1.Controls.Add(this.txt_WorkStartTime);
            this.dataLayoutControl1.Controls.Add(this.txt_WorkEndTime);
            this.dataLayoutControl1.Location = new System.Drawing.Point(14, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(0, 389, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(947, 399);
            this.dataLayoutControl1.TabIndex = 1;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // txt_BathroomPath
            // 
            this.txt_BathroomPath.Location = new System.Drawing.Point(488, 29);
            this.txt_BathroomPath.Name = "txt_BathroomPath";
            this.txt_BathroomPath.Size = new System.Drawing.Size(447, 20);
            this.txt_BathroomPath.StyleController = this.dataLayoutControl1;
            this.txt_BathroomPath.TabIndex = 10;
            // 
            // gc_WccStation
            // 
            this.gc_WccStation.Location = new System.Drawing.Point(24, 128);
            this.gc_WccStation.MainView = this.gv_WccStation;
            this.gc_WccStation.Name = "gc_WccStation";
            this.gc_WccStation.Size = new System.Drawing.Size(903, 251);
            this.gc_WccStation.TabIndex = 9;
            this.gc_WccStation.UseEmbeddedNavigator = true;
            this.gc_WccStation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_WccStation});
            // 
            // gv_WccStation
            // 
            this.gv_WccStation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAccount,
            this.colDataBaseName,
            this.colJsonPath,
            this.colIsHandWorkOrder,
            this.colIsAftermarket,
            this.colIsRedrawOrder,
            this.colIsOverallHome,
            this.colIsNormalOrder,
            this.colIsDallerelOrder,
            this.colProductLineName});
            this.gv_WccStation.GridControl = this.gc_WccStation;
            this.gv_WccStation.Name = "gv_WccStation";
            this.gv_WccStation.OptionsView.ShowGroupPanel = false;
            // 
            // colAccount
            // 
            this.colAccount.Caption = "用户";
            this.colAccount.FieldName = "Account";
            this.colAccount.Name = "colAccount";
            this.colAccount.Visible = true;
            this.colAccount.VisibleIndex = 0;
            // 
            // colDataBaseName
            // 
            this.colDataBaseName.Caption = "数据库";
            this.colDataBaseName.FieldName = "DataBaseName";
            this.colDataBaseName.Name = "colDataBaseName";
            this.colDataBaseName.Visible = true;
            this.colDataBaseName.VisibleIndex = 1;
            // 
            // colJsonPath
            // 
            this.colJsonPath.Caption = "JSON路径";
            this.colJsonPath.FieldName = "JsonPath";
            this.colJsonPath.MaxWidth = 80;
            this.colJsonPath.Name = "colJsonPath";
            this.colJsonPath.Visible = true;
            this.colJsonPath.VisibleIndex = 2;
            // 
            // colIsHandWorkOrder
            // 
            this.colIsHandWorkOrder.Caption = "手工单工作站";
            this.colIsHandWorkOrder.FieldName = "IsHandWorkOrder";
            this.colIsHandWorkOrder.Name = "colIsHandWorkOrder";
            this.colIsHandWorkOrder.Visible = true;
            this.colIsHandWorkOrder.VisibleIndex = 3;
            // 
            // colIsAftermarket
            // 
            this.colIsAftermarket.Caption = "改补单工作站";
            this.colIsAftermarket.FieldName = "IsAftermarket";
            this.colIsAftermarket.Name = "colIsAftermarket";
            this.colIsAftermarket.Visible = true;
            this.colIsAftermarket.VisibleIndex = 4;
            // 
            // colIsRedrawOrder
            // 
            this.colIsRedrawOrder.Caption = "翻画单工作站";
            this.colIsRedrawOrder.FieldName = "IsRedrawOrder";
            this.colIsRedrawOrder.Name = "colIsRedrawOrder";
            this.colIsRedrawOrder.Visible = true;
            this.colIsRedrawOrder.VisibleIndex = 5;
            // 
            // colIsOverallHome
            // 
            this.colIsOverallHome.Caption = "整装单工作站";
            this.colIsOverallHome.FieldName = "IsOverallHome";
            this.colIsOverallHome.Name = "colIsOverallHome";
            this.colIsOverallHome.Visible = true;
            this.colIsOverallHome.VisibleIndex = 6;
            // 
            // colProductLineName
            // 
            this.colProductLineName.Caption = "生产线";
            this.colProductLineName.FieldName = "ProductLineName";
            this.colProductLineName.Name = "colProductLineName";
            this.colProductLineName.Visible = true;
            this.colProductLineName.VisibleIndex = 9;
            // 
            // colIsNormalOrder
            // 
            this.colIsNormalOrder.Caption = "正常单";
            this.colIsNormalOrder.FieldName = "IsNormalOrder";
            this.colIsNormalOrder.Name = "colIsNormalOrder";
            this.colIsNormalOrder.Visible = true;
            this.colIsNormalOrder.VisibleIndex = 7;
            // 
            // colIsDallerelOrder
            // 
            this.colIsDallerelOrder.Caption = "示例客户订单";
            this.colIsDallerelOrder.FieldName = "IsDallerelOrder";
            this.colIsDallerelOrder.Name = "colIsDallerelOrder";
            this.colIsDallerelOrder.Visible = true;
            this.colIsDallerelOrder.VisibleIndex = 8;
            // 
            // txt_CupboardPath
            // 
            this.txt_CupboardPath.Location = new System.Drawing.Point(12, 29);
            this.txt_CupboardPath.Name = "txt_CupboardPath";
            this.txt_CupboardPath.Size = new System.Drawing.Size(459, 20);
            this.txt_CupboardPath.StyleController = this.dataLayoutControl1;
            this.txt_CupboardPath.TabIndex = 4;
            // 
            // gc_SplitPath
            // 
            this.gc_SplitPath.Location = new System.Drawing.Point(24, 128);
            this.gc_SplitPath.MainView = this.gv_SplitPath;
            this.gc_SplitPath.Name = "gc_SplitPath";
            this.gc_SplitPath.Size = new System.Drawing.Size(903, 251);
            this.gc_SplitPath.TabIndex = 5;
            this.gc_SplitPath.UseEmbeddedNavigator = true;
            this.gc_SplitPath.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SplitPath});
            // 
            // gv_SplitPath
            // 
            this.gv_SplitPath.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSplitPath});
            this.gv_SplitPath.GridControl = this.gc_SplitPath;
            this.gv_SplitPath.Name = "gv_SplitPath";
            this.gv_SplitPath.OptionsCustomization.AllowSort = false;
            this.gv_SplitPath.OptionsView.ShowGroupPanel = false;
            // 
            // colSplitPath
            // 
            this.colSplitPath.Caption = "拆单路径";
            this.colSplitPath.FieldName = "SplitPath";
            this.colSplitPath.Name = "colSplitPath";
            this.colSplitPath.Visible = true;
            this.colSplitPath.VisibleIndex = 0;
            // 
            // txt_WorkStartTime
            // 
            this.txt_WorkStartTime.Location = new System.Drawing.Point(12, 70);
            this.txt_WorkStartTime.Name = "txt_WorkStartTime";
            this.txt_WorkStartTime.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_WorkStartTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_WorkStartTime.Properties.Mask.EditMask = "N0";
            this.txt_WorkStartTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_WorkStartTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_WorkStartTime.Size = new System.Drawing.Size(459, 20);
            this.txt_WorkStartTime.StyleController = this.dataLayoutControl1;
            this.txt_WorkStartTime.TabIndex = 6;
            // 
            // txt_WorkEndTime
            // 
            this.txt_WorkEndTime.Location = new System.Drawing.Point(488, 70);
            this.txt_WorkEndTime.Name = "txt_WorkEndTime";
            this.txt_WorkEndTime.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_WorkEndTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_WorkEndTime.Properties.Mask.EditMask = "N0";
            this.txt_WorkEndTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_WorkEndTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_WorkEndTime.Size = new System.Drawing.Size(447, 20);
            this.txt_WorkEndTime.StyleController = this.dataLayoutControl1;
            this.txt_WorkEndTime.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(947, 399);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.item_CupboardPath,
            this.tabbedControlGroup1,
            this.item_BathroomPath,
            this.item_WorkStartTime,
            this.item_WorkEndTime,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(927, 379);
            // 
            // item_CupboardPath
            // 
            this.item_CupboardPath.Control = this.txt_CupboardPath;
            this.item_CupboardPath.Location = new System.Drawing.Point(0, 0);
            this.item_CupboardPath.Name = "item_CupboardPath";
            this.item_CupboardPath.Size = new System.Drawing.Size(463, 41);
            this.item_CupboardPath.Text = "橱柜路径";
            this.item_CupboardPath.TextLocation = DevExpress.Utils.Locations.Left;
            this.item_CupboardPath.TextSize = new System.Drawing.Size(72, 14);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 82);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.lcg_SplitPath;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(927, 297);
            this.tabbedControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, -2, 2, -2);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_SplitPath,
            this.lcg_WccStation});
            // 
            // lcg_WccStation
            // 
            this.lcg_WccStation.CustomizationFormText = "WCC工作站信息";
            this.lcg_WccStation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.lcg_WccStation.Location = new System.Drawing.Point(0, 0);
            this.lcg_WccStation.Name = "lcg_WccStation";
            this.lcg_WccStation.Size = new System.Drawing.Size(907, 255);
            this.lcg_WccStation.Text = "WCC工作站信息";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gc_WccStation;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(907, 255);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lcg_SplitPath
            // 
            this.lcg_SplitPath.CustomizationFormText = "拆单路径";
            this.lcg_SplitPath.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.item_SplitPath});
            this.lcg_SplitPath.Location = new System.Drawing.Point(0, 0);
            this.lcg_SplitPath.Name = "lcg_SplitPath";
            this.lcg_SplitPath.Size = new System.Drawing.Size(907, 255);
            this.lcg_SplitPath.Text = "拆单路径";
            // 
            // item_SplitPath
            // 
            this.item_SplitPath.Control = this.gc_SplitPath;
            this.item_SplitPath.Location = new System.Drawing.Point(0, 0);
            this.item_SplitPath.Name = "item_SplitPath";
            this.item_SplitPath.Size = new System.Drawing.Size(907, 255);
            this.item_SplitPath.StartNewLine = true;
            this.item_SplitPath.Text = "拆单路径";
            this.item_SplitPath.TextSize = new System.Drawing.Size(0, 0);
            this.item_SplitPath.TextVisible = false;
            // 
            // item_BathroomPath
            // 
            this.item_BathroomPath.Control = this.txt_BathroomPath;
            this.item_BathroomPath.Location = new System.Drawing.Point(476, 0);
            this.item_BathroomPath.Name = "item_BathroomPath";
            this.item_BathroomPath.Size = new System.Drawing.Size(451, 41);
            this.item_BathroomPath.Text = "卫浴路径";
            this.item_BathroomPath.TextLocation = DevExpress.Utils.Locations.Left;
            this.item_BathroomPath.TextSize = new System.Drawing.Size(72, 14);
            // 
            // item_WorkStartTime
            // 
            this.item_WorkStartTime.Control = this.txt_WorkStartTime;
            this.item_WorkStartTime.Location = new System.Drawing.Point(0, 41);
            this.item_WorkStartTime.Name = "item_WorkStartTime";
            this.item_WorkStartTime.Size = new System.Drawing.Size(463, 41);
            this.item_WorkStartTime.Text = "工作开始时间";
            this.item_WorkStartTime.TextLocation = DevExpress.Utils.Locations.Left;
            this.item_WorkStartTime.TextSize = new System.Drawing.Size(72, 14);
            // 
            // item_WorkEndTime
            // 
            this.item_WorkEndTime.Control = this.txt_WorkEndTime;
            this.item_WorkEndTime.Location = new System.Drawing.Point(476, 41);
            this.item_WorkEndTime.Name = "item_WorkEndTime";
            this.item_WorkEndTime.Size = new System.Drawing.Size(451, 41);
            this.item_WorkEndTime.Text = "工作结束时间";
            this.item_WorkEndTime.TextLocation = DevExpress.Utils.Locations.Left;
            this.item_WorkEndTime.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(463, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(13, 82);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(874, 405);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 4;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(788, 405);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 3;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // DallerelOdSettingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(975, 442);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "DallerelOdSettingDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DallerelOdSettingDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_BathroomPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_WccStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_WccStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CupboardPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SplitPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SplitPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WorkStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WorkEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.item_CupboardPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_WccStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_SplitPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.item_SplitPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.item_BathroomPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.item_WorkStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.item_WorkEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit txt_BathroomPath;
        private DevExpress.XtraGrid.GridControl gc_WccStation;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_WccStation;
        private DevExpress.XtraEditors.TextEdit txt_CupboardPath;
        private DevExpress.XtraGrid.GridControl gc_SplitPath;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_SplitPath;
        private DevExpress.XtraEditors.TextEdit txt_WorkStartTime;
        private DevExpress.XtraEditors.TextEdit txt_WorkEndTime;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem item_CupboardPath;
        private DevExpress.XtraLayout.LayoutControlItem item_WorkStartTime;
        private DevExpress.XtraLayout.LayoutControlItem item_WorkEndTime;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_SplitPath;
        private DevExpress.XtraLayout.LayoutControlItem item_SplitPath;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_WccStation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem item_BathroomPath;
        private DevExpress.XtraGrid.Columns.GridColumn colSplitPath;
        private DevExpress.XtraGrid.Columns.GridColumn colAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colDataBaseName;
        private DevExpress.XtraGrid.Columns.GridColumn colJsonPath;
        private DevExpress.XtraGrid.Columns.GridColumn colIsHandWorkOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAftermarket;
        private DevExpress.XtraGrid.Columns.GridColumn colProductLineName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraGrid.Columns.GridColumn colIsRedrawOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colIsOverallHome;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNormalOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDallerelOrder;
    }
}
