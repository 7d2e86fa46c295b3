namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    partial class OptimizeEngineAllocationView
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptimizeEngineAllocationView));
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnUploadcsv = new DevExpress.XtraBars.BarButtonItem();
            btnReload = new DevExpress.XtraBars.BarButtonItem();
            btnSync = new DevExpress.XtraBars.BarButtonItem();
            btnLayout = new DevExpress.XtraBars.BarButtonItem();
            btnUploadSaw = new DevExpress.XtraBars.BarButtonItem();
            btnAllocation = new DevExpress.XtraBars.BarButtonItem();
            barWorkstation = new DevExpress.XtraBars.BarEditItem();
            repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            btnDelete = new DevExpress.XtraBars.BarButtonItem();
            CurrCount = new DevExpress.XtraBars.BarStaticItem();
            SelectCount = new DevExpress.XtraBars.BarStaticItem();
            Num = new DevExpress.XtraBars.BarStaticItem();
            Num2 = new DevExpress.XtraBars.BarStaticItem();
            barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            barButtonGroup2 = new DevExpress.XtraBars.BarButtonGroup();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            TxtAutoAllocation = new DevExpress.XtraBars.BarStaticItem();
            barStart = new DevExpress.XtraBars.BarButtonItem();
            barStop = new DevExpress.XtraBars.BarButtonItem();
            barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            TxtManualAllocation = new DevExpress.XtraBars.BarStaticItem();
            barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            repositoryItemMarqueeProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            barTopUp = new DevExpress.XtraBars.BarButtonItem();
            barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            barForOptimizeImportParameter = new DevExpress.XtraBars.BarEditItem();
            repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            repositoryItemHypertextLabel1 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            gridControl3 = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            IpAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            WorkStationStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            ExceptionMsg = new DevExpress.XtraGrid.Columns.GridColumn();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            AllocationNo = new DevExpress.XtraGrid.Columns.GridColumn();
            FileName = new DevExpress.XtraGrid.Columns.GridColumn();
            PlanNo = new DevExpress.XtraGrid.Columns.GridColumn();
            OptimizeStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            Params = new DevExpress.XtraGrid.Columns.GridColumn();
            OptimizationType = new DevExpress.XtraGrid.Columns.GridColumn();
            UpdateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            gridControl21 = new DevExpress.XtraGrid.GridControl();
            gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            TaskAllocation = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            TaskAbnormalAllocation = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            TaskProcessing = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            TaskCompletionLog = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(components);
            barEditItem4 = new DevExpress.XtraBars.BarEditItem();
            timer1 = new System.Windows.Forms.Timer(components);
            timer2 = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)(ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMarqueeProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemHypertextLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl1)).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TaskAllocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TaskAbnormalAllocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TaskProcessing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TaskCompletionLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem1)).BeginInit();
            base.SuspendLayout();
            // ribbonControl1
            ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl1.ExpandCollapseItem, ribbonControl1.SearchEditItem, btnUploadcsv, btnReload, btnSync, btnLayout, btnUploadSaw, btnAllocation, barWorkstation, btnDelete, CurrCount, SelectCount, Num, Num2, barButtonGroup1, barButtonGroup2, barStaticItem1, barStaticItem2, barStaticItem3, TxtAutoAllocation, barStart, barStop, barStaticItem4, TxtManualAllocation, barEditItem1, barTopUp, barStaticItem5, barForOptimizeImportParameter });
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.MaxItemId = 43;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemComboBox1, repositoryItemHypertextLabel1, repositoryItemProgressBar1, repositoryItemMarqueeProgressBar1, repositoryItemComboBox2 });
            ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbonControl1.Size = new System.Drawing.Size(1391, 31);
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnUploadcsv
            // 
            btnUploadcsv.Caption = "Uploadcsv";
            btnUploadcsv.Id = 1;
            btnUploadcsv.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUploadcsv.ImageOptions.SvgImage"));
            btnUploadcsv.Name = "btnUploadcsv";
            btnUploadcsv.ItemClick += btnUploadcsv_ItemClick;
            // 
            // btnReload
            // 
            btnReload.Caption = "Reload";
            btnReload.Id = 4;
            btnReload.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReload.ImageOptions.SvgImage"));
            btnReload.Name = "btnReload";
            btnReload.ItemClick += btnReload_ItemClick;
            // 
            // btnSync
            // 
            btnSync.Caption = "Sync";
            btnSync.Id = 5;
            btnSync.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSync.ImageOptions.SvgImage"));
            btnSync.Name = "btnSync";
            // 
            // btnLayout
            // 
            btnLayout.Caption = "Layout";
            btnLayout.Id = 7;
            btnLayout.ImageOptions.Image = Properties.Resources.tablelayout_32x32;
            btnLayout.Name = "btnLayout";
            btnLayout.ItemClick += btnLayout_ItemClick;
            // 
            // btnUploadSaw
            // 
            btnUploadSaw.Caption = "UploadSaw";
            btnUploadSaw.Id = 8;
            btnUploadSaw.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUploadSaw.ImageOptions.SvgImage"));
            btnUploadSaw.Name = "btnUploadSaw";
            btnUploadSaw.ItemClick += btnUploadSaw_ItemClick;
            // 
            // btnAllocation
            // 
            btnAllocation.Caption = "Allocation";
            btnAllocation.Id = 19;
            btnAllocation.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("btnAllocation.ImageOptions.Image"));
            btnAllocation.ImageOptions.LargeImage = (System.Drawing.Image)(resources.GetObject("btnAllocation.ImageOptions.LargeImage"));
            btnAllocation.Name = "btnAllocation";
            btnAllocation.ItemClick += btnAllocation_ItemClick;
            // 
            // barWorkstation
            // 
            barWorkstation.Edit = repositoryItemComboBox1;
            barWorkstation.EditWidth = 120;
            barWorkstation.Id = 20;
            barWorkstation.Name = "barWorkstation";
            // 
            // repositoryItemComboBox1
            // 
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // btnDelete
            // 
            btnDelete.Caption = "Delete";
            btnDelete.Id = 21;
            btnDelete.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image"));
            btnDelete.ImageOptions.LargeImage = (System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.LargeImage"));
            btnDelete.Name = "btnDelete";
            btnDelete.ItemClick += btnDelete_ItemClick;
            // 
            // CurrCount
            // 
            CurrCount.Caption = "CurrCount";
            CurrCount.Id = 23;
            CurrCount.Name = "CurrCount";
            // 
            // SelectCount
            // 
            SelectCount.Caption = "SelectCount";
            SelectCount.Id = 24;
            SelectCount.Name = "SelectCount";
            // 
            // Num
            // 
            Num.Caption = "0";
            Num.Id = 26;
            Num.Name = "Num";
            // 
            // Num2
            // 
            Num2.Caption = "0";
            Num2.Id = 27;
            Num2.Name = "Num2";
            // 
            // barButtonGroup1
            // 
            barButtonGroup1.Caption = "barButtonGroup1";
            barButtonGroup1.Id = 28;
            barButtonGroup1.Name = "barButtonGroup1";
            // 
            // barButtonGroup2
            // 
            barButtonGroup2.Caption = "barButtonGroup2";
            barButtonGroup2.Id = 29;
            barButtonGroup2.Name = "barButtonGroup2";
            // 
            // barStaticItem1
            // 
            barStaticItem1.Caption = "       ";
            barStaticItem1.Id = 30;
            barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItem2
            // 
            barStaticItem2.Caption = "       ";
            barStaticItem2.Id = 31;
            barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItem3
            // 
            barStaticItem3.Caption = "       ";
            barStaticItem3.Id = 32;
            barStaticItem3.Name = "barStaticItem3";
            // 
            // TxtAutoAllocation
            // 
            TxtAutoAllocation.Caption = "AutoAllocation";
            TxtAutoAllocation.Id = 33;
            TxtAutoAllocation.Name = "TxtAutoAllocation";
            // 
            // barStart
            // 
            barStart.Caption = "Start";
            barStart.Id = 34;
            barStart.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStart.ImageOptions.SvgImage"));
            barStart.Name = "barStart";
            barStart.ItemClick += barStart_ItemClick;
            // 
            // barStop
            // 
            barStop.Caption = "Stop";
            barStop.Id = 35;
            barStop.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStop.ImageOptions.SvgImage"));
            barStop.Name = "barStop";
            barStop.ItemClick += barStop_ItemClick;
            // 
            // barStaticItem4
            // 
            barStaticItem4.Caption = "         ";
            barStaticItem4.Id = 36;
            barStaticItem4.Name = "barStaticItem4";
            // 
            // TxtManualAllocation
            // 
            TxtManualAllocation.Caption = "ManualAllocation";
            TxtManualAllocation.Id = 37;
            TxtManualAllocation.Name = "TxtManualAllocation";
            // 
            // barEditItem1
            // 
            barEditItem1.Edit = repositoryItemMarqueeProgressBar1;
            barEditItem1.Id = 39;
            barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemMarqueeProgressBar1
            // 
            repositoryItemMarqueeProgressBar1.Name = "repositoryItemMarqueeProgressBar1";
            // 
            // barTopUp
            // 
            barTopUp.Caption = "TopUp";
            barTopUp.Id = 40;
            barTopUp.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barTopUp.ImageOptions.SvgImage"));
            barTopUp.Name = "barTopUp";
            barTopUp.ItemClick += barTopUp_ItemClick;
            // 
            // barStaticItem5
            // 
            barStaticItem5.Caption = "      ";
            barStaticItem5.Id = 41;
            barStaticItem5.Name = "barStaticItem5";
            // 
            // barForOptimizeImportParameter
            // 
            barForOptimizeImportParameter.Caption = "OptimizeImportParameter";
            barForOptimizeImportParameter.Edit = repositoryItemComboBox2;
            barForOptimizeImportParameter.EditWidth = 120;
            barForOptimizeImportParameter.Id = 42;
            barForOptimizeImportParameter.Name = "barForOptimizeImportParameter";
            // 
            // repositoryItemComboBox2
            // 
            repositoryItemComboBox2.AutoHeight = false;
            repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1, ribbonPageGroup7, ribbonPageGroup3, ribbonPageGroup5, ribbonPageGroup2 });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "CodeRule";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(btnUploadcsv, true);
            ribbonPageGroup1.ItemLinks.Add(barStaticItem2);
            ribbonPageGroup1.ItemLinks.Add(btnUploadSaw);
            ribbonPageGroup1.ItemLinks.Add(barStaticItem3);
            ribbonPageGroup1.ItemLinks.Add(barTopUp);
            ribbonPageGroup1.ItemLinks.Add(barStaticItem5);
            ribbonPageGroup1.ItemLinks.Add(barForOptimizeImportParameter);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup7
            // 
            ribbonPageGroup7.ItemLinks.Add(TxtAutoAllocation);
            ribbonPageGroup7.ItemLinks.Add(barStart);
            ribbonPageGroup7.ItemLinks.Add(barStop);
            ribbonPageGroup7.ItemLinks.Add(barEditItem1);
            ribbonPageGroup7.ItemLinks.Add(barStaticItem4);
            ribbonPageGroup7.ItemLinks.Add(TxtManualAllocation);
            ribbonPageGroup7.ItemLinks.Add(btnAllocation);
            ribbonPageGroup7.ItemLinks.Add(barWorkstation);
            ribbonPageGroup7.ItemLinks.Add(barStaticItem1);
            ribbonPageGroup7.ItemLinks.Add(barButtonGroup1);
            ribbonPageGroup7.ItemLinks.Add(barButtonGroup2);
            ribbonPageGroup7.Name = "ribbonPageGroup7";
            // 
            // ribbonPageGroup3
            // 
            ribbonPageGroup3.ItemLinks.Add(btnDelete);
            ribbonPageGroup3.ItemLinks.Add(btnReload);
            ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup5
            // 
            ribbonPageGroup5.ItemLinks.Add(btnLayout);
            ribbonPageGroup5.Name = "ribbonPageGroup5";
            ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            ribbonPageGroup2.ItemLinks.Add(CurrCount);
            ribbonPageGroup2.ItemLinks.Add(Num);
            ribbonPageGroup2.ItemLinks.Add(SelectCount);
            ribbonPageGroup2.ItemLinks.Add(Num2);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // repositoryItemHypertextLabel1
            // 
            repositoryItemHypertextLabel1.Name = "repositoryItemHypertextLabel1";
            // 
            // repositoryItemProgressBar1
            // 
            repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(gridControl3);
            dataLayoutControl1.Controls.Add(gridControl2);
            dataLayoutControl1.Controls.Add(gridControl1);
            dataLayoutControl1.Controls.Add(gridControl21);
            dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl1.Location = new System.Drawing.Point(0, 31);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1110, 357, 650, 400);
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new System.Drawing.Size(1391, 663);
            dataLayoutControl1.TabIndex = 2;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // gridControl3
            // 
            gridControl3.Location = new System.Drawing.Point(8, 557);
            gridControl3.MainView = gridView2;
            gridControl3.Name = "gridControl3";
            gridControl3.Size = new System.Drawing.Size(890, 98);
            gridControl3.TabIndex = 12;
            gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView2 });
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn9, gridColumn10, gridColumn14, gridColumn8 });
            gridView2.GridControl = gridControl3;
            gridView2.Name = "gridView2";
            gridView2.OptionsView.ShowGroupPanel = false;
            gridView2.CustomColumnDisplayText += gridView2_CustomColumnDisplayText;
            gridView2.DataSourceChanged += gridView2_DataSourceChanged;
            // 
            // gridColumn9
            // 
            gridColumn9.FieldName = "FileName";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 0;
            gridColumn9.Width = 198;
            // 
            // gridColumn10
            // 
            gridColumn10.FieldName = "OptimizeStatus";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 1;
            gridColumn10.Width = 100;
            // 
            // gridColumn14
            // 
            gridColumn14.FieldName = "UpdateTime";
            gridColumn14.Name = "gridColumn14";
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 2;
            gridColumn14.Width = 120;
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "ExceptionMsg";
            gridColumn8.FieldName = "ExceptionMsg";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 3;
            gridColumn8.Width = 453;
            // 
            // gridControl2
            // 
            gridControl2.Location = new System.Drawing.Point(921, 26);
            gridControl2.MainView = gridView1;
            gridControl2.Name = "gridControl2";
            gridControl2.Size = new System.Drawing.Size(465, 279);
            gridControl2.TabIndex = 11;
            gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { IpAddress, WorkStationStatus, gridColumn6, gridColumn1, gridColumn2, gridColumn3, gridColumn5, ExceptionMsg });
            gridView1.GridControl = gridControl2;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.RowCellStyle += gridView1_RowCellStyle;
            gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            // 
            // IpAddress
            // 
            IpAddress.Caption = "IpAddress";
            IpAddress.FieldName = "IpAddress";
            IpAddress.Name = "IpAddress";
            IpAddress.Visible = true;
            IpAddress.VisibleIndex = 0;
            // 
            // WorkStationStatus
            // 
            WorkStationStatus.Caption = "WorkStationStatus";
            WorkStationStatus.FieldName = "WorkStationStatus";
            WorkStationStatus.Name = "WorkStationStatus";
            WorkStationStatus.Visible = true;
            WorkStationStatus.VisibleIndex = 1;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "AllocationNo";
            gridColumn6.FieldName = "AllocationNo";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 2;
            // 
            // gridColumn1
            // 
            gridColumn1.FieldName = "FileName";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 3;
            // 
            // gridColumn2
            // 
            gridColumn2.FieldName = "OptimizeStatus";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 4;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Params";
            gridColumn3.FieldName = "Params";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 5;
            // 
            // gridColumn5
            // 
            gridColumn5.FieldName = "UpdateTime";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 6;
            // 
            // ExceptionMsg
            // 
            ExceptionMsg.Caption = "ExceptionMsg";
            ExceptionMsg.FieldName = "ExceptionMsg";
            ExceptionMsg.Name = "ExceptionMsg";
            ExceptionMsg.Visible = true;
            ExceptionMsg.VisibleIndex = 7;
            // 
            // gridControl1
            // 
            gridControl1.Location = new System.Drawing.Point(5, 26);
            gridControl1.MainView = gridView;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(896, 493);
            gridControl1.TabIndex = 10;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            gridControl1.DataSourceChanged += gridControl1_DataSourceChanged;
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { AllocationNo, FileName, PlanNo, OptimizeStatus, Params, OptimizationType, UpdateTime });
            gridView.GridControl = gridControl1;
            gridView.Name = "gridView";
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.RowCellStyle += gridView_RowCellStyle;
            gridView.CustomColumnDisplayText += gridView_CustomColumnDisplayText;
            // 
            // AllocationNo
            // 
            AllocationNo.Caption = "AllocationNo";
            AllocationNo.FieldName = "AllocationNo";
            AllocationNo.Name = "AllocationNo";
            AllocationNo.Visible = true;
            AllocationNo.VisibleIndex = 6;
            // 
            // FileName
            // 
            FileName.FieldName = "FileName";
            FileName.Name = "FileName";
            FileName.Visible = true;
            FileName.VisibleIndex = 1;
            // 
            // PlanNo
            // 
            PlanNo.Caption = "PlanNo";
            PlanNo.FieldName = "PlanNo";
            PlanNo.Name = "PlanNo";
            // 
            // OptimizeStatus
            // 
            OptimizeStatus.FieldName = "OptimizeStatus";
            OptimizeStatus.Name = "OptimizeStatus";
            OptimizeStatus.Visible = true;
            OptimizeStatus.VisibleIndex = 2;
            // 
            // Params
            // 
            Params.Caption = "Params";
            Params.FieldName = "Params";
            Params.Name = "Params";
            Params.Visible = true;
            Params.VisibleIndex = 3;
            // 
            // OptimizationType
            // 
            OptimizationType.FieldName = "OptimizationType";
            OptimizationType.Name = "OptimizationType";
            OptimizationType.Visible = true;
            OptimizationType.VisibleIndex = 4;
            // 
            // UpdateTime
            // 
            UpdateTime.FieldName = "UpdateTime";
            UpdateTime.Name = "UpdateTime";
            UpdateTime.Visible = true;
            UpdateTime.VisibleIndex = 5;
            // 
            // gridControl21
            // 
            gridControl21.Location = new System.Drawing.Point(924, 343);
            gridControl21.MainView = gridView11;
            gridControl21.Name = "gridControl21";
            gridControl21.Size = new System.Drawing.Size(459, 312);
            gridControl21.TabIndex = 11;
            gridControl21.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView11 });
            // 
            // gridView11
            // 
            gridView11.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn4, gridColumn7, gridColumn11, gridColumn21, gridColumn31, gridColumn51 });
            gridView11.GridControl = gridControl21;
            gridView11.Name = "gridView11";
            gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView11.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridView11.OptionsView.ShowGroupPanel = false;
            gridView11.RowStyle += gridView11_RowStyle;
            gridView11.CustomColumnDisplayText += gridView11_CustomColumnDisplayText;
            gridView11.DataSourceChanged += gridView11_DataSourceChanged;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "IpAddress";
            gridColumn4.FieldName = "IpAddress";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "AllocationNo";
            gridColumn7.FieldName = "AllocationNo";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 1;
            // 
            // gridColumn11
            // 
            gridColumn11.FieldName = "FileName";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 2;
            // 
            // gridColumn21
            // 
            gridColumn21.FieldName = "OptimizeStatus";
            gridColumn21.Name = "gridColumn21";
            gridColumn21.Visible = true;
            gridColumn21.VisibleIndex = 3;
            // 
            // gridColumn31
            // 
            gridColumn31.Caption = "Params";
            gridColumn31.FieldName = "Params";
            gridColumn31.Name = "gridColumn31";
            gridColumn31.Visible = true;
            gridColumn31.VisibleIndex = 4;
            // 
            // gridColumn51
            // 
            gridColumn51.Caption = "StartTime";
            gridColumn51.FieldName = "StartTime";
            gridColumn51.Name = "gridColumn51";
            gridColumn51.Visible = true;
            gridColumn51.VisibleIndex = 5;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { TaskAllocation, TaskProcessing, splitterItem1 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(1391, 663);
            Root.TextVisible = false;
            // 
            // TaskAllocation
            // 
            TaskAllocation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, splitterItem3, TaskAbnormalAllocation });
            TaskAllocation.Location = new System.Drawing.Point(0, 0);
            TaskAllocation.Name = "TaskAllocation";
            TaskAllocation.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            TaskAllocation.Size = new System.Drawing.Size(906, 663);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridControl1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(900, 497);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // splitterItem3
            // 
            splitterItem3.AllowHotTrack = true;
            splitterItem3.Location = new System.Drawing.Point(0, 497);
            splitterItem3.Name = "splitterItem3";
            splitterItem3.Size = new System.Drawing.Size(900, 10);
            // 
            // TaskAbnormalAllocation
            // 
            TaskAbnormalAllocation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4 });
            TaskAbnormalAllocation.Location = new System.Drawing.Point(0, 507);
            TaskAbnormalAllocation.Name = "TaskAbnormalAllocation";
            TaskAbnormalAllocation.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            TaskAbnormalAllocation.Size = new System.Drawing.Size(900, 129);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = gridControl3;
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(894, 102);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // TaskProcessing
            // 
            TaskProcessing.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, TaskCompletionLog, splitterItem2 });
            TaskProcessing.Location = new System.Drawing.Point(916, 0);
            TaskProcessing.Name = "TaskProcessing";
            TaskProcessing.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            TaskProcessing.Size = new System.Drawing.Size(475, 663);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = gridControl2;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(469, 283);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // TaskCompletionLog
            // 
            TaskCompletionLog.CustomizationFormText = "TaskCompletionLog";
            TaskCompletionLog.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3 });
            TaskCompletionLog.Location = new System.Drawing.Point(0, 293);
            TaskCompletionLog.Name = "TaskCompletionLog";
            TaskCompletionLog.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            TaskCompletionLog.Size = new System.Drawing.Size(469, 343);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = gridControl21;
            layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem3.CustomizationFormText = "layoutControlItem2";
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(463, 316);
            layoutControlItem3.Text = "layoutControlItem2";
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // splitterItem2
            // 
            splitterItem2.AllowHotTrack = true;
            splitterItem2.Location = new System.Drawing.Point(0, 283);
            splitterItem2.Name = "splitterItem2";
            splitterItem2.Size = new System.Drawing.Size(469, 10);
            // 
            // splitterItem1
            // 
            splitterItem1.AllowHotTrack = true;
            splitterItem1.Location = new System.Drawing.Point(906, 0);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(10, 663);
            // 
            // alertControl1
            // 
            alertControl1.BeforeFormShow += alertControl1_BeforeFormShow;
            // 
            // barEditItem4
            // 
            barEditItem4.Edit = null;
            barEditItem4.Id = 31;
            barEditItem4.Name = "barEditItem4";
            // 
            // timer1
            // 
            timer1.Tick += timer1_Tick;
            // 
            // timer2
            // 
            timer2.Tick += timer2_Tick;
            // 
            // OptimizeEngineAllocationView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(dataLayoutControl1);
            Controls.Add(ribbonControl1);
            Name = "OptimizeEngineAllocationView";
            Size = new System.Drawing.Size(1391, 694);
            ((System.ComponentModel.ISupportInitialize)(ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMarqueeProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemHypertextLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl1)).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TaskAllocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TaskAbnormalAllocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TaskProcessing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TaskCompletionLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem1)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
