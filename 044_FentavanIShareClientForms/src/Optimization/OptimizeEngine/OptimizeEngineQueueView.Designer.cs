namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    partial class OptimizeEngineQueueView
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnStartOptimize = new DevExpress.XtraBars.BarButtonItem();
            barStopOptimize = new DevExpress.XtraBars.BarButtonItem();
            btnReload = new DevExpress.XtraBars.BarButtonItem();
            btnSync = new DevExpress.XtraBars.BarButtonItem();
            btnLayout = new DevExpress.XtraBars.BarButtonItem();
            barDelete = new DevExpress.XtraBars.BarButtonItem();
            barClear = new DevExpress.XtraBars.BarButtonItem();
            barReSet = new DevExpress.XtraBars.BarButtonItem();
            barTopUp = new DevExpress.XtraBars.BarButtonItem();
            barWorkstation = new DevExpress.XtraBars.BarEditItem();
            repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            IgnoreOptimization = new DevExpress.XtraBars.BarEditItem();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            CurrCount = new DevExpress.XtraBars.BarStaticItem();
            Num = new DevExpress.XtraBars.BarStaticItem();
            SelectCount = new DevExpress.XtraBars.BarStaticItem();
            Num2 = new DevExpress.XtraBars.BarStaticItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            OptimizeLog = new DevExpress.XtraTab.XtraTabPage();
            gridControl_optimizeHistory = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            SplitSawResultBrowses = new DevExpress.XtraTab.XtraTabPage();
            dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridControl3 = new DevExpress.XtraGrid.GridControl();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            AllocationNo = new DevExpress.XtraGrid.Columns.GridColumn();
            FileName = new DevExpress.XtraGrid.Columns.GridColumn();
            PlanNo = new DevExpress.XtraGrid.Columns.GridColumn();
            OptimizeStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            Params = new DevExpress.XtraGrid.Columns.GridColumn();
            OptimizationType = new DevExpress.XtraGrid.Columns.GridColumn();
            IpAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            StartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            UpdateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(components);
            timer1 = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)(ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl1)).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            OptimizeLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl_optimizeHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            SplitSawResultBrowses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl2)).BeginInit();
            dataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            base.SuspendLayout();
            // ribbonControl1
            ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl1.ExpandCollapseItem, ribbonControl1.SearchEditItem, btnStartOptimize, barStopOptimize, btnReload, btnSync, btnLayout, barDelete, barClear, barReSet, barTopUp, barWorkstation, IgnoreOptimization, CurrCount, Num, SelectCount, Num2 });
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.MaxItemId = 17;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemComboBox1, repositoryItemCheckEdit1 });
            ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbonControl1.Size = new System.Drawing.Size(1391, 31);
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // btnStartOptimize
            btnStartOptimize.Caption = "StartOptimize";
            btnStartOptimize.Id = 1;
            btnStartOptimize.Name = "btnStartOptimize";
            btnStartOptimize.ItemClick += btnStartOptimize_ItemClick;
            // barStopOptimize
            barStopOptimize.Caption = "StopOptimize";
            barStopOptimize.Id = 2;
            barStopOptimize.Name = "barStopOptimize";
            barStopOptimize.ItemClick += barStopOptimize_ItemClick;
            // btnReload
            btnReload.Caption = "Reload";
            btnReload.Id = 3;
            btnReload.Name = "btnReload";
            btnReload.ItemClick += btnReload_ItemClick;
            // btnSync
            btnSync.Caption = "Sync";
            btnSync.Id = 4;
            btnSync.Name = "btnSync";
            // btnLayout
            btnLayout.Caption = "Layout";
            btnLayout.Id = 5;
            btnLayout.Name = "btnLayout";
            btnLayout.ItemClick += btnLayout_ItemClick;
            // barDelete
            barDelete.Caption = "Delete";
            barDelete.Id = 6;
            barDelete.Name = "barDelete";
            barDelete.ItemClick += barDelete_ItemClick;
            // barClear
            barClear.Caption = "Clear";
            barClear.Id = 7;
            barClear.Name = "barClear";
            barClear.ItemClick += barClear_ItemClick;
            // barReSet
            barReSet.Caption = "Reset";
            barReSet.Id = 8;
            barReSet.Name = "barReSet";
            barReSet.ItemClick += barReSet_ItemClick;
            // barTopUp
            barTopUp.Caption = "TopUp";
            barTopUp.Id = 9;
            barTopUp.Name = "barTopUp";
            barTopUp.ItemClick += barTopUp_ItemClick;
            // barWorkstation
            barWorkstation.Edit = repositoryItemComboBox1;
            barWorkstation.EditWidth = 120;
            barWorkstation.Id = 10;
            barWorkstation.Name = "barWorkstation";
            barWorkstation.EditValueChanged += barWorkstation_EditValueChanged;
            // repositoryItemComboBox1
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // IgnoreOptimization
            IgnoreOptimization.Caption = "IgnoreOptimization";
            IgnoreOptimization.Edit = repositoryItemCheckEdit1;
            IgnoreOptimization.Id = 11;
            IgnoreOptimization.Name = "IgnoreOptimization";
            // repositoryItemCheckEdit1
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // CurrCount
            CurrCount.Caption = "CurrCount";
            CurrCount.Id = 12;
            CurrCount.Name = "CurrCount";
            // Num
            Num.Caption = "0";
            Num.Id = 13;
            Num.Name = "Num";
            // SelectCount
            SelectCount.Caption = "SelectCount";
            SelectCount.Id = 14;
            SelectCount.Name = "SelectCount";
            // Num2
            Num2.Caption = "0";
            Num2.Id = 15;
            Num2.Name = "Num2";
            // ribbonPage1
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1, ribbonPageGroup4, ribbonPageGroup7, ribbonPageGroup3, ribbonPageGroup5, ribbonPageGroup2 });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "CodeRule";
            // ribbonPageGroup1
            ribbonPageGroup1.ItemLinks.Add(btnStartOptimize);
            ribbonPageGroup1.ItemLinks.Add(barStopOptimize);
            ribbonPageGroup1.ItemLinks.Add(barReSet);
            ribbonPageGroup1.ItemLinks.Add(barTopUp);
            ribbonPageGroup1.ItemLinks.Add(barDelete);
            ribbonPageGroup1.ItemLinks.Add(barClear);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            // ribbonPageGroup4
            ribbonPageGroup4.ItemLinks.Add(IgnoreOptimization);
            ribbonPageGroup4.Name = "ribbonPageGroup4";
            // ribbonPageGroup7
            ribbonPageGroup7.ItemLinks.Add(barWorkstation);
            ribbonPageGroup7.Name = "ribbonPageGroup7";
            // ribbonPageGroup3
            ribbonPageGroup3.ItemLinks.Add(btnReload);
            ribbonPageGroup3.Name = "ribbonPageGroup3";
            // ribbonPageGroup5
            ribbonPageGroup5.ItemLinks.Add(btnLayout);
            ribbonPageGroup5.Name = "ribbonPageGroup5";
            ribbonPageGroup5.Text = "ribbonPageGroup5";
            // ribbonPageGroup2
            ribbonPageGroup2.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            ribbonPageGroup2.ItemLinks.Add(CurrCount);
            ribbonPageGroup2.ItemLinks.Add(Num);
            ribbonPageGroup2.ItemLinks.Add(SelectCount);
            ribbonPageGroup2.ItemLinks.Add(Num2);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            ribbonPageGroup2.Text = "ribbonPageGroup2";
            // dataLayoutControl1
            dataLayoutControl1.Controls.Add(xtraTabControl1);
            dataLayoutControl1.Controls.Add(gridControl1);
            dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl1.Location = new System.Drawing.Point(0, 31);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new System.Drawing.Size(1391, 663);
            dataLayoutControl1.TabIndex = 2;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // xtraTabControl1
            xtraTabControl1.Location = new System.Drawing.Point(5, 345);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = OptimizeLog;
            xtraTabControl1.Size = new System.Drawing.Size(1381, 313);
            xtraTabControl1.TabIndex = 11;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { OptimizeLog, SplitSawResultBrowses });
            // OptimizeLog
            OptimizeLog.Controls.Add(gridControl_optimizeHistory);
            OptimizeLog.Name = "OptimizeLog";
            OptimizeLog.Size = new System.Drawing.Size(1379, 288);
            OptimizeLog.Text = "OptimizeLog";
            // gridControl_optimizeHistory
            gridControl_optimizeHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl_optimizeHistory.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControl_optimizeHistory.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControl_optimizeHistory.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControl_optimizeHistory.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControl_optimizeHistory.EmbeddedNavigator.Buttons.First.Visible = false;
            gridControl_optimizeHistory.EmbeddedNavigator.Buttons.Last.Visible = false;
            gridControl_optimizeHistory.EmbeddedNavigator.Buttons.Next.Visible = false;
            gridControl_optimizeHistory.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            gridControl_optimizeHistory.EmbeddedNavigator.Buttons.Prev.Visible = false;
            gridControl_optimizeHistory.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            gridControl_optimizeHistory.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControl_optimizeHistory.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            gridControl_optimizeHistory.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            gridControl_optimizeHistory.EmbeddedNavigator.ButtonClick += gridControl_optimizeHistory_EmbeddedNavigator_ButtonClick;
            gridControl_optimizeHistory.Location = new System.Drawing.Point(0, 0);
            gridControl_optimizeHistory.MainView = gridView1;
            gridControl_optimizeHistory.Name = "gridControl_optimizeHistory";
            gridControl_optimizeHistory.Size = new System.Drawing.Size(1379, 288);
            gridControl_optimizeHistory.TabIndex = 12;
            gridControl_optimizeHistory.UseEmbeddedNavigator = true;
            gridControl_optimizeHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // gridView1
            gridView1.GridControl = gridControl_optimizeHistory;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.RowCellStyle += gridView1_RowCellStyle;
            gridView1.RowStyle += gridView1_RowStyle;
            gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            // SplitSawResultBrowses
            SplitSawResultBrowses.Controls.Add(dataLayoutControl2);
            SplitSawResultBrowses.Name = "SplitSawResultBrowses";
            SplitSawResultBrowses.Size = new System.Drawing.Size(1379, 288);
            SplitSawResultBrowses.Text = "SplitSawResultBrowses";
            // dataLayoutControl2
            dataLayoutControl2.Controls.Add(gridControl2);
            dataLayoutControl2.Controls.Add(gridControl3);
            dataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl2.Location = new System.Drawing.Point(0, 0);
            dataLayoutControl2.Name = "dataLayoutControl2";
            dataLayoutControl2.Root = layoutControlGroup1;
            dataLayoutControl2.Size = new System.Drawing.Size(1379, 288);
            dataLayoutControl2.TabIndex = 0;
            dataLayoutControl2.Text = "dataLayoutControl2";
            // gridControl2
            gridControl2.Location = new System.Drawing.Point(2, 2);
            gridControl2.MainView = gridView2;
            gridControl2.Name = "gridControl2";
            gridControl2.Size = new System.Drawing.Size(680, 284);
            gridControl2.TabIndex = 4;
            gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView2 });
            // gridView2
            gridView2.GridControl = gridControl2;
            gridView2.Name = "gridView2";
            gridView2.OptionsBehavior.Editable = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            gridView2.CustomDrawRowIndicator += gridView2_CustomDrawRowIndicator;
            gridView2.FocusedRowObjectChanged += gridView2_FocusedRowObjectChanged;
            gridView2.DataSourceChanged += gridView2_DataSourceChanged;
            // gridControl3
            gridControl3.Location = new System.Drawing.Point(696, 2);
            gridControl3.MainView = gridView3;
            gridControl3.Name = "gridControl3";
            gridControl3.Size = new System.Drawing.Size(681, 284);
            gridControl3.TabIndex = 5;
            gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView3 });
            // gridView3
            gridView3.GridControl = gridControl3;
            gridView3.Name = "gridView3";
            gridView3.OptionsView.ShowGroupPanel = false;
            gridView3.CustomDrawRowIndicator += gridView3_CustomDrawRowIndicator;
            gridView3.CustomSummaryCalculate += gridView3_CustomSummaryCalculate;
            gridView3.DataSourceChanged += gridView3_DataSourceChanged;
            // layoutControlGroup1
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, splitterItem2, layoutControlItem4 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(1379, 288);
            layoutControlGroup1.TextVisible = false;
            // layoutControlItem2
            layoutControlItem2.Control = gridControl2;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(684, 288);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // splitterItem2
            splitterItem2.AllowHotTrack = true;
            splitterItem2.Location = new System.Drawing.Point(684, 0);
            splitterItem2.Name = "splitterItem2";
            splitterItem2.Size = new System.Drawing.Size(10, 288);
            // layoutControlItem4
            layoutControlItem4.Control = gridControl3;
            layoutControlItem4.Location = new System.Drawing.Point(694, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(685, 288);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // gridControl1
            gridControl1.Location = new System.Drawing.Point(5, 5);
            gridControl1.MainView = gridView;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1381, 326);
            gridControl1.TabIndex = 10;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            gridControl1.DataSourceChanged += gridControl1_DataSourceChanged;
            // gridView
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { AllocationNo, FileName, PlanNo, OptimizeStatus, Params, OptimizationType, IpAddress, StartTime, UpdateTime });
            gridView.GridControl = gridControl1;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.RowCellStyle += gridView_RowCellStyle;
            gridView.CustomColumnDisplayText += gridView_CustomColumnDisplayText;
            // AllocationNo
            AllocationNo.Caption = "AllocationNo";
            AllocationNo.FieldName = "AllocationNo";
            AllocationNo.Name = "AllocationNo";
            AllocationNo.Visible = true;
            AllocationNo.VisibleIndex = 0;
            // FileName
            FileName.FieldName = "FileName";
            FileName.Name = "FileName";
            FileName.Visible = true;
            FileName.VisibleIndex = 1;
            // PlanNo
            PlanNo.Caption = "PlanNo";
            PlanNo.FieldName = "PlanNo";
            PlanNo.Name = "PlanNo";
            PlanNo.Visible = true;
            PlanNo.VisibleIndex = 2;
            // OptimizeStatus
            OptimizeStatus.FieldName = "OptimizeStatus";
            OptimizeStatus.Name = "OptimizeStatus";
            OptimizeStatus.Visible = true;
            OptimizeStatus.VisibleIndex = 3;
            // Params
            Params.Caption = "Params";
            Params.FieldName = "Params";
            Params.Name = "Params";
            Params.Visible = true;
            Params.VisibleIndex = 4;
            // OptimizationType
            OptimizationType.FieldName = "OptimizationType";
            OptimizationType.Name = "OptimizationType";
            OptimizationType.Visible = true;
            OptimizationType.VisibleIndex = 5;
            // IpAddress
            IpAddress.Caption = "IpAddress";
            IpAddress.FieldName = "IpAddress";
            IpAddress.Name = "IpAddress";
            IpAddress.Visible = true;
            IpAddress.VisibleIndex = 6;
            // StartTime
            StartTime.FieldName = "StartTime";
            StartTime.Name = "StartTime";
            StartTime.Visible = true;
            StartTime.VisibleIndex = 7;
            // UpdateTime
            UpdateTime.FieldName = "UpdateTime";
            UpdateTime.Name = "UpdateTime";
            UpdateTime.Visible = true;
            UpdateTime.VisibleIndex = 8;
            // Root
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, splitterItem1, layoutControlItem3 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(1391, 663);
            Root.TextVisible = false;
            // layoutControlItem1
            layoutControlItem1.Control = gridControl1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(1391, 336);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // splitterItem1
            splitterItem1.AllowHotTrack = true;
            splitterItem1.Location = new System.Drawing.Point(0, 336);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(1391, 10);
            // layoutControlItem3
            layoutControlItem3.Control = xtraTabControl1;
            layoutControlItem3.Location = new System.Drawing.Point(0, 346);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(1391, 317);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // alertControl1
            alertControl1.BeforeFormShow += alertControl1_BeforeFormShow;
            // timer1
            timer1.Tick += timer1_Tick;
            // OptimizeEngineQueueView
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(dataLayoutControl1);
            Controls.Add(ribbonControl1);
            Name = "OptimizeEngineQueueView";
            Size = new System.Drawing.Size(1391, 694);
            Leave += OptimizeEngineQueueView_Leave;
            ((System.ComponentModel.ISupportInitialize)(ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl1)).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).EndInit();
            xtraTabControl1.ResumeLayout(false);
            OptimizeLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl_optimizeHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            SplitSawResultBrowses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl2)).EndInit();
            dataLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
