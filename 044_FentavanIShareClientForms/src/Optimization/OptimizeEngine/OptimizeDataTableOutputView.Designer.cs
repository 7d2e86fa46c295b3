namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    partial class OptimizeDataTableOutputView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptimizeDataTableOutputView));
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonControl3 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.BReload = new DevExpress.XtraBars.BarButtonItem();
            this.EditDateMin = new DevExpress.XtraBars.BarEditItem();
            this.EditDateMax = new DevExpress.XtraBars.BarEditItem();
            this.CHKIsRelease = new DevExpress.XtraBars.BarEditItem();
            this.CBFactory = new DevExpress.XtraBars.BarEditItem();
            this.CBworkshop_lookup = new DevExpress.XtraBars.BarEditItem();
            this.OrderId = new DevExpress.XtraBars.BarEditItem();
            this.SalesOrderNo = new DevExpress.XtraBars.BarEditItem();
            this.StartTime = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.SawZipName = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.PlanNo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.CurrCount = new DevExpress.XtraBars.BarStaticItem();
            this.Num = new DevExpress.XtraBars.BarStaticItem();
            this.SelectCount = new DevExpress.XtraBars.BarStaticItem();
            this.Num2 = new DevExpress.XtraBars.BarStaticItem();
            this.EndTime = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ItemForMaterialRequisitionReportPath = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.YGOutPut = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.CGOutPut = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem5 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem6 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem7 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem8 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem9 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem10 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem11 = new DevExpress.XtraBars.BarEditItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.gridControl_optimizeHistory = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_optimizeHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup5";
            // 
            // ribbonControl3
            // 
            this.ribbonControl3.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl3.ExpandCollapseItem.Id = 0;
            this.ribbonControl3.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl3.ExpandCollapseItem,
            this.ribbonControl3.SearchEditItem,
            this.BReload,
            this.EditDateMin,
            this.EditDateMax,
            this.CHKIsRelease,
            this.CBFactory,
            this.CBworkshop_lookup,
            this.OrderId,
            this.SalesOrderNo,
            this.StartTime,
            this.SawZipName,
            this.PlanNo,
            this.CurrCount,
            this.Num,
            this.SelectCount,
            this.Num2,
            this.EndTime});
            this.ribbonControl3.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ribbonControl3.MaxItemId = 41;
            this.ribbonControl3.Name = "ribbonControl3";
            this.ribbonControl3.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage3});
            this.ribbonControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit2});
            this.ribbonControl3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl3.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl3.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl3.Size = new System.Drawing.Size(1277, 31);
            this.ribbonControl3.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // BReload
            // 
            this.BReload.Caption = "Reload";
            this.BReload.Id = 4;
            this.BReload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BReload.ImageOptions.SvgImage")));
            this.BReload.Name = "BReload";
            this.BReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BReload_ItemClick);
            // 
            // EditDateMin
            // 
            this.EditDateMin.Caption = "dateMIn";
            this.EditDateMin.Edit = null;
            this.EditDateMin.EditWidth = 120;
            this.EditDateMin.Id = 19;
            this.EditDateMin.Name = "EditDateMin";
            // 
            // EditDateMax
            // 
            this.EditDateMax.Caption = "DateMax";
            this.EditDateMax.Edit = null;
            this.EditDateMax.EditWidth = 120;
            this.EditDateMax.Id = 20;
            this.EditDateMax.Name = "EditDateMax";
            // 
            // CHKIsRelease
            // 
            this.CHKIsRelease.Caption = "barCheckIsRelease";
            this.CHKIsRelease.Edit = null;
            this.CHKIsRelease.EditValue = true;
            this.CHKIsRelease.Id = 22;
            this.CHKIsRelease.Name = "CHKIsRelease";
            // 
            // CBFactory
            // 
            this.CBFactory.Edit = null;
            this.CBFactory.EditWidth = 120;
            this.CBFactory.Id = 23;
            this.CBFactory.Name = "CBFactory";
            // 
            // CBworkshop_lookup
            // 
            this.CBworkshop_lookup.Edit = null;
            this.CBworkshop_lookup.EditWidth = 120;
            this.CBworkshop_lookup.Id = 24;
            this.CBworkshop_lookup.Name = "CBworkshop_lookup";
            // 
            // OrderId
            // 
            this.OrderId.Edit = null;
            this.OrderId.EditWidth = 120;
            this.OrderId.Id = 28;
            this.OrderId.Name = "OrderId";
            // 
            // SalesOrderNo
            // 
            this.SalesOrderNo.Edit = null;
            this.SalesOrderNo.EditWidth = 120;
            this.SalesOrderNo.Id = 29;
            this.SalesOrderNo.Name = "SalesOrderNo";
            // 
            // StartTime
            // 
            this.StartTime.Caption = "StartTime";
            this.StartTime.Edit = this.repositoryItemDateEdit1;
            this.StartTime.EditWidth = 120;
            this.StartTime.Id = 30;
            this.StartTime.Name = "StartTime";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // SawZipName
            // 
            this.SawZipName.Caption = "SAWZipName";
            this.SawZipName.Edit = this.repositoryItemTextEdit1;
            this.SawZipName.EditWidth = 250;
            this.SawZipName.Id = 32;
            this.SawZipName.Name = "SawZipName";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // PlanNo
            // 
            this.PlanNo.Caption = "PlanNo";
            this.PlanNo.Edit = this.repositoryItemTextEdit2;
            this.PlanNo.EditWidth = 200;
            this.PlanNo.Id = 33;
            this.PlanNo.Name = "PlanNo";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // CurrCount
            // 
            this.CurrCount.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.CurrCount.Caption = "CurrCount";
            this.CurrCount.Id = 36;
            this.CurrCount.Name = "CurrCount";
            // 
            // Num
            // 
            this.Num.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.Num.Caption = "0";
            this.Num.Id = 37;
            this.Num.Name = "Num";
            // 
            // SelectCount
            // 
            this.SelectCount.Caption = "SelectCount";
            this.SelectCount.Id = 38;
            this.SelectCount.Name = "SelectCount";
            // 
            // Num2
            // 
            this.Num2.Caption = "0";
            this.Num2.Id = 39;
            this.Num2.Name = "Num2";
            // 
            // EndTime
            // 
            this.EndTime.Caption = "-";
            this.EndTime.Edit = this.repositoryItemDateEdit2;
            this.EndTime.EditWidth = 120;
            this.EndTime.Id = 40;
            this.EndTime.Name = "EndTime";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup7,
            this.ribbonPageGroup8,
            this.ribbonPageGroup3});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "OrderImport";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.OrderId);
            this.ribbonPageGroup1.ItemLinks.Add(this.SalesOrderNo);
            this.ribbonPageGroup1.ItemLinks.Add(this.CBFactory);
            this.ribbonPageGroup1.ItemLinks.Add(this.CBworkshop_lookup);
            this.ribbonPageGroup1.ItemLinks.Add(this.StartTime);
            this.ribbonPageGroup1.ItemLinks.Add(this.EndTime);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup5";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.CHKIsRelease);
            this.ribbonPageGroup7.ItemLinks.Add(this.EditDateMin);
            this.ribbonPageGroup7.ItemLinks.Add(this.EditDateMax);
            this.ribbonPageGroup7.ItemLinks.Add(this.SawZipName);
            this.ribbonPageGroup7.ItemLinks.Add(this.PlanNo);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "ribbonPageGroup10";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.BReload);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "ribbonPageGroup3";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.ribbonPageGroup3.ItemLinks.Add(this.CurrCount);
            this.ribbonPageGroup3.ItemLinks.Add(this.Num);
            this.ribbonPageGroup3.ItemLinks.Add(this.SelectCount);
            this.ribbonPageGroup3.ItemLinks.Add(this.Num2);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.OrderId);
            this.ribbonPageGroup2.ItemLinks.Add(this.SalesOrderNo);
            this.ribbonPageGroup2.ItemLinks.Add(this.CBFactory);
            this.ribbonPageGroup2.ItemLinks.Add(this.CBworkshop_lookup);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup5";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup6,
            this.ribbonPageGroup9,
            this.ribbonPageGroup5});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "OrderImport";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.ItemForMaterialRequisitionReportPath);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "ribbonPageGroup6";
            // 
            // ItemForMaterialRequisitionReportPath
            // 
            this.ItemForMaterialRequisitionReportPath.Caption = "MaterialRequisitionReportPath";
            this.ItemForMaterialRequisitionReportPath.Edit = this.repositoryItemButtonEdit1;
            this.ItemForMaterialRequisitionReportPath.EditWidth = 500;
            this.ItemForMaterialRequisitionReportPath.Id = 40;
            this.ItemForMaterialRequisitionReportPath.Name = "ItemForMaterialRequisitionReportPath";
            this.ItemForMaterialRequisitionReportPath.ShowingEditor += new DevExpress.XtraBars.ItemCancelEventHandler(this.ItemForMaterialRequisitionReportPath_ItemClick);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.YGOutPut);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "ribbonPageGroup3";
            // 
            // YGOutPut
            // 
            this.YGOutPut.Caption = "YGOutPut";
            this.YGOutPut.Id = 38;
            this.YGOutPut.Name = "YGOutPut";
            this.YGOutPut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.YGOutPut_ItemClick);
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.CGOutPut);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // CGOutPut
            // 
            this.CGOutPut.Caption = "CGOutPut";
            this.CGOutPut.Id = 39;
            this.CGOutPut.Name = "CGOutPut";
            this.CGOutPut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CGOutPut_ItemClick);
            // 
            // barEditItem5
            // 
            this.barEditItem5.Caption = "dateMIn";
            this.barEditItem5.Edit = null;
            this.barEditItem5.EditWidth = 120;
            this.barEditItem5.Id = 19;
            this.barEditItem5.Name = "barEditItem5";
            // 
            // barEditItem6
            // 
            this.barEditItem6.Caption = "DateMax";
            this.barEditItem6.Edit = null;
            this.barEditItem6.EditWidth = 120;
            this.barEditItem6.Id = 20;
            this.barEditItem6.Name = "barEditItem6";
            // 
            // barEditItem7
            // 
            this.barEditItem7.Caption = "barCheckIsRelease";
            this.barEditItem7.Edit = null;
            this.barEditItem7.EditValue = true;
            this.barEditItem7.Id = 22;
            this.barEditItem7.Name = "barEditItem7";
            // 
            // barEditItem8
            // 
            this.barEditItem8.Edit = null;
            this.barEditItem8.EditWidth = 120;
            this.barEditItem8.Id = 23;
            this.barEditItem8.Name = "barEditItem8";
            // 
            // barEditItem9
            // 
            this.barEditItem9.Edit = null;
            this.barEditItem9.EditWidth = 120;
            this.barEditItem9.Id = 24;
            this.barEditItem9.Name = "barEditItem9";
            // 
            // barEditItem10
            // 
            this.barEditItem10.Edit = null;
            this.barEditItem10.EditWidth = 120;
            this.barEditItem10.Id = 28;
            this.barEditItem10.Name = "barEditItem10";
            // 
            // barEditItem11
            // 
            this.barEditItem11.Edit = null;
            this.barEditItem11.EditWidth = 120;
            this.barEditItem11.Id = 29;
            this.barEditItem11.Name = "barEditItem11";
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.barEditItem5,
            this.barEditItem6,
            this.barEditItem7,
            this.barEditItem8,
            this.barEditItem9,
            this.barEditItem10,
            this.barEditItem11,
            this.YGOutPut,
            this.CGOutPut,
            this.ItemForMaterialRequisitionReportPath});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 31);
            this.ribbonControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ribbonControl1.MaxItemId = 41;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemCalcEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemButtonEdit1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1277, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.gridControl_optimizeHistory);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 62);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1277, 498);
            this.dataLayoutControl1.TabIndex = 1;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // gridControl_optimizeHistory
            // 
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
            this.gridControl_optimizeHistory.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridControl_optimizeHistory.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.gridControl_optimizeHistory.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControl_optimizeHistory_EmbeddedNavigator_ButtonClick);
            this.gridControl_optimizeHistory.Location = new System.Drawing.Point(12, 12);
            this.gridControl_optimizeHistory.MainView = this.gridView1;
            this.gridControl_optimizeHistory.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridControl_optimizeHistory.Name = "gridControl_optimizeHistory";
            this.gridControl_optimizeHistory.Size = new System.Drawing.Size(1253, 474);
            this.gridControl_optimizeHistory.TabIndex = 12;
            this.gridControl_optimizeHistory.UseEmbeddedNavigator = true;
            this.gridControl_optimizeHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl_optimizeHistory;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsSelection.InvertSelection = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1277, 498);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl_optimizeHistory;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1257, 478);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // OptimizeDataTableOutputView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.ribbonControl3);
            this.Name = "OptimizeDataTableOutputView";
            this.Size = new System.Drawing.Size(1277, 560);
            this.Load += new System.EventHandler(this.OptimizeDataTableOutputView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_optimizeHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl3;
        private DevExpress.XtraBars.BarButtonItem BReload;
        private DevExpress.XtraBars.BarEditItem EditDateMin;
        private DevExpress.XtraBars.BarEditItem EditDateMax;
        private DevExpress.XtraBars.BarEditItem CHKIsRelease;
        private DevExpress.XtraBars.BarEditItem CBFactory;
        private DevExpress.XtraBars.BarEditItem CBworkshop_lookup;
        private DevExpress.XtraBars.BarEditItem OrderId;
        private DevExpress.XtraBars.BarEditItem SalesOrderNo;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarEditItem StartTime;
        private DevExpress.XtraBars.BarEditItem SawZipName;
        private DevExpress.XtraBars.BarEditItem PlanNo;
        private DevExpress.XtraBars.BarStaticItem CurrCount;
        private DevExpress.XtraBars.BarStaticItem Num;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.BarEditItem barEditItem5;
        private DevExpress.XtraBars.BarEditItem barEditItem6;
        private DevExpress.XtraBars.BarEditItem barEditItem7;
        private DevExpress.XtraBars.BarEditItem barEditItem8;
        private DevExpress.XtraBars.BarEditItem barEditItem9;
        private DevExpress.XtraBars.BarEditItem barEditItem10;
        private DevExpress.XtraBars.BarEditItem barEditItem11;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarStaticItem SelectCount;
        private DevExpress.XtraBars.BarStaticItem Num2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarEditItem ItemForMaterialRequisitionReportPath;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraBars.BarButtonItem YGOutPut;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem CGOutPut;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gridControl_optimizeHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarEditItem EndTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
    }
}
