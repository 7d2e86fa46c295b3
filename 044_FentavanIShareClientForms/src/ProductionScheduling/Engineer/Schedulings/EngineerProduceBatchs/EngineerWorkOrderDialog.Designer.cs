using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using global::Fentavan.iShare.Client.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerProduceBatchs
{
	public partial class EngineerWorkOrderDialog : XtraForm, ITransientDependency
	{
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(EngineerWorkOrderDialog));
			this.ribbonControl2 = new RibbonControl();
			this.btnAddNew = new BarButtonItem();
			this.btnEdit = new BarButtonItem();
			this.btnDelete = new BarButtonItem();
			this.btnReload = new BarButtonItem();
			this.btnAddMR = new BarButtonItem();
			this.btnDeleteMR = new BarButtonItem();
			this.barButtonItem1 = new BarButtonItem();
			this.btnAddChild = new BarButtonItem();
			this.barButtonItem2 = new BarButtonItem();
			this.btnLookSawPicture = new BarButtonItem();
			this.barBtnClearcncBarcode1 = new BarButtonItem();
			this.barBtnclearCncbarcode2 = new BarButtonItem();
			this.barBtnTransFile = new BarButtonItem();
			this.ribbonPage2 = new RibbonPage();
			this.ribbonPageGroup9 = new RibbonPageGroup();
			this.ribbonPageGroup1 = new RibbonPageGroup();
			this.splitContainerControl1 = new SplitContainerControl();
			this.gridControl3 = new GridControl();
			this.gridView11 = new GridView();
			this.repositoryItemMarqueeProgressBar1 = new RepositoryItemMarqueeProgressBar();
			this.repositoryItemProgressBar1 = new RepositoryItemProgressBar();
			this.gridControl_productionbatch = new GridControl();
			this.gridView10 = new GridView();
			this.gridColumn20 = new GridColumn();
			this.gridColumn21 = new GridColumn();
			this.gridColumn22 = new GridColumn();
			this.gridColumn23 = new GridColumn();
			this.gridColumn24 = new GridColumn();
			this.gridColumn25 = new GridColumn();
			this.gridColumn26 = new GridColumn();
			this.gridColumn27 = new GridColumn();
			this.gridColumn28 = new GridColumn();
			this.gridColumn29 = new GridColumn();
			this.gridColumn30 = new GridColumn();
			this.gridColumn31 = new GridColumn();
			this.gridColumn32 = new GridColumn();
			this.gridColumn33 = new GridColumn();
			this.gridColumn34 = new GridColumn();
			this.gridColumn146 = new GridColumn();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.gridControl1 = new GridControl();
			this.gridView1 = new GridView();
			this.gridColumn1 = new GridColumn();
			this.gridColumn2 = new GridColumn();
			this.gridColumn3 = new GridColumn();
			this.gridColumn4 = new GridColumn();
			this.gridColumn11 = new GridColumn();
			this.gridColumn7 = new GridColumn();
			this.gridColumn8 = new GridColumn();
			this.gridColumn9 = new GridColumn();
			this.gridColumn10 = new GridColumn();
			this.gridColumn147 = new GridColumn();
			this.gridColumn148 = new GridColumn();
			this.xtraTabControl1 = new XtraTabControl();
			this.xtraTabPage1 = new XtraTabPage();
			this.gridControl2 = new GridControl();
			this.gridView2 = new GridView();
			this.gridColumn5 = new GridColumn();
			this.gridColumn6 = new GridColumn();
			this.gridColumn12 = new GridColumn();
			this.gridColumn13 = new GridColumn();
			this.gridColumn14 = new GridColumn();
			this.gridColumn15 = new GridColumn();
			this.gridColumn17 = new GridColumn();
			this.gridColumn18 = new GridColumn();
			this.gridColumn19 = new GridColumn();
			this.gridColumn16 = new GridColumn();
			this.xtraTabPage2 = new XtraTabPage();
			this.gridControl_optBoard = new GridControl();
			this.gridView3 = new GridView();
			this.gridColumn35 = new GridColumn();
			this.gridColumn36 = new GridColumn();
			this.gridColumn37 = new GridColumn();
			this.gridColumn38 = new GridColumn();
			this.gridColumn39 = new GridColumn();
			this.gridColumn40 = new GridColumn();
			this.gridColumn41 = new GridColumn();
			this.gridColumn42 = new GridColumn();
			this.gridColumn43 = new GridColumn();
			this.gridColumn44 = new GridColumn();
			this.gridColumn45 = new GridColumn();
			this.gridColumn46 = new GridColumn();
			this.gridColumn47 = new GridColumn();
			this.gridColumn50 = new GridColumn();
			this.gridColumn48 = new GridColumn();
			this.gridColumn49 = new GridColumn();
			this.xtraTabPage3 = new XtraTabPage();
			this.gridControl_OptimizePart = new GridControl();
			this.gridView4 = new GridView();
			this.gridColumn51 = new GridColumn();
			this.gridColumn52 = new GridColumn();
			this.gridColumn53 = new GridColumn();
			this.gridColumn54 = new GridColumn();
			this.gridColumn55 = new GridColumn();
			this.gridColumn56 = new GridColumn();
			this.gridColumn57 = new GridColumn();
			this.gridColumn58 = new GridColumn();
			this.gridColumn59 = new GridColumn();
			this.gridColumn60 = new GridColumn();
			this.gridColumn61 = new GridColumn();
			this.gridColumn62 = new GridColumn();
			this.gridColumn63 = new GridColumn();
			this.gridColumn64 = new GridColumn();
			this.xtraTabPage4 = new XtraTabPage();
			this.gridControl_OptimizeMaterial = new GridControl();
			this.gridView5 = new GridView();
			this.gridColumn65 = new GridColumn();
			this.gridColumn66 = new GridColumn();
			this.gridColumn67 = new GridColumn();
			this.gridColumn68 = new GridColumn();
			this.gridColumn69 = new GridColumn();
			this.gridColumn70 = new GridColumn();
			this.gridColumn71 = new GridColumn();
			this.gridColumn72 = new GridColumn();
			this.gridColumn73 = new GridColumn();
			this.gridColumn74 = new GridColumn();
			this.gridColumn75 = new GridColumn();
			this.gridColumn76 = new GridColumn();
			this.gridColumn77 = new GridColumn();
			this.gridColumn78 = new GridColumn();
			this.gridColumn79 = new GridColumn();
			this.gridColumn80 = new GridColumn();
			this.gridColumn81 = new GridColumn();
			this.xtraTabPage5 = new XtraTabPage();
			this.gridControl_OptimizeBatchBrowse = new GridControl();
			this.gridView6 = new GridView();
			this.gridColumn82 = new GridColumn();
			this.gridColumn83 = new GridColumn();
			this.gridColumn84 = new GridColumn();
			this.gridColumn85 = new GridColumn();
			this.gridColumn86 = new GridColumn();
			this.gridColumn87 = new GridColumn();
			this.gridColumn88 = new GridColumn();
			this.gridColumn89 = new GridColumn();
			this.gridColumn90 = new GridColumn();
			this.gridColumn91 = new GridColumn();
			this.gridColumn92 = new GridColumn();
			this.gridColumn93 = new GridColumn();
			this.gridColumn94 = new GridColumn();
			this.gridColumn95 = new GridColumn();
			this.gridColumn96 = new GridColumn();
			this.gridColumn97 = new GridColumn();
			this.xtraTabPage6 = new XtraTabPage();
			this.gridControl_OptimizePartsSawPicture = new GridControl();
			this.gridView7 = new GridView();
			this.gridColumn98 = new GridColumn();
			this.gridColumn99 = new GridColumn();
			this.gridColumn100 = new GridColumn();
			this.gridColumn101 = new GridColumn();
			this.gridColumn102 = new GridColumn();
			this.gridColumn103 = new GridColumn();
			this.gridColumn104 = new GridColumn();
			this.gridColumn105 = new GridColumn();
			this.gridColumn106 = new GridColumn();
			this.gridColumn107 = new GridColumn();
			this.gridColumn108 = new GridColumn();
			this.gridColumn109 = new GridColumn();
			this.gridColumn110 = new GridColumn();
			this.gridColumn111 = new GridColumn();
			this.gridColumn112 = new GridColumn();
			this.gridColumn151 = new GridColumn();
			this.xtraTabPage7 = new XtraTabPage();
			this.gridControl_OptimizeRemainingMaterial = new GridControl();
			this.gridView8 = new GridView();
			this.gridColumn113 = new GridColumn();
			this.gridColumn114 = new GridColumn();
			this.gridColumn115 = new GridColumn();
			this.gridColumn116 = new GridColumn();
			this.gridColumn117 = new GridColumn();
			this.gridColumn118 = new GridColumn();
			this.gridColumn119 = new GridColumn();
			this.gridColumn120 = new GridColumn();
			this.gridColumn121 = new GridColumn();
			this.gridColumn122 = new GridColumn();
			this.gridColumn123 = new GridColumn();
			this.gridColumn124 = new GridColumn();
			this.gridColumn125 = new GridColumn();
			this.gridColumn126 = new GridColumn();
			this.gridColumn127 = new GridColumn();
			this.xtraTabPage8 = new XtraTabPage();
			this.gridControl_OptimizeSawPictureBrowse = new GridControl();
			this.gridView9 = new GridView();
			this.gridColumn128 = new GridColumn();
			this.gridColumn129 = new GridColumn();
			this.gridColumn130 = new GridColumn();
			this.gridColumn131 = new GridColumn();
			this.gridColumn132 = new GridColumn();
			this.gridColumn133 = new GridColumn();
			this.gridColumn134 = new GridColumn();
			this.gridColumn135 = new GridColumn();
			this.gridColumn136 = new GridColumn();
			this.gridColumn137 = new GridColumn();
			this.gridColumn138 = new GridColumn();
			this.gridColumn139 = new GridColumn();
			this.gridColumn140 = new GridColumn();
			this.gridColumn141 = new GridColumn();
			this.gridColumn142 = new GridColumn();
			this.gridColumn143 = new GridColumn();
			this.gridColumn144 = new GridColumn();
			this.gridColumn145 = new GridColumn();
			this.gridColumn149 = new GridColumn();
			this.gridColumn150 = new GridColumn();
			((ISupportInitialize)this.ribbonControl2).BeginInit();
			((ISupportInitialize)this.splitContainerControl1).BeginInit();
			((Control)(object)this.splitContainerControl1).SuspendLayout();
			((ISupportInitialize)this.gridControl3).BeginInit();
			((ISupportInitialize)this.gridView11).BeginInit();
			((ISupportInitialize)this.repositoryItemMarqueeProgressBar1).BeginInit();
			((ISupportInitialize)this.repositoryItemProgressBar1).BeginInit();
			((ISupportInitialize)this.gridControl_productionbatch).BeginInit();
			((ISupportInitialize)this.gridView10).BeginInit();
			((ISupportInitialize)this.splitContainer1).BeginInit();
			((Control)this.splitContainer1.Panel1).SuspendLayout();
			((Control)this.splitContainer1.Panel2).SuspendLayout();
			((Control)this.splitContainer1).SuspendLayout();
			((ISupportInitialize)this.gridControl1).BeginInit();
			((ISupportInitialize)this.gridView1).BeginInit();
			((ISupportInitialize)this.xtraTabControl1).BeginInit();
			((Control)this.xtraTabControl1).SuspendLayout();
			((Control)this.xtraTabPage1).SuspendLayout();
			((ISupportInitialize)this.gridControl2).BeginInit();
			((ISupportInitialize)this.gridView2).BeginInit();
			((Control)this.xtraTabPage2).SuspendLayout();
			((ISupportInitialize)this.gridControl_optBoard).BeginInit();
			((ISupportInitialize)this.gridView3).BeginInit();
			((Control)this.xtraTabPage3).SuspendLayout();
			((ISupportInitialize)this.gridControl_OptimizePart).BeginInit();
			((ISupportInitialize)this.gridView4).BeginInit();
			((Control)this.xtraTabPage4).SuspendLayout();
			((ISupportInitialize)this.gridControl_OptimizeMaterial).BeginInit();
			((ISupportInitialize)this.gridView5).BeginInit();
			((Control)this.xtraTabPage5).SuspendLayout();
			((ISupportInitialize)this.gridControl_OptimizeBatchBrowse).BeginInit();
			((ISupportInitialize)this.gridView6).BeginInit();
			((Control)this.xtraTabPage6).SuspendLayout();
			((ISupportInitialize)this.gridControl_OptimizePartsSawPicture).BeginInit();
			((ISupportInitialize)this.gridView7).BeginInit();
			((Control)this.xtraTabPage7).SuspendLayout();
			((ISupportInitialize)this.gridControl_OptimizeRemainingMaterial).BeginInit();
			((ISupportInitialize)this.gridView8).BeginInit();
			((Control)this.xtraTabPage8).SuspendLayout();
			((ISupportInitialize)this.gridControl_OptimizeSawPictureBrowse).BeginInit();
			((ISupportInitialize)this.gridView9).BeginInit();
			base.SuspendLayout();
			this.ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonControl2.ExpandCollapseItem.Id = 0;
			this.ribbonControl2.Items.AddRange(new BarItem[]
			{
				this.ribbonControl2.ExpandCollapseItem,
				this.ribbonControl2.SearchEditItem,
				this.btnAddNew,
				this.btnEdit,
				this.btnDelete,
				this.btnReload,
				this.btnAddMR,
				this.btnDeleteMR,
				this.barButtonItem1,
				this.btnAddChild,
				this.barButtonItem2,
				this.btnLookSawPicture,
				this.barBtnClearcncBarcode1,
				this.barBtnclearCncbarcode2,
				this.barBtnTransFile
			});
			this.ribbonControl2.Location = new Point(0, 0);
			this.ribbonControl2.MaxItemId = 14;
			this.ribbonControl2.Name = "ribbonControl2";
			this.ribbonControl2.Pages.AddRange(new RibbonPage[]
			{
				this.ribbonPage2
			});
			this.ribbonControl2.RibbonStyle = RibbonControlStyle.Office2019;
			this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonControl2.ShowPageHeadersMode = ShowPageHeadersMode.ShowOnMultiplePages;
			this.ribbonControl2.Size = new Size(1037, 31);
			this.ribbonControl2.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
			this.btnAddNew.Caption = "Add";
			this.btnAddNew.Id = 1;
			this.btnAddNew.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAddNew.ImageOptions.SvgImage");
			this.btnAddNew.Name = "btnAddNew";
			this.btnEdit.Caption = "Edit";
			this.btnEdit.Id = 2;
			this.btnEdit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnEdit.ImageOptions.SvgImage");
			this.btnEdit.Name = "btnEdit";
			this.btnDelete.Caption = "Delete";
			this.btnDelete.Id = 3;
			this.btnDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDelete.ImageOptions.SvgImage");
			this.btnDelete.Name = "btnDelete";
			this.btnReload.Caption = "Reload";
			this.btnReload.Id = 4;
			this.btnReload.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnReload.ImageOptions.SvgImage");
			this.btnReload.Name = "btnReload";
			this.btnReload.ItemClick += new ItemClickEventHandler(this.btnReload_ItemClick);
			this.btnAddMR.Caption = "AddMR";
			this.btnAddMR.Id = 5;
			this.btnAddMR.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAddMR.ImageOptions.SvgImage");
			this.btnAddMR.Name = "btnAddMR";
			this.btnDeleteMR.Caption = "DeleteMR";
			this.btnDeleteMR.Id = 6;
			this.btnDeleteMR.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDeleteMR.ImageOptions.SvgImage");
			this.btnDeleteMR.Name = "btnDeleteMR";
			this.barButtonItem1.Caption = "Add";
			this.barButtonItem1.Id = 7;
			this.barButtonItem1.Name = "barButtonItem1";
			this.btnAddChild.Caption = "AddChild";
			this.btnAddChild.Id = 8;
			this.btnAddChild.ImageOptions.Image = (Image)resources.GetObject("btnAddChild.ImageOptions.Image");
			this.btnAddChild.ImageOptions.LargeImage = (Image)resources.GetObject("btnAddChild.ImageOptions.LargeImage");
			this.btnAddChild.Name = "btnAddChild";
			this.barButtonItem2.Caption = "Search";
			this.barButtonItem2.Id = 9;
			this.barButtonItem2.ImageOptions.Image = (Image)resources.GetObject("barButtonItem2.ImageOptions.Image");
			this.barButtonItem2.Name = "barButtonItem2";
			this.btnLookSawPicture.Caption = "barButtonItem3";
			this.btnLookSawPicture.Id = 10;
			this.btnLookSawPicture.ImageOptions.Image = Resources.key2;
			this.btnLookSawPicture.Name = "btnLookSawPicture";
			this.btnLookSawPicture.ItemClick += new ItemClickEventHandler(this.btnLookSawPicture_ItemClick);
			this.barBtnClearcncBarcode1.Caption = "barBtnClearcncBarcode1";
			this.barBtnClearcncBarcode1.Id = 11;
			this.barBtnClearcncBarcode1.ImageOptions.Image = Resources.del;
			this.barBtnClearcncBarcode1.Name = "barBtnClearcncBarcode1";
			this.barBtnclearCncbarcode2.Caption = "barBtnclearCncbarcode2";
			this.barBtnclearCncbarcode2.Id = 12;
			this.barBtnclearCncbarcode2.ImageOptions.Image = Resources.removefooter_16x16;
			this.barBtnclearCncbarcode2.Name = "barBtnclearCncbarcode2";
			this.barBtnTransFile.Caption = "BtnTransFile";
			this.barBtnTransFile.Id = 13;
			this.barBtnTransFile.ImageOptions.Image = Resources.arrow_right_double_3;
			this.barBtnTransFile.Name = "barBtnTransFile";
			this.barBtnTransFile.ItemClick += new ItemClickEventHandler(this.barBtnTransFile_ItemClick);
			this.ribbonPage2.Groups.AddRange(new RibbonPageGroup[]
			{
				this.ribbonPageGroup9,
				this.ribbonPageGroup1
			});
			this.ribbonPage2.Name = "ribbonPage2";
			this.ribbonPage2.Text = "OrderImport";
			this.ribbonPageGroup9.ItemLinks.Add(this.btnReload);
			this.ribbonPageGroup9.Name = "ribbonPageGroup9";
			this.ribbonPageGroup1.ItemLinks.Add(this.btnLookSawPicture);
			this.ribbonPageGroup1.ItemLinks.Add(this.barBtnTransFile);
			this.ribbonPageGroup1.Name = "ribbonPageGroup1";
			this.ribbonPageGroup1.Text = "ribbonPageGroup1";
			this.splitContainerControl1.Dock = DockStyle.Fill;
			this.splitContainerControl1.Horizontal = false;
			this.splitContainerControl1.Location = new Point(0, 31);
			this.splitContainerControl1.Name = "splitContainerControl1";
			((Control)(object)this.splitContainerControl1.Panel1).Controls.Add(this.gridControl3);
			((Control)(object)this.splitContainerControl1.Panel1).Controls.Add(this.gridControl_productionbatch);
			((Control)(object)this.splitContainerControl1.Panel1).Text = "Panel1";
			((Control)(object)this.splitContainerControl1.Panel2).Controls.Add(this.splitContainer1);
			((Control)(object)this.splitContainerControl1.Panel2).Text = "Panel2";
			this.splitContainerControl1.Size = new Size(1037, 637);
			this.splitContainerControl1.SplitterPosition = 264;
			this.splitContainerControl1.TabIndex = 4;
			this.gridControl3.Dock = DockStyle.Fill;
			this.gridControl3.EmbeddedNavigator.UseWaitCursor = true;
			this.gridControl3.Location = new Point(0, 0);
			this.gridControl3.MainView = this.gridView11;
			this.gridControl3.MenuManager = this.ribbonControl2;
			this.gridControl3.Name = "gridControl3";
			this.gridControl3.RepositoryItems.AddRange(new RepositoryItem[]
			{
				this.repositoryItemMarqueeProgressBar1,
				this.repositoryItemProgressBar1
			});
			this.gridControl3.Size = new Size(1037, 264);
			this.gridControl3.TabIndex = 1;
			this.gridControl3.UseWaitCursor = true;
			this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView11
			});
			this.gridControl3.DataSourceChanged += new EventHandler(this.gridControl3_DataSourceChanged);
			this.gridView11.GridControl = this.gridControl3;
			this.gridView11.Name = "gridView11";
			this.gridView11.OptionsBehavior.Editable = false;
			this.gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView11.OptionsView.ShowGroupPanel = false;
			this.gridView11.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView11_CustomDrawCell);
			this.gridView11.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView11_FocusedRowObjectChanged);
			this.repositoryItemMarqueeProgressBar1.Name = "repositoryItemMarqueeProgressBar1";
			this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
			this.repositoryItemProgressBar1.ShowTitle = true;
			this.repositoryItemProgressBar1.StartColor = Color.Aqua;
			this.repositoryItemProgressBar1.Step = 1;
			this.gridControl_productionbatch.Location = new Point(0, 0);
			this.gridControl_productionbatch.MainView = this.gridView10;
			this.gridControl_productionbatch.MenuManager = this.ribbonControl2;
			this.gridControl_productionbatch.Name = "gridControl_productionbatch";
			this.gridControl_productionbatch.Size = new Size(522, 264);
			this.gridControl_productionbatch.TabIndex = 0;
			this.gridControl_productionbatch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView10
			});
			this.gridControl_productionbatch.Visible = false;
			this.gridView10.Columns.AddRange(new GridColumn[]
			{
				this.gridColumn20,
				this.gridColumn21,
				this.gridColumn22,
				this.gridColumn23,
				this.gridColumn24,
				this.gridColumn25,
				this.gridColumn26,
				this.gridColumn27,
				this.gridColumn28,
				this.gridColumn29,
				this.gridColumn30,
				this.gridColumn31,
				this.gridColumn32,
				this.gridColumn33,
				this.gridColumn34,
				this.gridColumn146
			});
			this.gridView10.GridControl = this.gridControl_productionbatch;
			this.gridView10.Name = "gridView10";
			this.gridView10.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView10.OptionsView.ShowGroupPanel = false;
			this.gridColumn20.Caption = "gridColumn20";
			this.gridColumn20.FieldName = "SolutionNo";
			this.gridColumn20.Name = "gridColumn20";
			this.gridColumn20.Visible = true;
			this.gridColumn20.VisibleIndex = 0;
			this.gridColumn21.Caption = "gridColumn21";
			this.gridColumn21.FieldName = "PlanNo";
			this.gridColumn21.Name = "gridColumn21";
			this.gridColumn21.Visible = true;
			this.gridColumn21.VisibleIndex = 1;
			this.gridColumn22.Caption = "gridColumn22";
			this.gridColumn22.FieldName = "Handler";
			this.gridColumn22.Name = "gridColumn22";
			this.gridColumn22.Visible = true;
			this.gridColumn22.VisibleIndex = 2;
			this.gridColumn23.Caption = "gridColumn23";
			this.gridColumn23.FieldName = "BatchStatus";
			this.gridColumn23.Name = "gridColumn23";
			this.gridColumn23.Visible = true;
			this.gridColumn23.VisibleIndex = 3;
			this.gridColumn24.Caption = "gridColumn24";
			this.gridColumn24.FieldName = "BatchType";
			this.gridColumn24.Name = "gridColumn24";
			this.gridColumn24.Visible = true;
			this.gridColumn24.VisibleIndex = 4;
			this.gridColumn25.Caption = "gridColumn25";
			this.gridColumn25.FieldName = "TotalOrderPartCnt";
			this.gridColumn25.Name = "gridColumn25";
			this.gridColumn25.Visible = true;
			this.gridColumn25.VisibleIndex = 5;
			this.gridColumn26.Caption = "gridColumn26";
			this.gridColumn26.FieldName = "TotalOrderPartArea";
			this.gridColumn26.Name = "gridColumn26";
			this.gridColumn26.Visible = true;
			this.gridColumn26.VisibleIndex = 6;
			this.gridColumn27.Caption = "gridColumn27";
			this.gridColumn27.FieldName = "TotalOrderNum";
			this.gridColumn27.Name = "gridColumn27";
			this.gridColumn27.Visible = true;
			this.gridColumn27.VisibleIndex = 7;
			this.gridColumn28.Caption = "gridColumn28";
			this.gridColumn28.FieldName = "TotalColour1";
			this.gridColumn28.Name = "gridColumn28";
			this.gridColumn28.Visible = true;
			this.gridColumn28.VisibleIndex = 8;
			this.gridColumn29.Caption = "gridColumn29";
			this.gridColumn29.FieldName = "TotalColour2";
			this.gridColumn29.Name = "gridColumn29";
			this.gridColumn29.Visible = true;
			this.gridColumn29.VisibleIndex = 9;
			this.gridColumn30.Caption = "gridColumn30";
			this.gridColumn30.FieldName = "TotalColour3";
			this.gridColumn30.Name = "gridColumn30";
			this.gridColumn30.Visible = true;
			this.gridColumn30.VisibleIndex = 10;
			this.gridColumn31.Caption = "gridColumn31";
			this.gridColumn31.FieldName = "TotalColour4";
			this.gridColumn31.Name = "gridColumn31";
			this.gridColumn31.Visible = true;
			this.gridColumn31.VisibleIndex = 11;
			this.gridColumn32.Caption = "gridColumn32";
			this.gridColumn32.FieldName = "TotalColour5";
			this.gridColumn32.Name = "gridColumn32";
			this.gridColumn32.Visible = true;
			this.gridColumn32.VisibleIndex = 12;
			this.gridColumn33.Caption = "gridColumn33";
			this.gridColumn33.FieldName = "SolutionConfigName";
			this.gridColumn33.Name = "gridColumn33";
			this.gridColumn33.Visible = true;
			this.gridColumn33.VisibleIndex = 13;
			this.gridColumn34.Caption = "gridColumn34";
			this.gridColumn34.FieldName = "SolutionConfigCode";
			this.gridColumn34.Name = "gridColumn34";
			this.gridColumn34.Visible = true;
			this.gridColumn34.VisibleIndex = 14;
			this.gridColumn146.Caption = "gridColumn146";
			this.gridColumn146.DisplayFormat.FormatString = "{0}%";
			this.gridColumn146.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.gridColumn146.FieldName = "TotalOrderPartCnt";
			this.gridColumn146.MaxWidth = 100;
			this.gridColumn146.MinWidth = 80;
			this.gridColumn146.Name = "gridColumn146";
			this.gridColumn146.Visible = true;
			this.gridColumn146.VisibleIndex = 15;
			this.gridColumn146.Width = 80;
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Location = new Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.gridControl1);
			this.splitContainer1.Panel2.Controls.Add(this.xtraTabControl1);
			this.splitContainer1.Size = new Size(1037, 363);
			this.splitContainer1.SplitterDistance = 436;
			this.splitContainer1.TabIndex = 4;
			this.gridControl1.Dock = DockStyle.Fill;
			this.gridControl1.Location = new Point(0, 0);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.MenuManager = this.ribbonControl2;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new Size(436, 363);
			this.gridControl1.TabIndex = 0;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView1
			});
			this.gridView1.Columns.AddRange(new GridColumn[]
			{
				this.gridColumn1,
				this.gridColumn2,
				this.gridColumn3,
				this.gridColumn4,
				this.gridColumn11,
				this.gridColumn7,
				this.gridColumn8,
				this.gridColumn9,
				this.gridColumn10,
				this.gridColumn147,
				this.gridColumn148
			});
			this.gridView1.FocusRectStyle = DrawFocusRectStyle.CellFocus;
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView1_FocusedRowObjectChanged);
			this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
			this.gridView1.DataSourceChanged += new EventHandler(this.gridView1_DataSourceChanged);
			this.gridColumn1.Caption = "gridColumn1";
			this.gridColumn1.FieldName = "SolutionNo";
			this.gridColumn1.MinWidth = 120;
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			this.gridColumn1.Width = 120;
			this.gridColumn2.Caption = "gridColumn2";
			this.gridColumn2.FieldName = "PlanNo";
			this.gridColumn2.MinWidth = 120;
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 2;
			this.gridColumn2.Width = 120;
			this.gridColumn3.Caption = "gridColumn3";
			this.gridColumn3.FieldName = "Wono";
			this.gridColumn3.MinWidth = 120;
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 3;
			this.gridColumn3.Width = 120;
			this.gridColumn4.Caption = "gridColumn4";
			this.gridColumn4.FieldName = "Status";
			this.gridColumn4.MinWidth = 120;
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 4;
			this.gridColumn4.Width = 120;
			this.gridColumn11.Caption = "gridColumn11";
			this.gridColumn11.FieldName = "TotalCnt";
			this.gridColumn11.MinWidth = 120;
			this.gridColumn11.Name = "gridColumn11";
			this.gridColumn11.Visible = true;
			this.gridColumn11.VisibleIndex = 5;
			this.gridColumn11.Width = 120;
			this.gridColumn7.Caption = "gridColumn7";
			this.gridColumn7.FieldName = "ScanCnt";
			this.gridColumn7.MinWidth = 120;
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 6;
			this.gridColumn7.Width = 120;
			this.gridColumn8.Caption = "gridColumn8";
			this.gridColumn8.FieldName = "TotalArea";
			this.gridColumn8.MinWidth = 120;
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 7;
			this.gridColumn8.Width = 120;
			this.gridColumn9.Caption = "gridColumn9";
			this.gridColumn9.FieldName = "SolutionConfigName";
			this.gridColumn9.MinWidth = 120;
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 8;
			this.gridColumn9.Width = 120;
			this.gridColumn10.Caption = "gridColumn10";
			this.gridColumn10.FieldName = "OperatePeople";
			this.gridColumn10.MinWidth = 120;
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 9;
			this.gridColumn10.Width = 120;
			this.gridColumn147.Caption = "gridColumn147";
			this.gridColumn147.FieldName = "OPCode";
			this.gridColumn147.MinWidth = 120;
			this.gridColumn147.Name = "gridColumn147";
			this.gridColumn147.Visible = true;
			this.gridColumn147.VisibleIndex = 1;
			this.gridColumn147.Width = 120;
			this.gridColumn148.Caption = "gridColumn148";
			this.gridColumn148.FieldName = "TypeName";
			this.gridColumn148.MinWidth = 120;
			this.gridColumn148.Name = "gridColumn148";
			this.gridColumn148.Visible = true;
			this.gridColumn148.VisibleIndex = 10;
			this.gridColumn148.Width = 120;
			this.xtraTabControl1.Dock = DockStyle.Fill;
			this.xtraTabControl1.Location = new Point(0, 0);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new Size(597, 363);
			this.xtraTabControl1.TabIndex = 1;
			this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[]
			{
				this.xtraTabPage1,
				this.xtraTabPage2,
				this.xtraTabPage3,
				this.xtraTabPage4,
				this.xtraTabPage5,
				this.xtraTabPage6,
				this.xtraTabPage7,
				this.xtraTabPage8
			});
			this.xtraTabControl1.SelectedPageChanged += new TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
			this.xtraTabPage1.Controls.Add(this.gridControl2);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new Size(595, 339);
			this.xtraTabPage1.Text = "xtraTabPage1";
			this.xtraTabPage1.TooltipTitle = "WorkOrderDetails";
			this.gridControl2.Dock = DockStyle.Fill;
			this.gridControl2.Location = new Point(0, 0);
			this.gridControl2.MainView = this.gridView2;
			this.gridControl2.MenuManager = this.ribbonControl2;
			this.gridControl2.Name = "gridControl2";
			this.gridControl2.Size = new Size(595, 339);
			this.gridControl2.TabIndex = 2;
			this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView2
			});
			this.gridView2.Columns.AddRange(new GridColumn[]
			{
				this.gridColumn5,
				this.gridColumn6,
				this.gridColumn12,
				this.gridColumn13,
				this.gridColumn14,
				this.gridColumn15,
				this.gridColumn17,
				this.gridColumn18,
				this.gridColumn19,
				this.gridColumn16
			});
			this.gridView2.GridControl = this.gridControl2;
			this.gridView2.Name = "gridView2";
			this.gridView2.OptionsBehavior.Editable = false;
			this.gridView2.OptionsView.ShowGroupPanel = false;
			this.gridView2.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView2_CustomColumnDisplayText);
			this.gridColumn5.Caption = "gridColumn5";
			this.gridColumn5.FieldName = "Wono";
			this.gridColumn5.MinWidth = 120;
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 1;
			this.gridColumn5.Width = 120;
			this.gridColumn6.Caption = "gridColumn6";
			this.gridColumn6.FieldName = "OrderId";
			this.gridColumn6.MinWidth = 120;
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 2;
			this.gridColumn6.Width = 120;
			this.gridColumn12.Caption = "gridColumn12";
			this.gridColumn12.FieldName = "Status";
			this.gridColumn12.MinWidth = 120;
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 3;
			this.gridColumn12.Width = 120;
			this.gridColumn13.Caption = "gridColumn13";
			this.gridColumn13.FieldName = "ScanningDate";
			this.gridColumn13.MinWidth = 120;
			this.gridColumn13.Name = "gridColumn13";
			this.gridColumn13.Visible = true;
			this.gridColumn13.VisibleIndex = 4;
			this.gridColumn13.Width = 120;
			this.gridColumn14.Caption = "gridColumn14";
			this.gridColumn14.FieldName = "TotalCnt";
			this.gridColumn14.MinWidth = 120;
			this.gridColumn14.Name = "gridColumn14";
			this.gridColumn14.Visible = true;
			this.gridColumn14.VisibleIndex = 5;
			this.gridColumn14.Width = 120;
			this.gridColumn15.Caption = "gridColumn15";
			this.gridColumn15.FieldName = "ScanCnt";
			this.gridColumn15.MinWidth = 120;
			this.gridColumn15.Name = "gridColumn15";
			this.gridColumn15.Visible = true;
			this.gridColumn15.VisibleIndex = 6;
			this.gridColumn15.Width = 120;
			this.gridColumn17.Caption = "gridColumn17";
			this.gridColumn17.FieldName = "Upi";
			this.gridColumn17.MinWidth = 120;
			this.gridColumn17.Name = "gridColumn17";
			this.gridColumn17.Visible = true;
			this.gridColumn17.VisibleIndex = 7;
			this.gridColumn17.Width = 120;
			this.gridColumn18.Caption = "gridColumn18";
			this.gridColumn18.FieldName = "PlanNo";
			this.gridColumn18.MinWidth = 120;
			this.gridColumn18.Name = "gridColumn18";
			this.gridColumn18.Visible = true;
			this.gridColumn18.VisibleIndex = 8;
			this.gridColumn18.Width = 120;
			this.gridColumn19.Caption = "gridColumn19";
			this.gridColumn19.FieldName = "Routing";
			this.gridColumn19.MinWidth = 120;
			this.gridColumn19.Name = "gridColumn19";
			this.gridColumn19.Visible = true;
			this.gridColumn19.VisibleIndex = 9;
			this.gridColumn19.Width = 120;
			this.gridColumn16.Caption = "gridColumn16";
			this.gridColumn16.FieldName = "CurrentOPCode";
			this.gridColumn16.MinWidth = 120;
			this.gridColumn16.Name = "gridColumn16";
			this.gridColumn16.Visible = true;
			this.gridColumn16.VisibleIndex = 0;
			this.gridColumn16.Width = 120;
			this.xtraTabPage2.Controls.Add(this.gridControl_optBoard);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new Size(595, 339);
			this.xtraTabPage2.Text = "xtraTabPage2";
			this.xtraTabPage2.TooltipTitle = "OptimizeBoards";
			this.gridControl_optBoard.Dock = DockStyle.Fill;
			this.gridControl_optBoard.Location = new Point(0, 0);
			this.gridControl_optBoard.MainView = this.gridView3;
			this.gridControl_optBoard.MenuManager = this.ribbonControl2;
			this.gridControl_optBoard.Name = "gridControl_optBoard";
			this.gridControl_optBoard.Size = new Size(595, 339);
			this.gridControl_optBoard.TabIndex = 0;
			this.gridControl_optBoard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView3
			});
			this.gridView3.Columns.AddRange(new GridColumn[]
			{
				this.gridColumn35,
				this.gridColumn36,
				this.gridColumn37,
				this.gridColumn38,
				this.gridColumn39,
				this.gridColumn40,
				this.gridColumn41,
				this.gridColumn42,
				this.gridColumn43,
				this.gridColumn44,
				this.gridColumn45,
				this.gridColumn46,
				this.gridColumn47,
				this.gridColumn50,
				this.gridColumn48,
				this.gridColumn49
			});
			this.gridView3.GridControl = this.gridControl_optBoard;
			this.gridView3.Name = "gridView3";
			this.gridView3.OptionsBehavior.Editable = false;
			this.gridView3.OptionsView.ShowGroupPanel = false;
			this.gridColumn35.Caption = "gridColumn35";
			this.gridColumn35.FieldName = "PlanNo";
			this.gridColumn35.MinWidth = 120;
			this.gridColumn35.Name = "gridColumn35";
			this.gridColumn35.Visible = true;
			this.gridColumn35.VisibleIndex = 0;
			this.gridColumn35.Width = 120;
			this.gridColumn36.Caption = "gridColumn36";
			this.gridColumn36.FieldName = "Wono";
			this.gridColumn36.MinWidth = 120;
			this.gridColumn36.Name = "gridColumn36";
			this.gridColumn36.Visible = true;
			this.gridColumn36.VisibleIndex = 1;
			this.gridColumn36.Width = 120;
			this.gridColumn37.Caption = "gridColumn37";
			this.gridColumn37.FieldName = "BatchIndex";
			this.gridColumn37.MinWidth = 120;
			this.gridColumn37.Name = "gridColumn37";
			this.gridColumn37.Visible = true;
			this.gridColumn37.VisibleIndex = 2;
			this.gridColumn37.Width = 120;
			this.gridColumn38.Caption = "gridColumn38";
			this.gridColumn38.FieldName = "MaterialIndex";
			this.gridColumn38.MinWidth = 120;
			this.gridColumn38.Name = "gridColumn38";
			this.gridColumn38.Visible = true;
			this.gridColumn38.VisibleIndex = 3;
			this.gridColumn38.Width = 120;
			this.gridColumn39.Caption = "gridColumn39";
			this.gridColumn39.FieldName = "Qty";
			this.gridColumn39.MinWidth = 120;
			this.gridColumn39.Name = "gridColumn39";
			this.gridColumn39.Visible = true;
			this.gridColumn39.VisibleIndex = 4;
			this.gridColumn39.Width = 120;
			this.gridColumn40.Caption = "gridColumn40";
			this.gridColumn40.FieldName = "BoardsMaterialCode";
			this.gridColumn40.MinWidth = 120;
			this.gridColumn40.Name = "gridColumn40";
			this.gridColumn40.Visible = true;
			this.gridColumn40.VisibleIndex = 5;
			this.gridColumn40.Width = 120;
			this.gridColumn41.Caption = "gridColumn41";
			this.gridColumn41.FieldName = "BoardsLength";
			this.gridColumn41.MinWidth = 120;
			this.gridColumn41.Name = "gridColumn41";
			this.gridColumn41.Visible = true;
			this.gridColumn41.VisibleIndex = 6;
			this.gridColumn41.Width = 120;
			this.gridColumn42.Caption = "gridColumn42";
			this.gridColumn42.FieldName = "BoardsWidth";
			this.gridColumn42.MinWidth = 120;
			this.gridColumn42.Name = "gridColumn42";
			this.gridColumn42.Visible = true;
			this.gridColumn42.VisibleIndex = 7;
			this.gridColumn42.Width = 120;
			this.gridColumn43.Caption = "gridColumn43";
			this.gridColumn43.FieldName = "BoardsStockQuantity";
			this.gridColumn43.MinWidth = 120;
			this.gridColumn43.Name = "gridColumn43";
			this.gridColumn43.Visible = true;
			this.gridColumn43.VisibleIndex = 8;
			this.gridColumn43.Width = 120;
			this.gridColumn44.Caption = "gridColumn44";
			this.gridColumn44.FieldName = "BoardsOrderQuantity";
			this.gridColumn44.MinWidth = 120;
			this.gridColumn44.Name = "gridColumn44";
			this.gridColumn44.Visible = true;
			this.gridColumn44.VisibleIndex = 9;
			this.gridColumn44.Width = 120;
			this.gridColumn45.Caption = "gridColumn45";
			this.gridColumn45.FieldName = "BoardTotalLength";
			this.gridColumn45.MinWidth = 120;
			this.gridColumn45.Name = "gridColumn45";
			this.gridColumn45.Visible = true;
			this.gridColumn45.VisibleIndex = 10;
			this.gridColumn45.Width = 120;
			this.gridColumn46.Caption = "gridColumn46";
			this.gridColumn46.FieldName = "BoardsAreaM2";
			this.gridColumn46.MinWidth = 120;
			this.gridColumn46.Name = "gridColumn46";
			this.gridColumn46.Visible = true;
			this.gridColumn46.VisibleIndex = 11;
			this.gridColumn46.Width = 120;
			this.gridColumn47.Caption = "gridColumn47";
			this.gridColumn47.FieldName = "BoardsCost";
			this.gridColumn47.MinWidth = 120;
			this.gridColumn47.Name = "gridColumn47";
			this.gridColumn47.Visible = true;
			this.gridColumn47.VisibleIndex = 12;
			this.gridColumn47.Width = 120;
			this.gridColumn50.Caption = "gridColumn50";
			this.gridColumn50.FieldName = "BoardsCost2";
			this.gridColumn50.MinWidth = 120;
			this.gridColumn50.Name = "gridColumn50";
			this.gridColumn50.Visible = true;
			this.gridColumn50.VisibleIndex = 13;
			this.gridColumn50.Width = 120;
			this.gridColumn48.Caption = "gridColumn48";
			this.gridColumn48.FieldName = "BoardsTotalCost";
			this.gridColumn48.MinWidth = 120;
			this.gridColumn48.Name = "gridColumn48";
			this.gridColumn48.Visible = true;
			this.gridColumn48.VisibleIndex = 14;
			this.gridColumn48.Width = 120;
			this.gridColumn49.Caption = "gridColumn49";
			this.gridColumn49.FieldName = "OptimizeParameter";
			this.gridColumn49.MinWidth = 120;
			this.gridColumn49.Name = "gridColumn49";
			this.gridColumn49.Visible = true;
			this.gridColumn49.VisibleIndex = 15;
			this.gridColumn49.Width = 120;
			this.xtraTabPage3.Controls.Add(this.gridControl_OptimizePart);
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new Size(595, 339);
			this.xtraTabPage3.Text = "xtraTabPage3";
			this.xtraTabPage3.TooltipTitle = "OptimizeParts";
			this.gridControl_OptimizePart.Dock = DockStyle.Fill;
			this.gridControl_OptimizePart.Location = new Point(0, 0);
			this.gridControl_OptimizePart.MainView = this.gridView4;
			this.gridControl_OptimizePart.MenuManager = this.ribbonControl2;
			this.gridControl_OptimizePart.Name = "gridControl_OptimizePart";
			this.gridControl_OptimizePart.Size = new Size(595, 339);
			this.gridControl_OptimizePart.TabIndex = 1;
			this.gridControl_OptimizePart.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView4
			});
			this.gridView4.Columns.AddRange(new GridColumn[]
			{
				this.gridColumn51,
				this.gridColumn52,
				this.gridColumn53,
				this.gridColumn54,
				this.gridColumn55,
				this.gridColumn56,
				this.gridColumn57,
				this.gridColumn58,
				this.gridColumn59,
				this.gridColumn60,
				this.gridColumn61,
				this.gridColumn62,
				this.gridColumn63,
				this.gridColumn64
			});
			this.gridView4.GridControl = this.gridControl_OptimizePart;
			this.gridView4.Name = "gridView4";
			this.gridView4.OptionsBehavior.Editable = false;
			this.gridView4.OptionsView.ShowGroupPanel = false;
			this.gridColumn51.Caption = "gridColumn51";
			this.gridColumn51.FieldName = "PlanNo";
			this.gridColumn51.MinWidth = 120;
			this.gridColumn51.Name = "gridColumn51";
			this.gridColumn51.Visible = true;
			this.gridColumn51.VisibleIndex = 0;
			this.gridColumn51.Width = 120;
			this.gridColumn52.Caption = "gridColumn52";
			this.gridColumn52.FieldName = "Wono";
			this.gridColumn52.MinWidth = 120;
			this.gridColumn52.Name = "gridColumn52";
			this.gridColumn52.Visible = true;
			this.gridColumn52.VisibleIndex = 1;
			this.gridColumn52.Width = 120;
			this.gridColumn53.Caption = "gridColumn53";
			this.gridColumn53.FieldName = "BatchIndex";
			this.gridColumn53.MinWidth = 120;
			this.gridColumn53.Name = "gridColumn53";
			this.gridColumn53.Visible = true;
			this.gridColumn53.VisibleIndex = 2;
			this.gridColumn53.Width = 120;
			this.gridColumn54.Caption = "gridColumn54";
			this.gridColumn54.FieldName = "MaterialIndex";
			this.gridColumn54.MinWidth = 120;
			this.gridColumn54.Name = "gridColumn54";
			this.gridColumn54.Visible = true;
			this.gridColumn54.VisibleIndex = 3;
			this.gridColumn54.Width = 120;
			this.gridColumn55.Caption = "gridColumn55";
			this.gridColumn55.FieldName = "Qty";
			this.gridColumn55.MinWidth = 120;
			this.gridColumn55.Name = "gridColumn55";
			this.gridColumn55.Visible = true;
			this.gridColumn55.VisibleIndex = 4;
			this.gridColumn55.Width = 120;
			this.gridColumn56.Caption = "gridColumn56";
			this.gridColumn56.FieldName = "Length";
			this.gridColumn56.MinWidth = 120;
			this.gridColumn56.Name = "gridColumn56";
			this.gridColumn56.Visible = true;
			this.gridColumn56.VisibleIndex = 5;
			this.gridColumn56.Width = 120;
			this.gridColumn57.Caption = "gridColumn57";
			this.gridColumn57.FieldName = "Width";
			this.gridColumn57.MinWidth = 120;
			this.gridColumn57.Name = "gridColumn57";
			this.gridColumn57.Visible = true;
			this.gridColumn57.VisibleIndex = 6;
			this.gridColumn57.Width = 120;
			this.gridColumn58.Caption = "gridColumn58";
			this.gridColumn58.FieldName = "TotalQty";
			this.gridColumn58.MinWidth = 120;
			this.gridColumn58.Name = "gridColumn58";
			this.gridColumn58.Visible = true;
			this.gridColumn58.VisibleIndex = 7;
			this.gridColumn58.Width = 120;
			this.gridColumn59.Caption = "gridColumn59";
			this.gridColumn59.FieldName = "StorageQtys";
			this.gridColumn59.MinWidth = 120;
			this.gridColumn59.Name = "gridColumn59";
			this.gridColumn59.Visible = true;
			this.gridColumn59.VisibleIndex = 8;
			this.gridColumn59.Width = 120;
			this.gridColumn60.Caption = "gridColumn60";
			this.gridColumn60.FieldName = "ProductionQtys";
			this.gridColumn60.MinWidth = 120;
			this.gridColumn60.Name = "gridColumn60";
			this.gridColumn60.Visible = true;
			this.gridColumn60.VisibleIndex = 9;
			this.gridColumn60.Width = 120;
			this.gridColumn61.Caption = "gridColumn61";
			this.gridColumn61.FieldName = "TotalProductionQtys";
			this.gridColumn61.MinWidth = 120;
			this.gridColumn61.Name = "gridColumn61";
			this.gridColumn61.Visible = true;
			this.gridColumn61.VisibleIndex = 10;
			this.gridColumn61.Width = 120;
			this.gridColumn62.Caption = "gridColumn62";
			this.gridColumn62.FieldName = "PartArea";
			this.gridColumn62.MinWidth = 120;
			this.gridColumn62.Name = "gridColumn62";
			this.gridColumn62.Visible = true;
			this.gridColumn62.VisibleIndex = 11;
			this.gridColumn62.Width = 120;
			this.gridColumn63.Caption = "gridColumn63";
			this.gridColumn63.FieldName = "TotalArea";
			this.gridColumn63.MinWidth = 120;
			this.gridColumn63.Name = "gridColumn63";
			this.gridColumn63.Visible = true;
			this.gridColumn63.VisibleIndex = 12;
			this.gridColumn63.Width = 120;
			this.gridColumn64.Caption = "gridColumn64";
			this.gridColumn64.FieldName = "OptimizeParameter";
			this.gridColumn64.MinWidth = 120;
			this.gridColumn64.Name = "gridColumn64";
			this.gridColumn64.Visible = true;
			this.gridColumn64.VisibleIndex = 13;
			this.gridColumn64.Width = 120;
			this.xtraTabPage4.Controls.Add(this.gridControl_OptimizeMaterial);
			this.xtraTabPage4.Name = "xtraTabPage4";
			this.xtraTabPage4.Size = new Size(595, 339);
			this.xtraTabPage4.Text = "xtraTabPage4";
			this.xtraTabPage4.TooltipTitle = "OptimizeMaterials";
			this.gridControl_OptimizeMaterial.Dock = DockStyle.Fill;
			this.gridControl_OptimizeMaterial.Location = new Point(0, 0);
			this.gridControl_OptimizeMaterial.MainView = this.gridView5;
			this.gridControl_OptimizeMaterial.MenuManager = this.ribbonControl2;
			this.gridControl_OptimizeMaterial.Name = "gridControl_OptimizeMaterial";
			this.gridControl_OptimizeMaterial.Size = new Size(595, 339);
			this.gridControl_OptimizeMaterial.TabIndex = 1;
			this.gridControl_OptimizeMaterial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView5
			});
			this.gridView5.Columns.AddRange(new GridColumn[]
			{
				this.gridColumn65,
				this.gridColumn66,
				this.gridColumn67,
				this.gridColumn68,
				this.gridColumn69,
				this.gridColumn70,
				this.gridColumn71,
				this.gridColumn72,
				this.gridColumn73,
				this.gridColumn74,
				this.gridColumn75,
				this.gridColumn76,
				this.gridColumn77,
				this.gridColumn78,
				this.gridColumn79,
				this.gridColumn80,
				this.gridColumn81
			});
			this.gridView5.GridControl = this.gridControl_OptimizeMaterial;
			this.gridView5.Name = "gridView5";
			this.gridView5.OptionsBehavior.Editable = false;
			this.gridView5.OptionsView.ShowGroupPanel = false;
			this.gridColumn65.Caption = "gridColumn65";
			this.gridColumn65.FieldName = "PlanNo";
			this.gridColumn65.MinWidth = 120;
			this.gridColumn65.Name = "gridColumn65";
			this.gridColumn65.Visible = true;
			this.gridColumn65.VisibleIndex = 0;
			this.gridColumn65.Width = 120;
			this.gridColumn66.Caption = "gridColumn66";
			this.gridColumn66.FieldName = "Wono";
			this.gridColumn66.MinWidth = 120;
			this.gridColumn66.Name = "gridColumn66";
			this.gridColumn66.Visible = true;
			this.gridColumn66.VisibleIndex = 1;
			this.gridColumn66.Width = 120;
			this.gridColumn67.Caption = "gridColumn67";
			this.gridColumn67.FieldName = "BatchIndex";
			this.gridColumn67.MinWidth = 120;
			this.gridColumn67.Name = "gridColumn67";
			this.gridColumn67.Visible = true;
			this.gridColumn67.VisibleIndex = 2;
			this.gridColumn67.Width = 120;
			this.gridColumn68.Caption = "gridColumn68";
			this.gridColumn68.FieldName = "MaterialIndex";
			this.gridColumn68.MinWidth = 120;
			this.gridColumn68.Name = "gridColumn68";
			this.gridColumn68.Visible = true;
			this.gridColumn68.VisibleIndex = 3;
			this.gridColumn68.Width = 120;
			this.gridColumn69.Caption = "gridColumn69";
			this.gridColumn69.FieldName = "PartsQty";
			this.gridColumn69.MinWidth = 120;
			this.gridColumn69.Name = "gridColumn69";
			this.gridColumn69.Visible = true;
			this.gridColumn69.VisibleIndex = 4;
			this.gridColumn69.Width = 120;
			this.gridColumn70.Caption = "gridColumn70";
			this.gridColumn70.FieldName = "PartsLength";
			this.gridColumn70.MinWidth = 120;
			this.gridColumn70.Name = "gridColumn70";
			this.gridColumn70.Visible = true;
			this.gridColumn70.VisibleIndex = 5;
			this.gridColumn70.Width = 120;
			this.gridColumn71.Caption = "gridColumn71";
			this.gridColumn71.FieldName = "PartsArea";
			this.gridColumn71.MinWidth = 120;
			this.gridColumn71.Name = "gridColumn71";
			this.gridColumn71.Visible = true;
			this.gridColumn71.VisibleIndex = 6;
			this.gridColumn71.Width = 120;
			this.gridColumn72.Caption = "gridColumn72";
			this.gridColumn72.FieldName = "BoardQtys";
			this.gridColumn72.MinWidth = 120;
			this.gridColumn72.Name = "gridColumn72";
			this.gridColumn72.Visible = true;
			this.gridColumn72.VisibleIndex = 7;
			this.gridColumn72.Width = 120;
			this.gridColumn73.Caption = "gridColumn73";
			this.gridColumn73.FieldName = "BoardArea";
			this.gridColumn73.MinWidth = 120;
			this.gridColumn73.Name = "gridColumn73";
			this.gridColumn73.Visible = true;
			this.gridColumn73.VisibleIndex = 8;
			this.gridColumn73.Width = 120;
			this.gridColumn74.Caption = "gridColumn74";
			this.gridColumn74.FieldName = "Cycle";
			this.gridColumn74.MinWidth = 120;
			this.gridColumn74.Name = "gridColumn74";
			this.gridColumn74.Visible = true;
			this.gridColumn74.VisibleIndex = 9;
			this.gridColumn74.Width = 120;
			this.gridColumn75.Caption = "gridColumn75";
			this.gridColumn75.FieldName = "CutPictureQtys";
			this.gridColumn75.MinWidth = 120;
			this.gridColumn75.Name = "gridColumn75";
			this.gridColumn75.Visible = true;
			this.gridColumn75.VisibleIndex = 10;
			this.gridColumn75.Width = 120;
			this.gridColumn76.Caption = "gridColumn76";
			this.gridColumn76.FieldName = "Scrap";
			this.gridColumn76.MinWidth = 120;
			this.gridColumn76.Name = "gridColumn76";
			this.gridColumn76.Visible = true;
			this.gridColumn76.VisibleIndex = 11;
			this.gridColumn76.Width = 120;
			this.gridColumn77.Caption = "gridColumn77";
			this.gridColumn77.FieldName = "MaterialCode";
			this.gridColumn77.MinWidth = 120;
			this.gridColumn77.Name = "gridColumn77";
			this.gridColumn77.Visible = true;
			this.gridColumn77.VisibleIndex = 12;
			this.gridColumn77.Width = 120;
			this.gridColumn78.Caption = "gridColumn78";
			this.gridColumn78.FieldName = "BoardsQty";
			this.gridColumn78.MinWidth = 120;
			this.gridColumn78.Name = "gridColumn78";
			this.gridColumn78.Visible = true;
			this.gridColumn78.VisibleIndex = 13;
			this.gridColumn78.Width = 120;
			this.gridColumn79.Caption = "gridColumn79";
			this.gridColumn79.FieldName = "Remaining";
			this.gridColumn79.MinWidth = 120;
			this.gridColumn79.Name = "gridColumn79";
			this.gridColumn79.Visible = true;
			this.gridColumn79.VisibleIndex = 14;
			this.gridColumn79.Width = 120;
			this.gridColumn80.Caption = "gridColumn80";
			this.gridColumn80.FieldName = "BoardsUtilization";
			this.gridColumn80.MinWidth = 120;
			this.gridColumn80.Name = "gridColumn80";
			this.gridColumn80.Visible = true;
			this.gridColumn80.VisibleIndex = 15;
			this.gridColumn80.Width = 120;
			this.gridColumn81.Caption = "gridColumn81";
			this.gridColumn81.FieldName = "OptimizeParameter";
			this.gridColumn81.MinWidth = 120;
			this.gridColumn81.Name = "gridColumn81";
			this.gridColumn81.Visible = true;
			this.gridColumn81.VisibleIndex = 16;
			this.gridColumn81.Width = 120;
			this.xtraTabPage5.Controls.Add(this.gridControl_OptimizeBatchBrowse);
			this.xtraTabPage5.Name = "xtraTabPage5";
			this.xtraTabPage5.Size = new Size(595, 339);
			this.xtraTabPage5.Text = "xtraTabPage5";
			this.xtraTabPage5.TooltipTitle = "OptimizeBatchBrowses";
			this.gridControl_OptimizeBatchBrowse.Dock = DockStyle.Fill;
			this.gridControl_OptimizeBatchBrowse.Location = new Point(0, 0);
			this.gridControl_OptimizeBatchBrowse.MainView = this.gridView6;
			this.gridControl_OptimizeBatchBrowse.MenuManager = this.ribbonControl2;
			this.gridControl_OptimizeBatchBrowse.Name = "gridControl_OptimizeBatchBrowse";
			this.gridControl_OptimizeBatchBrowse.Size = new Size(595, 339);
			this.gridControl_OptimizeBatchBrowse.TabIndex = 1;
			this.gridControl_OptimizeBatchBrowse.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView6
			});
			this.gridView6.Columns.AddRange(new GridColumn[]
			{
				this.gridColumn82,
				this.gridColumn83,
				this.gridColumn84,
				this.gridColumn85,
				this.gridColumn86,
				this.gridColumn87,
				this.gridColumn88,
				this.gridColumn89,
				this.gridColumn90,
				this.gridColumn91,
				this.gridColumn92,
				this.gridColumn93,
				this.gridColumn94,
				this.gridColumn95,
				this.gridColumn96,
				this.gridColumn97
			});
			this.gridView6.GridControl = this.gridControl_OptimizeBatchBrowse;
			this.gridView6.Name = "gridView6";
			this.gridView6.OptionsBehavior.Editable = false;
			this.gridView6.OptionsView.ShowGroupPanel = false;
			this.gridColumn82.Caption = "gridColumn82";
			this.gridColumn82.FieldName = "PlanNo";
			this.gridColumn82.MinWidth = 120;
			this.gridColumn82.Name = "gridColumn82";
			this.gridColumn82.Visible = true;
			this.gridColumn82.VisibleIndex = 0;
			this.gridColumn82.Width = 120;
			this.gridColumn83.Caption = "gridColumn83";
			this.gridColumn83.FieldName = "Wono";
			this.gridColumn83.MinWidth = 120;
			this.gridColumn83.Name = "gridColumn83";
			this.gridColumn83.Visible = true;
			this.gridColumn83.VisibleIndex = 1;
			this.gridColumn83.Width = 120;
			this.gridColumn84.Caption = "gridColumn84";
			this.gridColumn84.FieldName = "BatchIndex";
			this.gridColumn84.MinWidth = 120;
			this.gridColumn84.Name = "gridColumn84";
			this.gridColumn84.Visible = true;
			this.gridColumn84.VisibleIndex = 2;
			this.gridColumn84.Width = 120;
			this.gridColumn85.Caption = "gridColumn85";
			this.gridColumn85.FieldName = "CutFile";
			this.gridColumn85.MinWidth = 120;
			this.gridColumn85.Name = "gridColumn85";
			this.gridColumn85.Visible = true;
			this.gridColumn85.VisibleIndex = 3;
			this.gridColumn85.Width = 120;
			this.gridColumn86.Caption = "gridColumn86";
			this.gridColumn86.FieldName = "ProductedPartm2";
			this.gridColumn86.MinWidth = 120;
			this.gridColumn86.Name = "gridColumn86";
			this.gridColumn86.Visible = true;
			this.gridColumn86.VisibleIndex = 4;
			this.gridColumn86.Width = 120;
			this.gridColumn87.Caption = "gridColumn87";
			this.gridColumn87.FieldName = "Boardm2";
			this.gridColumn87.MinWidth = 120;
			this.gridColumn87.Name = "gridColumn87";
			this.gridColumn87.Visible = true;
			this.gridColumn87.VisibleIndex = 5;
			this.gridColumn87.Width = 120;
			this.gridColumn88.Caption = "gridColumn88";
			this.gridColumn88.FieldName = "TotalHours";
			this.gridColumn88.MinWidth = 120;
			this.gridColumn88.Name = "gridColumn88";
			this.gridColumn88.Visible = true;
			this.gridColumn88.VisibleIndex = 6;
			this.gridColumn88.Width = 120;
			this.gridColumn89.Caption = "gridColumn89";
			this.gridColumn89.FieldName = "Cost";
			this.gridColumn89.MinWidth = 120;
			this.gridColumn89.Name = "gridColumn89";
			this.gridColumn89.Visible = true;
			this.gridColumn89.VisibleIndex = 7;
			this.gridColumn89.Width = 120;
			this.gridColumn90.Caption = "gridColumn90";
			this.gridColumn90.FieldName = "PartQtys";
			this.gridColumn90.MinWidth = 120;
			this.gridColumn90.Name = "gridColumn90";
			this.gridColumn90.Visible = true;
			this.gridColumn90.VisibleIndex = 8;
			this.gridColumn90.Width = 120;
			this.gridColumn91.Caption = "gridColumn91";
			this.gridColumn91.FieldName = "BoardQtys";
			this.gridColumn91.MinWidth = 120;
			this.gridColumn91.Name = "gridColumn91";
			this.gridColumn91.Visible = true;
			this.gridColumn91.VisibleIndex = 9;
			this.gridColumn91.Width = 120;
			this.gridColumn92.Caption = "gridColumn92";
			this.gridColumn92.FieldName = "PictureQtys";
			this.gridColumn92.MinWidth = 120;
			this.gridColumn92.Name = "gridColumn92";
			this.gridColumn92.Visible = true;
			this.gridColumn92.VisibleIndex = 10;
			this.gridColumn92.Width = 120;
			this.gridColumn93.Caption = "gridColumn93";
			this.gridColumn93.FieldName = "Cycle";
			this.gridColumn93.MinWidth = 120;
			this.gridColumn93.Name = "gridColumn93";
			this.gridColumn93.Visible = true;
			this.gridColumn93.VisibleIndex = 11;
			this.gridColumn93.Width = 120;
			this.gridColumn94.Caption = "gridColumn94";
			this.gridColumn94.FieldName = "Remaining";
			this.gridColumn94.MinWidth = 120;
			this.gridColumn94.Name = "gridColumn94";
			this.gridColumn94.Visible = true;
			this.gridColumn94.VisibleIndex = 12;
			this.gridColumn94.Width = 120;
			this.gridColumn95.Caption = "gridColumn95";
			this.gridColumn95.FieldName = "BoardsUtilization";
			this.gridColumn95.MinWidth = 120;
			this.gridColumn95.Name = "gridColumn95";
			this.gridColumn95.Visible = true;
			this.gridColumn95.VisibleIndex = 13;
			this.gridColumn95.Width = 120;
			this.gridColumn96.Caption = "gridColumn96";
			this.gridColumn96.FieldName = "RemainingQty";
			this.gridColumn96.MinWidth = 120;
			this.gridColumn96.Name = "gridColumn96";
			this.gridColumn96.Visible = true;
			this.gridColumn96.VisibleIndex = 14;
			this.gridColumn96.Width = 120;
			this.gridColumn97.Caption = "gridColumn97";
			this.gridColumn97.FieldName = "OptimizeParameter";
			this.gridColumn97.MinWidth = 120;
			this.gridColumn97.Name = "gridColumn97";
			this.gridColumn97.Visible = true;
			this.gridColumn97.VisibleIndex = 15;
			this.gridColumn97.Width = 120;
			this.xtraTabPage6.Controls.Add(this.gridControl_OptimizePartsSawPicture);
			this.xtraTabPage6.Name = "xtraTabPage6";
			this.xtraTabPage6.Size = new Size(595, 339);
			this.xtraTabPage6.Text = "xtraTabPage6";
			this.xtraTabPage6.TooltipTitle = "OptimizePartsSawPictures";
			this.gridControl_OptimizePartsSawPicture.Dock = DockStyle.Fill;
			this.gridControl_OptimizePartsSawPicture.Location = new Point(0, 0);
			this.gridControl_OptimizePartsSawPicture.MainView = this.gridView7;
			this.gridControl_OptimizePartsSawPicture.MenuManager = this.ribbonControl2;
			this.gridControl_OptimizePartsSawPicture.Name = "gridControl_OptimizePartsSawPicture";
			this.gridControl_OptimizePartsSawPicture.Size = new Size(595, 339);
			this.gridControl_OptimizePartsSawPicture.TabIndex = 1;
			this.gridControl_OptimizePartsSawPicture.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView7
			});
			this.gridView7.Columns.AddRange(new GridColumn[]
			{
				this.gridColumn98,
				this.gridColumn99,
				this.gridColumn100,
				this.gridColumn101,
				this.gridColumn102,
				this.gridColumn103,
				this.gridColumn104,
				this.gridColumn105,
				this.gridColumn106,
				this.gridColumn107,
				this.gridColumn108,
				this.gridColumn109,
				this.gridColumn110,
				this.gridColumn111,
				this.gridColumn112,
				this.gridColumn151
			});
			this.gridView7.GridControl = this.gridControl_OptimizePartsSawPicture;
			this.gridView7.Name = "gridView7";
			this.gridView7.OptionsBehavior.Editable = false;
			this.gridView7.OptionsView.ShowGroupPanel = false;
			this.gridColumn98.Caption = "gridColumn98";
			this.gridColumn98.FieldName = "PlanNo";
			this.gridColumn98.MinWidth = 120;
			this.gridColumn98.Name = "gridColumn98";
			this.gridColumn98.Visible = true;
			this.gridColumn98.VisibleIndex = 0;
			this.gridColumn98.Width = 120;
			this.gridColumn99.Caption = "gridColumn99";
			this.gridColumn99.FieldName = "Wono";
			this.gridColumn99.MinWidth = 120;
			this.gridColumn99.Name = "gridColumn99";
			this.gridColumn99.Visible = true;
			this.gridColumn99.VisibleIndex = 1;
			this.gridColumn99.Width = 120;
			this.gridColumn100.Caption = "gridColumn100";
			this.gridColumn100.FieldName = "BatchIndex";
			this.gridColumn100.MinWidth = 120;
			this.gridColumn100.Name = "gridColumn100";
			this.gridColumn100.Visible = true;
			this.gridColumn100.VisibleIndex = 2;
			this.gridColumn100.Width = 120;
			this.gridColumn101.Caption = "gridColumn101";
			this.gridColumn101.FieldName = "MaterialIndex";
			this.gridColumn101.MinWidth = 120;
			this.gridColumn101.Name = "gridColumn101";
			this.gridColumn101.Visible = true;
			this.gridColumn101.VisibleIndex = 3;
			this.gridColumn101.Width = 120;
			this.gridColumn102.Caption = "gridColumn102";
			this.gridColumn102.FieldName = "Qty";
			this.gridColumn102.MinWidth = 120;
			this.gridColumn102.Name = "gridColumn102";
			this.gridColumn102.Visible = true;
			this.gridColumn102.VisibleIndex = 4;
			this.gridColumn102.Width = 120;
			this.gridColumn103.Caption = "gridColumn103";
			this.gridColumn103.FieldName = "PictureNumber";
			this.gridColumn103.MinWidth = 120;
			this.gridColumn103.Name = "gridColumn103";
			this.gridColumn103.Visible = true;
			this.gridColumn103.VisibleIndex = 5;
			this.gridColumn103.Width = 120;
			this.gridColumn104.Caption = "gridColumn104";
			this.gridColumn104.FieldName = "PartName";
			this.gridColumn104.MinWidth = 120;
			this.gridColumn104.Name = "gridColumn104";
			this.gridColumn104.Visible = true;
			this.gridColumn104.VisibleIndex = 7;
			this.gridColumn104.Width = 120;
			this.gridColumn105.Caption = "gridColumn105";
			this.gridColumn105.FieldName = "PartDescription";
			this.gridColumn105.MinWidth = 120;
			this.gridColumn105.Name = "gridColumn105";
			this.gridColumn105.Visible = true;
			this.gridColumn105.VisibleIndex = 8;
			this.gridColumn105.Width = 120;
			this.gridColumn106.Caption = "gridColumn106";
			this.gridColumn106.FieldName = "Length";
			this.gridColumn106.MinWidth = 120;
			this.gridColumn106.Name = "gridColumn106";
			this.gridColumn106.Visible = true;
			this.gridColumn106.VisibleIndex = 9;
			this.gridColumn106.Width = 120;
			this.gridColumn107.Caption = "gridColumn107";
			this.gridColumn107.FieldName = "Width";
			this.gridColumn107.MinWidth = 120;
			this.gridColumn107.Name = "gridColumn107";
			this.gridColumn107.Visible = true;
			this.gridColumn107.VisibleIndex = 10;
			this.gridColumn107.Width = 120;
			this.gridColumn108.Caption = "gridColumn108";
			this.gridColumn108.FieldName = "TotalQty";
			this.gridColumn108.MinWidth = 120;
			this.gridColumn108.Name = "gridColumn108";
			this.gridColumn108.Visible = true;
			this.gridColumn108.VisibleIndex = 11;
			this.gridColumn108.Width = 120;
			this.gridColumn109.Caption = "gridColumn109";
			this.gridColumn109.FieldName = "EdgeBanding";
			this.gridColumn109.MinWidth = 120;
			this.gridColumn109.Name = "gridColumn109";
			this.gridColumn109.Visible = true;
			this.gridColumn109.VisibleIndex = 12;
			this.gridColumn109.Width = 120;
			this.gridColumn110.Caption = "gridColumn110";
			this.gridColumn110.FieldName = "UPI";
			this.gridColumn110.MinWidth = 120;
			this.gridColumn110.Name = "gridColumn110";
			this.gridColumn110.Visible = true;
			this.gridColumn110.VisibleIndex = 6;
			this.gridColumn110.Width = 120;
			this.gridColumn111.Caption = "gridColumn111";
			this.gridColumn111.FieldName = "OptimizeParameter";
			this.gridColumn111.MinWidth = 120;
			this.gridColumn111.Name = "gridColumn111";
			this.gridColumn111.Visible = true;
			this.gridColumn111.VisibleIndex = 13;
			this.gridColumn111.Width = 120;
			this.gridColumn112.Caption = "gridColumn112";
			this.gridColumn112.FieldName = "ScannedQty";
			this.gridColumn112.MinWidth = 120;
			this.gridColumn112.Name = "gridColumn112";
			this.gridColumn112.Visible = true;
			this.gridColumn112.VisibleIndex = 14;
			this.gridColumn112.Width = 120;
			this.gridColumn151.Caption = "gridColumn151";
			this.gridColumn151.FieldName = "IsCancel";
			this.gridColumn151.MinWidth = 120;
			this.gridColumn151.Name = "gridColumn151";
			this.gridColumn151.Visible = true;
			this.gridColumn151.VisibleIndex = 15;
			this.gridColumn151.Width = 120;
			this.xtraTabPage7.Controls.Add(this.gridControl_OptimizeRemainingMaterial);
			this.xtraTabPage7.Name = "xtraTabPage7";
			this.xtraTabPage7.Size = new Size(595, 339);
			this.xtraTabPage7.Text = "xtraTabPage7";
			this.xtraTabPage7.TooltipTitle = "OptimizeRemainingMaterials";
			this.gridControl_OptimizeRemainingMaterial.Dock = DockStyle.Fill;
			this.gridControl_OptimizeRemainingMaterial.Location = new Point(0, 0);
			this.gridControl_OptimizeRemainingMaterial.MainView = this.gridView8;
			this.gridControl_OptimizeRemainingMaterial.MenuManager = this.ribbonControl2;
			this.gridControl_OptimizeRemainingMaterial.Name = "gridControl_OptimizeRemainingMaterial";
			this.gridControl_OptimizeRemainingMaterial.Size = new Size(595, 339);
			this.gridControl_OptimizeRemainingMaterial.TabIndex = 1;
			this.gridControl_OptimizeRemainingMaterial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView8
			});
			this.gridView8.Columns.AddRange(new GridColumn[]
			{
				this.gridColumn113,
				this.gridColumn114,
				this.gridColumn115,
				this.gridColumn116,
				this.gridColumn117,
				this.gridColumn118,
				this.gridColumn119,
				this.gridColumn120,
				this.gridColumn121,
				this.gridColumn122,
				this.gridColumn123,
				this.gridColumn124,
				this.gridColumn125,
				this.gridColumn126,
				this.gridColumn127
			});
			this.gridView8.GridControl = this.gridControl_OptimizeRemainingMaterial;
			this.gridView8.Name = "gridView8";
			this.gridView8.OptionsBehavior.Editable = false;
			this.gridView8.OptionsView.ShowGroupPanel = false;
			this.gridColumn113.Caption = "gridColumn113";
			this.gridColumn113.FieldName = "PlanNo";
			this.gridColumn113.MinWidth = 120;
			this.gridColumn113.Name = "gridColumn113";
			this.gridColumn113.Visible = true;
			this.gridColumn113.VisibleIndex = 0;
			this.gridColumn113.Width = 120;
			this.gridColumn114.Caption = "gridColumn114";
			this.gridColumn114.FieldName = "Wono";
			this.gridColumn114.MinWidth = 120;
			this.gridColumn114.Name = "gridColumn114";
			this.gridColumn114.Visible = true;
			this.gridColumn114.VisibleIndex = 1;
			this.gridColumn114.Width = 120;
			this.gridColumn115.Caption = "gridColumn115";
			this.gridColumn115.FieldName = "BatchIndex";
			this.gridColumn115.MinWidth = 120;
			this.gridColumn115.Name = "gridColumn115";
			this.gridColumn115.Visible = true;
			this.gridColumn115.VisibleIndex = 2;
			this.gridColumn115.Width = 120;
			this.gridColumn116.Caption = "gridColumn116";
			this.gridColumn116.FieldName = "MaterialIndex";
			this.gridColumn116.MinWidth = 120;
			this.gridColumn116.Name = "gridColumn116";
			this.gridColumn116.Visible = true;
			this.gridColumn116.VisibleIndex = 3;
			this.gridColumn116.Width = 120;
			this.gridColumn117.Caption = "gridColumn117";
			this.gridColumn117.FieldName = "Qty";
			this.gridColumn117.MinWidth = 120;
			this.gridColumn117.Name = "gridColumn117";
			this.gridColumn117.Visible = true;
			this.gridColumn117.VisibleIndex = 4;
			this.gridColumn117.Width = 120;
			this.gridColumn118.Caption = "gridColumn118";
			this.gridColumn118.FieldName = "RemainingMaterialCode";
			this.gridColumn118.MinWidth = 120;
			this.gridColumn118.Name = "gridColumn118";
			this.gridColumn118.Visible = true;
			this.gridColumn118.VisibleIndex = 5;
			this.gridColumn118.Width = 120;
			this.gridColumn119.Caption = "gridColumn119";
			this.gridColumn119.FieldName = "BoardsLength";
			this.gridColumn119.MinWidth = 120;
			this.gridColumn119.Name = "gridColumn119";
			this.gridColumn119.Visible = true;
			this.gridColumn119.VisibleIndex = 6;
			this.gridColumn119.Width = 120;
			this.gridColumn120.Caption = "gridColumn120";
			this.gridColumn120.FieldName = "BoardsWidth";
			this.gridColumn120.MinWidth = 120;
			this.gridColumn120.Name = "gridColumn120";
			this.gridColumn120.Visible = true;
			this.gridColumn120.VisibleIndex = 7;
			this.gridColumn120.Width = 120;
			this.gridColumn121.Caption = "gridColumn121";
			this.gridColumn121.FieldName = "BoardsOrderQuantity";
			this.gridColumn121.MinWidth = 120;
			this.gridColumn121.Name = "gridColumn121";
			this.gridColumn121.Visible = true;
			this.gridColumn121.VisibleIndex = 8;
			this.gridColumn121.Width = 120;
			this.gridColumn122.Caption = "gridColumn122";
			this.gridColumn122.FieldName = "BoardsAreaM2";
			this.gridColumn122.MinWidth = 120;
			this.gridColumn122.Name = "gridColumn122";
			this.gridColumn122.Visible = true;
			this.gridColumn122.VisibleIndex = 9;
			this.gridColumn122.Width = 120;
			this.gridColumn123.Caption = "gridColumn123";
			this.gridColumn123.FieldName = "BoardsCost";
			this.gridColumn123.MinWidth = 120;
			this.gridColumn123.Name = "gridColumn123";
			this.gridColumn123.Visible = true;
			this.gridColumn123.VisibleIndex = 10;
			this.gridColumn123.Width = 120;
			this.gridColumn124.Caption = "gridColumn124";
			this.gridColumn124.FieldName = "BoardsTotalCost";
			this.gridColumn124.MinWidth = 120;
			this.gridColumn124.Name = "gridColumn124";
			this.gridColumn124.Visible = true;
			this.gridColumn124.VisibleIndex = 11;
			this.gridColumn124.Width = 120;
			this.gridColumn125.Caption = "gridColumn125";
			this.gridColumn125.FieldName = "RemainingBoardsTotalCost";
			this.gridColumn125.MinWidth = 120;
			this.gridColumn125.Name = "gridColumn125";
			this.gridColumn125.Visible = true;
			this.gridColumn125.VisibleIndex = 12;
			this.gridColumn125.Width = 120;
			this.gridColumn126.Caption = "gridColumn126";
			this.gridColumn126.FieldName = "PictureDescription";
			this.gridColumn126.MinWidth = 120;
			this.gridColumn126.Name = "gridColumn126";
			this.gridColumn126.Visible = true;
			this.gridColumn126.VisibleIndex = 13;
			this.gridColumn126.Width = 120;
			this.gridColumn127.Caption = "gridColumn127";
			this.gridColumn127.FieldName = "OptimizeParameter";
			this.gridColumn127.MinWidth = 120;
			this.gridColumn127.Name = "gridColumn127";
			this.gridColumn127.Visible = true;
			this.gridColumn127.VisibleIndex = 14;
			this.gridColumn127.Width = 120;
			this.xtraTabPage8.Controls.Add(this.gridControl_OptimizeSawPictureBrowse);
			this.xtraTabPage8.Name = "xtraTabPage8";
			this.xtraTabPage8.Size = new Size(595, 339);
			this.xtraTabPage8.Text = "xtraTabPage8";
			this.xtraTabPage8.TooltipTitle = "OptimizeSawPictureBrowses";
			this.gridControl_OptimizeSawPictureBrowse.Dock = DockStyle.Fill;
			this.gridControl_OptimizeSawPictureBrowse.Location = new Point(0, 0);
			this.gridControl_OptimizeSawPictureBrowse.MainView = this.gridView9;
			this.gridControl_OptimizeSawPictureBrowse.MenuManager = this.ribbonControl2;
			this.gridControl_OptimizeSawPictureBrowse.Name = "gridControl_OptimizeSawPictureBrowse";
			this.gridControl_OptimizeSawPictureBrowse.Size = new Size(595, 339);
			this.gridControl_OptimizeSawPictureBrowse.TabIndex = 1;
			this.gridControl_OptimizeSawPictureBrowse.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView9
			});
			this.gridView9.Columns.AddRange(new GridColumn[]
			{
				this.gridColumn128,
				this.gridColumn129,
				this.gridColumn130,
				this.gridColumn131,
				this.gridColumn132,
				this.gridColumn133,
				this.gridColumn134,
				this.gridColumn135,
				this.gridColumn136,
				this.gridColumn137,
				this.gridColumn138,
				this.gridColumn139,
				this.gridColumn140,
				this.gridColumn141,
				this.gridColumn142,
				this.gridColumn143,
				this.gridColumn144,
				this.gridColumn145,
				this.gridColumn149,
				this.gridColumn150
			});
			this.gridView9.GridControl = this.gridControl_OptimizeSawPictureBrowse;
			this.gridView9.Name = "gridView9";
			this.gridView9.OptionsBehavior.Editable = false;
			this.gridView9.OptionsView.ShowGroupPanel = false;
			this.gridColumn128.Caption = "gridColumn128";
			this.gridColumn128.FieldName = "PlanNo";
			this.gridColumn128.MinWidth = 120;
			this.gridColumn128.Name = "gridColumn128";
			this.gridColumn128.Visible = true;
			this.gridColumn128.VisibleIndex = 0;
			this.gridColumn128.Width = 120;
			this.gridColumn129.Caption = "gridColumn129";
			this.gridColumn129.FieldName = "Wono";
			this.gridColumn129.MinWidth = 120;
			this.gridColumn129.Name = "gridColumn129";
			this.gridColumn129.Visible = true;
			this.gridColumn129.VisibleIndex = 1;
			this.gridColumn129.Width = 120;
			this.gridColumn130.Caption = "gridColumn130";
			this.gridColumn130.FieldName = "BatchIndex";
			this.gridColumn130.MinWidth = 120;
			this.gridColumn130.Name = "gridColumn130";
			this.gridColumn130.Visible = true;
			this.gridColumn130.VisibleIndex = 2;
			this.gridColumn130.Width = 120;
			this.gridColumn131.Caption = "gridColumn131";
			this.gridColumn131.FieldName = "MaterialIndex";
			this.gridColumn131.MinWidth = 120;
			this.gridColumn131.Name = "gridColumn131";
			this.gridColumn131.Visible = true;
			this.gridColumn131.VisibleIndex = 3;
			this.gridColumn131.Width = 120;
			this.gridColumn132.Caption = "gridColumn132";
			this.gridColumn132.FieldName = "Pictures";
			this.gridColumn132.MinWidth = 120;
			this.gridColumn132.Name = "gridColumn132";
			this.gridColumn132.Visible = true;
			this.gridColumn132.VisibleIndex = 4;
			this.gridColumn132.Width = 120;
			this.gridColumn133.Caption = "gridColumn133";
			this.gridColumn133.FieldName = "MaterialCode";
			this.gridColumn133.MinWidth = 120;
			this.gridColumn133.Name = "gridColumn133";
			this.gridColumn133.Visible = true;
			this.gridColumn133.VisibleIndex = 5;
			this.gridColumn133.Width = 120;
			this.gridColumn134.Caption = "gridColumn134";
			this.gridColumn134.FieldName = "Length";
			this.gridColumn134.MinWidth = 120;
			this.gridColumn134.Name = "gridColumn134";
			this.gridColumn134.Visible = true;
			this.gridColumn134.VisibleIndex = 6;
			this.gridColumn134.Width = 120;
			this.gridColumn135.Caption = "gridColumn135";
			this.gridColumn135.FieldName = "Width";
			this.gridColumn135.MinWidth = 120;
			this.gridColumn135.Name = "gridColumn135";
			this.gridColumn135.Visible = true;
			this.gridColumn135.VisibleIndex = 7;
			this.gridColumn135.Width = 120;
			this.gridColumn136.Caption = "gridColumn136";
			this.gridColumn136.FieldName = "Scrap";
			this.gridColumn136.MinWidth = 120;
			this.gridColumn136.Name = "gridColumn136";
			this.gridColumn136.Visible = true;
			this.gridColumn136.VisibleIndex = 8;
			this.gridColumn136.Width = 120;
			this.gridColumn137.Caption = "gridColumn137";
			this.gridColumn137.FieldName = "BoardsQty";
			this.gridColumn137.MinWidth = 120;
			this.gridColumn137.Name = "gridColumn137";
			this.gridColumn137.Visible = true;
			this.gridColumn137.VisibleIndex = 9;
			this.gridColumn137.Width = 120;
			this.gridColumn138.Caption = "gridColumn138";
			this.gridColumn138.FieldName = "Cycle";
			this.gridColumn138.MinWidth = 120;
			this.gridColumn138.Name = "gridColumn138";
			this.gridColumn138.Visible = true;
			this.gridColumn138.VisibleIndex = 10;
			this.gridColumn138.Width = 120;
			this.gridColumn139.Caption = "gridColumn139";
			this.gridColumn139.FieldName = "Slanting";
			this.gridColumn139.MinWidth = 120;
			this.gridColumn139.Name = "gridColumn139";
			this.gridColumn139.Visible = true;
			this.gridColumn139.VisibleIndex = 11;
			this.gridColumn139.Width = 120;
			this.gridColumn140.Caption = "gridColumn140";
			this.gridColumn140.FieldName = "DieCutting";
			this.gridColumn140.MinWidth = 120;
			this.gridColumn140.Name = "gridColumn140";
			this.gridColumn140.Visible = true;
			this.gridColumn140.VisibleIndex = 12;
			this.gridColumn140.Width = 120;
			this.gridColumn141.Caption = "gridColumn141";
			this.gridColumn141.FieldName = "CycleMiniute";
			this.gridColumn141.MinWidth = 120;
			this.gridColumn141.Name = "gridColumn141";
			this.gridColumn141.Visible = true;
			this.gridColumn141.VisibleIndex = 13;
			this.gridColumn141.Width = 120;
			this.gridColumn142.Caption = "gridColumn142";
			this.gridColumn142.FieldName = "TotalHours";
			this.gridColumn142.MinWidth = 120;
			this.gridColumn142.Name = "gridColumn142";
			this.gridColumn142.Visible = true;
			this.gridColumn142.VisibleIndex = 14;
			this.gridColumn142.Width = 120;
			this.gridColumn143.Caption = "gridColumn143";
			this.gridColumn143.FieldName = "Hours";
			this.gridColumn143.MinWidth = 120;
			this.gridColumn143.Name = "gridColumn143";
			this.gridColumn143.Visible = true;
			this.gridColumn143.VisibleIndex = 15;
			this.gridColumn143.Width = 120;
			this.gridColumn144.Caption = "gridColumn144";
			this.gridColumn144.FieldName = "BoardsUtilization";
			this.gridColumn144.MinWidth = 120;
			this.gridColumn144.Name = "gridColumn144";
			this.gridColumn144.Visible = true;
			this.gridColumn144.VisibleIndex = 16;
			this.gridColumn144.Width = 120;
			this.gridColumn145.Caption = "gridColumn145";
			this.gridColumn145.FieldName = "OptimizeParameter";
			this.gridColumn145.MinWidth = 120;
			this.gridColumn145.Name = "gridColumn145";
			this.gridColumn145.Visible = true;
			this.gridColumn145.VisibleIndex = 17;
			this.gridColumn145.Width = 120;
			this.gridColumn149.Caption = "gridColumn149";
			this.gridColumn149.FieldName = "IsCancel";
			this.gridColumn149.MinWidth = 120;
			this.gridColumn149.Name = "gridColumn149";
			this.gridColumn149.Visible = true;
			this.gridColumn149.VisibleIndex = 18;
			this.gridColumn149.Width = 120;
			this.gridColumn150.Caption = "gridColumn150";
			this.gridColumn150.FieldName = "Remark";
			this.gridColumn150.MinWidth = 120;
			this.gridColumn150.Name = "gridColumn150";
			this.gridColumn150.Visible = true;
			this.gridColumn150.VisibleIndex = 19;
			this.gridColumn150.Width = 120;
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(1037, 668);
			base.Controls.Add(this.splitContainerControl1);
			base.Controls.Add(this.ribbonControl2);
			base.Name = "EngineerWorkOrderDialog";
			base.StartPosition = FormStartPosition.CenterScreen;
			base.WindowState = FormWindowState.Maximized;
			this.Shown += new EventHandler(this.EngineerWorkOrderDialog_Shown);
			((ISupportInitialize)this.ribbonControl2).EndInit();
			((ISupportInitialize)this.splitContainerControl1).EndInit();
			((Control)(object)this.splitContainerControl1).ResumeLayout(false);
			((ISupportInitialize)this.gridControl3).EndInit();
			((ISupportInitialize)this.gridView11).EndInit();
			((ISupportInitialize)this.repositoryItemMarqueeProgressBar1).EndInit();
			((ISupportInitialize)this.repositoryItemProgressBar1).EndInit();
			((ISupportInitialize)this.gridControl_productionbatch).EndInit();
			((ISupportInitialize)this.gridView10).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((ISupportInitialize)this.splitContainer1).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((ISupportInitialize)this.gridControl1).EndInit();
			((ISupportInitialize)this.gridView1).EndInit();
			((ISupportInitialize)this.xtraTabControl1).EndInit();
			((Control)this.xtraTabControl1).ResumeLayout(false);
			((Control)this.xtraTabPage1).ResumeLayout(false);
			((ISupportInitialize)this.gridControl2).EndInit();
			((ISupportInitialize)this.gridView2).EndInit();
			((Control)this.xtraTabPage2).ResumeLayout(false);
			((ISupportInitialize)this.gridControl_optBoard).EndInit();
			((ISupportInitialize)this.gridView3).EndInit();
			((Control)this.xtraTabPage3).ResumeLayout(false);
			((ISupportInitialize)this.gridControl_OptimizePart).EndInit();
			((ISupportInitialize)this.gridView4).EndInit();
			((Control)this.xtraTabPage4).ResumeLayout(false);
			((ISupportInitialize)this.gridControl_OptimizeMaterial).EndInit();
			((ISupportInitialize)this.gridView5).EndInit();
			((Control)this.xtraTabPage5).ResumeLayout(false);
			((ISupportInitialize)this.gridControl_OptimizeBatchBrowse).EndInit();
			((ISupportInitialize)this.gridView6).EndInit();
			((Control)this.xtraTabPage6).ResumeLayout(false);
			((ISupportInitialize)this.gridControl_OptimizePartsSawPicture).EndInit();
			((ISupportInitialize)this.gridView7).EndInit();
			((Control)this.xtraTabPage7).ResumeLayout(false);
			((ISupportInitialize)this.gridControl_OptimizeRemainingMaterial).EndInit();
			((ISupportInitialize)this.gridView8).EndInit();
			((Control)this.xtraTabPage8).ResumeLayout(false);
			((ISupportInitialize)this.gridControl_OptimizeSawPictureBrowse).EndInit();
			((ISupportInitialize)this.gridView9).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
