namespace Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik
{
    partial class BOMDataSettingView
    {
        private void InitializeComponent()
        {
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSave1 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage11 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemRibbonSearchEdit1 = new DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit();
            this.repositoryItemRibbonSearchEdit2 = new DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit();
            this.ribbonControl3 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSave2 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage12 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemRibbonSearchEdit3 = new DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit();
            this.repositoryItemRibbonSearchEdit4 = new DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit();
            this.ribbonControl31 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSave21 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage121 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup121 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemRibbonSearchEdit5 = new DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit();
            this.ribbonControl32 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSave22 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage122 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup122 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemRibbonSearchEdit6 = new DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bomset = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.talvafenBomScript = new DevExpress.XtraRichEdit.RichEditControl();
            this.mergeGrooveRule = new DevExpress.XtraRichEdit.RichEditControl();
            this.analysisOfGrooveRule = new DevExpress.XtraRichEdit.RichEditControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.Root1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtCheckSumVersion = new DevExpress.XtraEditors.TextEdit();
            this.txtLastModifier = new DevExpress.XtraEditors.TextEdit();
            this.btnrestore = new DevExpress.XtraEditors.SimpleButton();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListBand1 = new DevExpress.XtraTreeList.Columns.TreeListBand();
            this.treeListBand2 = new DevExpress.XtraTreeList.Columns.TreeListBand();
            this.FieldName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.FieldDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.FieldName1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.FieldDescription1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.layoutControlItemCheckSumVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLastModifier = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.OrderPath = new DevExpress.XtraEditors.TextEdit();
            this.ItemOrderPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.MPRCheckSum = new DevExpress.XtraEditors.TextEdit();
            this.ItemMPRCheckSum = new DevExpress.XtraLayout.LayoutControlItem();
            this.MPR220 = new DevExpress.XtraEditors.TextEdit();
            this.ItemMPR220 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FolderFullPath = new DevExpress.XtraEditors.TextEdit();
            this.ItemFolderFullPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.APIUrlPDM = new DevExpress.XtraEditors.TextEdit();
            this.ItemPDMServiceaddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.PDMprefix = new DevExpress.XtraEditors.TextEdit();
            this.ItemPDMPrefixes = new DevExpress.XtraLayout.LayoutControlItem();
            this.APIUrlERP = new DevExpress.XtraEditors.TextEdit();
            this.ItemERPServiceaddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.ERPprefix = new DevExpress.XtraEditors.TextEdit();
            this.ItemERPPrefixes = new DevExpress.XtraLayout.LayoutControlItem();
            this.ZPRFNAME = new DevExpress.XtraEditors.TextEdit();
            this.ItemZPRFNAME = new DevExpress.XtraLayout.LayoutControlItem();
            this.ZThk = new DevExpress.XtraEditors.TextEdit();
            this.ItemZThk = new DevExpress.XtraLayout.LayoutControlItem();
            this.ZWidth = new DevExpress.XtraEditors.TextEdit();
            this.ItemZWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.ZPrfThk = new DevExpress.XtraEditors.TextEdit();
            this.ItemZPrfThk = new DevExpress.XtraLayout.LayoutControlItem();
            this.CurvePRFB = new DevExpress.XtraEditors.TextEdit();
            this.ItemCurvePRFB = new DevExpress.XtraLayout.LayoutControlItem();
            this.CurvePrfThk = new DevExpress.XtraEditors.TextEdit();
            this.ItemCurvePrfThk = new DevExpress.XtraLayout.LayoutControlItem();
            this.BevelEdgeSTARTANGLE = new DevExpress.XtraEditors.TextEdit();
            this.ItemBevelEdgeSTARTANGLE = new DevExpress.XtraLayout.LayoutControlItem();
            this.BevelEdgeENDANGLE = new DevExpress.XtraEditors.TextEdit();
            this.ItemBevelEdgeENDANGLE = new DevExpress.XtraLayout.LayoutControlItem();
            this.BevelEdgePRFWS = new DevExpress.XtraEditors.TextEdit();
            this.ItemBevelEdgePRFWS = new DevExpress.XtraLayout.LayoutControlItem();
            this.BevelEdgeThk = new DevExpress.XtraEditors.TextEdit();
            this.ItemBevelEdgeThk = new DevExpress.XtraLayout.LayoutControlItem();
            this.BevelEdgeWidth = new DevExpress.XtraEditors.TextEdit();
            this.ItemBevelEdgeWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.BevelEdgePrfThk = new DevExpress.XtraEditors.TextEdit();
            this.ItemBevelEdgePrfThk = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkPublish = new DevExpress.XtraEditors.CheckEdit();
            this.ItemPublish = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtEffectivedays = new DevExpress.XtraEditors.TextEdit();
            this.ItemEffectivedays = new DevExpress.XtraLayout.LayoutControlItem();
            this.ERP订单前缀 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bomset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCheckSumVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLastModifier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemOrderPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemMPRCheckSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemMPR220)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFolderFullPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemPDMServiceaddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemPDMPrefixes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemERPServiceaddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemERPPrefixes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemZPRFNAME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemZThk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemZWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemZPrfThk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCurvePRFB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCurvePrfThk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemBevelEdgeSTARTANGLE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemBevelEdgeENDANGLE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemBevelEdgePRFWS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemBevelEdgeThk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemBevelEdgeWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemBevelEdgePrfThk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemPublish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemEffectivedays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP订单前缀)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MPRCheckSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MPR220.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FolderFullPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.APIUrlPDM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDMprefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.APIUrlERP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERPprefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZPRFNAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZThk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZPrfThk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurvePRFB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurvePrfThk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BevelEdgeSTARTANGLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BevelEdgeENDANGLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BevelEdgePRFWS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BevelEdgeThk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BevelEdgeWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BevelEdgePrfThk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPublish.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEffectivedays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckSumVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastModifier.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.btnSave});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 2;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl.Size = new System.Drawing.Size(884, 31);
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save";
            this.btnSave.Id = 1;
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSave);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.btnSave1});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 2;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage11});
            this.ribbonControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRibbonSearchEdit1,
            this.repositoryItemRibbonSearchEdit2});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl2.Size = new System.Drawing.Size(884, 31);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSave1
            // 
            this.btnSave1.Caption = "Save";
            this.btnSave1.Id = 1;
            this.btnSave1.Name = "btnSave1";
            // 
            // ribbonPage11
            // 
            this.ribbonPage11.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup11});
            this.ribbonPage11.Name = "ribbonPage11";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.btnSave1);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            // 
            // repositoryItemRibbonSearchEdit1
            // 
            this.repositoryItemRibbonSearchEdit1.AutoHeight = false;
            this.repositoryItemRibbonSearchEdit1.Name = "repositoryItemRibbonSearchEdit1";
            // 
            // repositoryItemRibbonSearchEdit2
            // 
            this.repositoryItemRibbonSearchEdit2.AutoHeight = false;
            this.repositoryItemRibbonSearchEdit2.Name = "repositoryItemRibbonSearchEdit2";
            // 
            // ribbonControl3
            // 
            this.ribbonControl3.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl3.ExpandCollapseItem.Id = 0;
            this.ribbonControl3.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl3.ExpandCollapseItem,
            this.ribbonControl3.SearchEditItem,
            this.btnSave2});
            this.ribbonControl3.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl3.MaxItemId = 2;
            this.ribbonControl3.Name = "ribbonControl3";
            this.ribbonControl3.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage12});
            this.ribbonControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRibbonSearchEdit3,
            this.repositoryItemRibbonSearchEdit4});
            this.ribbonControl3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl3.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl3.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl3.Size = new System.Drawing.Size(884, 31);
            this.ribbonControl3.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSave2
            // 
            this.btnSave2.Caption = "Save";
            this.btnSave2.Id = 1;
            this.btnSave2.Name = "btnSave2";
            // 
            // ribbonPage12
            // 
            this.ribbonPage12.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup12});
            this.ribbonPage12.Name = "ribbonPage12";
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.btnSave2);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            // 
            // repositoryItemRibbonSearchEdit3
            // 
            this.repositoryItemRibbonSearchEdit3.AutoHeight = false;
            this.repositoryItemRibbonSearchEdit3.Name = "repositoryItemRibbonSearchEdit3";
            // 
            // repositoryItemRibbonSearchEdit4
            // 
            this.repositoryItemRibbonSearchEdit4.AutoHeight = false;
            this.repositoryItemRibbonSearchEdit4.Name = "repositoryItemRibbonSearchEdit4";
            // 
            // ribbonControl31
            // 
            this.ribbonControl31.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl31.ExpandCollapseItem.Id = 0;
            this.ribbonControl31.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl31.ExpandCollapseItem,
            this.ribbonControl31.SearchEditItem,
            this.btnSave21});
            this.ribbonControl31.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl31.MaxItemId = 2;
            this.ribbonControl31.Name = "ribbonControl31";
            this.ribbonControl31.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage121});
            this.ribbonControl31.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRibbonSearchEdit5});
            this.ribbonControl31.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl31.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl31.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl31.Size = new System.Drawing.Size(884, 31);
            this.ribbonControl31.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSave21
            // 
            this.btnSave21.Caption = "Save";
            this.btnSave21.Id = 1;
            this.btnSave21.Name = "btnSave21";
            // 
            // ribbonPage121
            // 
            this.ribbonPage121.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup121});
            this.ribbonPage121.Name = "ribbonPage121";
            // 
            // ribbonPageGroup121
            // 
            this.ribbonPageGroup121.ItemLinks.Add(this.btnSave21);
            this.ribbonPageGroup121.Name = "ribbonPageGroup121";
            // 
            // repositoryItemRibbonSearchEdit5
            // 
            this.repositoryItemRibbonSearchEdit5.AutoHeight = false;
            this.repositoryItemRibbonSearchEdit5.Name = "repositoryItemRibbonSearchEdit5";
            // 
            // ribbonControl32
            // 
            this.ribbonControl32.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl32.ExpandCollapseItem.Id = 0;
            this.ribbonControl32.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl32.ExpandCollapseItem,
            this.ribbonControl32.SearchEditItem,
            this.btnSave22});
            this.ribbonControl32.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl32.MaxItemId = 2;
            this.ribbonControl32.Name = "ribbonControl32";
            this.ribbonControl32.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage122});
            this.ribbonControl32.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRibbonSearchEdit6});
            this.ribbonControl32.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl32.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl32.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl32.Size = new System.Drawing.Size(884, 31);
            this.ribbonControl32.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSave22
            // 
            this.btnSave22.Caption = "Save";
            this.btnSave22.Id = 1;
            this.btnSave22.Name = "btnSave22";
            // 
            // ribbonPage122
            // 
            this.ribbonPage122.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup122});
            this.ribbonPage122.Name = "ribbonPage122";
            // 
            // ribbonPageGroup122
            // 
            this.ribbonPageGroup122.ItemLinks.Add(this.btnSave22);
            this.ribbonPageGroup122.Name = "ribbonPageGroup122";
            // 
            // repositoryItemRibbonSearchEdit6
            // 
            this.repositoryItemRibbonSearchEdit6.AutoHeight = false;
            this.repositoryItemRibbonSearchEdit6.Name = "repositoryItemRibbonSearchEdit6";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.bomset);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 31);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(884, 709);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(884, 709);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.bomset;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(864, 689);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // bomset
            // 
            this.bomset.Location = new System.Drawing.Point(12, 12);
            this.bomset.Name = "bomset";
            this.bomset.SelectedTabPage = this.xtraTabPage1;
            this.bomset.Size = new System.Drawing.Size(860, 685);
            this.bomset.TabIndex = 0;
            this.bomset.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(858, 659);
            this.xtraTabPage1.Text = "BomSetting";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.talvafenBomScript);
            this.xtraTabPage2.Controls.Add(this.ribbonControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(858, 659);
            this.xtraTabPage2.Text = "BomValidityScript";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.mergeGrooveRule);
            this.xtraTabPage4.Controls.Add(this.ribbonControl3);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(858, 659);
            this.xtraTabPage4.Text = "SlotMergingScript";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.analysisOfGrooveRule);
            this.xtraTabPage5.Controls.Add(this.ribbonControl31);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(858, 659);
            this.xtraTabPage5.Text = "SlotMergingFeaturesScript";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.layoutControl3);
            this.xtraTabPage6.Controls.Add(this.ribbonControl32);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(858, 659);
            this.xtraTabPage6.Text = "ChecksumSetting";
            // 
            // talvafenBomScript
            // 
            this.talvafenBomScript.Dock = System.Windows.Forms.DockStyle.Fill;
            this.talvafenBomScript.Location = new System.Drawing.Point(0, 31);
            this.talvafenBomScript.Name = "talvafenBomScript";
            this.talvafenBomScript.Size = new System.Drawing.Size(858, 628);
            this.talvafenBomScript.TabIndex = 1;
            // 
            // mergeGrooveRule
            // 
            this.mergeGrooveRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mergeGrooveRule.Location = new System.Drawing.Point(0, 31);
            this.mergeGrooveRule.Name = "mergeGrooveRule";
            this.mergeGrooveRule.Size = new System.Drawing.Size(858, 628);
            this.mergeGrooveRule.TabIndex = 1;
            // 
            // analysisOfGrooveRule
            // 
            this.analysisOfGrooveRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analysisOfGrooveRule.Location = new System.Drawing.Point(0, 31);
            this.analysisOfGrooveRule.Name = "analysisOfGrooveRule";
            this.analysisOfGrooveRule.Size = new System.Drawing.Size(858, 628);
            this.analysisOfGrooveRule.TabIndex = 1;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.OrderPath);
            this.layoutControl2.Controls.Add(this.MPRCheckSum);
            this.layoutControl2.Controls.Add(this.MPR220);
            this.layoutControl2.Controls.Add(this.FolderFullPath);
            this.layoutControl2.Controls.Add(this.APIUrlPDM);
            this.layoutControl2.Controls.Add(this.PDMprefix);
            this.layoutControl2.Controls.Add(this.APIUrlERP);
            this.layoutControl2.Controls.Add(this.ERPprefix);
            this.layoutControl2.Controls.Add(this.ZPRFNAME);
            this.layoutControl2.Controls.Add(this.ZThk);
            this.layoutControl2.Controls.Add(this.ZWidth);
            this.layoutControl2.Controls.Add(this.ZPrfThk);
            this.layoutControl2.Controls.Add(this.CurvePRFB);
            this.layoutControl2.Controls.Add(this.CurvePrfThk);
            this.layoutControl2.Controls.Add(this.BevelEdgeSTARTANGLE);
            this.layoutControl2.Controls.Add(this.BevelEdgeENDANGLE);
            this.layoutControl2.Controls.Add(this.BevelEdgePRFWS);
            this.layoutControl2.Controls.Add(this.BevelEdgeThk);
            this.layoutControl2.Controls.Add(this.BevelEdgeWidth);
            this.layoutControl2.Controls.Add(this.BevelEdgePrfThk);
            this.layoutControl2.Controls.Add(this.chkPublish);
            this.layoutControl2.Controls.Add(this.txtEffectivedays);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(858, 659);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemOrderPath,
            this.ItemMPRCheckSum,
            this.ItemMPR220,
            this.ItemFolderFullPath,
            this.ItemPDMServiceaddress,
            this.ItemPDMPrefixes,
            this.ItemERPServiceaddress,
            this.ItemERPPrefixes,
            this.layoutControlGroup5});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(858, 659);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemZPRFNAME,
            this.ItemZThk,
            this.ItemZWidth,
            this.ItemZPrfThk,
            this.ItemCurvePRFB,
            this.ItemCurvePrfThk,
            this.ItemBevelEdgeSTARTANGLE,
            this.ItemBevelEdgeENDANGLE,
            this.ItemBevelEdgePRFWS,
            this.ItemBevelEdgeThk,
            this.ItemBevelEdgeWidth,
            this.ItemBevelEdgePrfThk,
            this.ItemPublish,
            this.ItemEffectivedays});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 192);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(838, 447);
            this.layoutControlGroup5.Text = "Profile";
            // 
            // OrderPath
            // 
            this.OrderPath.Location = new System.Drawing.Point(130, 12);
            this.OrderPath.Name = "OrderPath";
            this.OrderPath.Size = new System.Drawing.Size(716, 20);
            this.OrderPath.StyleController = this.layoutControl2;
            this.OrderPath.TabIndex = 0;
            // 
            // ItemOrderPath
            // 
            this.ItemOrderPath.Control = this.OrderPath;
            this.ItemOrderPath.Location = new System.Drawing.Point(0, 0);
            this.ItemOrderPath.Name = "ItemOrderPath";
            this.ItemOrderPath.Size = new System.Drawing.Size(838, 24);
            this.ItemOrderPath.Text = "OrderPath";
            this.ItemOrderPath.TextSize = new System.Drawing.Size(114, 14);
            // 
            // MPRCheckSum
            // 
            this.MPRCheckSum.Location = new System.Drawing.Point(130, 36);
            this.MPRCheckSum.Name = "MPRCheckSum";
            this.MPRCheckSum.Size = new System.Drawing.Size(716, 20);
            this.MPRCheckSum.StyleController = this.layoutControl2;
            this.MPRCheckSum.TabIndex = 1;
            // 
            // ItemMPRCheckSum
            // 
            this.ItemMPRCheckSum.Control = this.MPRCheckSum;
            this.ItemMPRCheckSum.Location = new System.Drawing.Point(0, 24);
            this.ItemMPRCheckSum.Name = "ItemMPRCheckSum";
            this.ItemMPRCheckSum.Size = new System.Drawing.Size(838, 24);
            this.ItemMPRCheckSum.Text = "MPRCheckSum";
            this.ItemMPRCheckSum.TextSize = new System.Drawing.Size(114, 14);
            // 
            // MPR220
            // 
            this.MPR220.Location = new System.Drawing.Point(130, 60);
            this.MPR220.Name = "MPR220";
            this.MPR220.Size = new System.Drawing.Size(716, 20);
            this.MPR220.StyleController = this.layoutControl2;
            this.MPR220.TabIndex = 2;
            // 
            // ItemMPR220
            // 
            this.ItemMPR220.Control = this.MPR220;
            this.ItemMPR220.Location = new System.Drawing.Point(0, 48);
            this.ItemMPR220.Name = "ItemMPR220";
            this.ItemMPR220.Size = new System.Drawing.Size(838, 24);
            this.ItemMPR220.Text = "MPR220";
            this.ItemMPR220.TextSize = new System.Drawing.Size(114, 14);
            // 
            // FolderFullPath
            // 
            this.FolderFullPath.Location = new System.Drawing.Point(130, 84);
            this.FolderFullPath.Name = "FolderFullPath";
            this.FolderFullPath.Size = new System.Drawing.Size(716, 20);
            this.FolderFullPath.StyleController = this.layoutControl2;
            this.FolderFullPath.TabIndex = 3;
            // 
            // ItemFolderFullPath
            // 
            this.ItemFolderFullPath.Control = this.FolderFullPath;
            this.ItemFolderFullPath.Location = new System.Drawing.Point(0, 72);
            this.ItemFolderFullPath.Name = "ItemFolderFullPath";
            this.ItemFolderFullPath.Size = new System.Drawing.Size(838, 24);
            this.ItemFolderFullPath.Text = "FolderFullPath";
            this.ItemFolderFullPath.TextSize = new System.Drawing.Size(114, 14);
            // 
            // APIUrlPDM
            // 
            this.APIUrlPDM.Location = new System.Drawing.Point(130, 108);
            this.APIUrlPDM.Name = "APIUrlPDM";
            this.APIUrlPDM.Size = new System.Drawing.Size(716, 20);
            this.APIUrlPDM.StyleController = this.layoutControl2;
            this.APIUrlPDM.TabIndex = 4;
            // 
            // ItemPDMServiceaddress
            // 
            this.ItemPDMServiceaddress.Control = this.APIUrlPDM;
            this.ItemPDMServiceaddress.Location = new System.Drawing.Point(0, 96);
            this.ItemPDMServiceaddress.Name = "ItemPDMServiceaddress";
            this.ItemPDMServiceaddress.Size = new System.Drawing.Size(838, 24);
            this.ItemPDMServiceaddress.Text = "APIUrlPDM";
            this.ItemPDMServiceaddress.TextSize = new System.Drawing.Size(114, 14);
            // 
            // PDMprefix
            // 
            this.PDMprefix.Location = new System.Drawing.Point(130, 132);
            this.PDMprefix.Name = "PDMprefix";
            this.PDMprefix.Size = new System.Drawing.Size(716, 20);
            this.PDMprefix.StyleController = this.layoutControl2;
            this.PDMprefix.TabIndex = 5;
            // 
            // ItemPDMPrefixes
            // 
            this.ItemPDMPrefixes.Control = this.PDMprefix;
            this.ItemPDMPrefixes.Location = new System.Drawing.Point(0, 120);
            this.ItemPDMPrefixes.Name = "ItemPDMPrefixes";
            this.ItemPDMPrefixes.Size = new System.Drawing.Size(838, 24);
            this.ItemPDMPrefixes.Text = "PDMprefix";
            this.ItemPDMPrefixes.TextSize = new System.Drawing.Size(114, 14);
            // 
            // APIUrlERP
            // 
            this.APIUrlERP.Location = new System.Drawing.Point(130, 156);
            this.APIUrlERP.Name = "APIUrlERP";
            this.APIUrlERP.Size = new System.Drawing.Size(716, 20);
            this.APIUrlERP.StyleController = this.layoutControl2;
            this.APIUrlERP.TabIndex = 6;
            // 
            // ItemERPServiceaddress
            // 
            this.ItemERPServiceaddress.Control = this.APIUrlERP;
            this.ItemERPServiceaddress.Location = new System.Drawing.Point(0, 144);
            this.ItemERPServiceaddress.Name = "ItemERPServiceaddress";
            this.ItemERPServiceaddress.Size = new System.Drawing.Size(838, 24);
            this.ItemERPServiceaddress.Text = "APIUrlERP";
            this.ItemERPServiceaddress.TextSize = new System.Drawing.Size(114, 14);
            // 
            // ERPprefix
            // 
            this.ERPprefix.Location = new System.Drawing.Point(130, 180);
            this.ERPprefix.Name = "ERPprefix";
            this.ERPprefix.Size = new System.Drawing.Size(716, 20);
            this.ERPprefix.StyleController = this.layoutControl2;
            this.ERPprefix.TabIndex = 7;
            // 
            // ItemERPPrefixes
            // 
            this.ItemERPPrefixes.Control = this.ERPprefix;
            this.ItemERPPrefixes.Location = new System.Drawing.Point(0, 168);
            this.ItemERPPrefixes.Name = "ItemERPPrefixes";
            this.ItemERPPrefixes.Size = new System.Drawing.Size(838, 24);
            this.ItemERPPrefixes.Text = "ERPprefix";
            this.ItemERPPrefixes.TextSize = new System.Drawing.Size(114, 14);
            // 
            // ZPRFNAME
            // 
            this.ZPRFNAME.Location = new System.Drawing.Point(130, 204);
            this.ZPRFNAME.Name = "ZPRFNAME";
            this.ZPRFNAME.Size = new System.Drawing.Size(716, 20);
            this.ZPRFNAME.StyleController = this.layoutControl2;
            this.ZPRFNAME.TabIndex = 8;
            // 
            // ItemZPRFNAME
            // 
            this.ItemZPRFNAME.Control = this.ZPRFNAME;
            this.ItemZPRFNAME.Location = new System.Drawing.Point(0, 192);
            this.ItemZPRFNAME.Name = "ItemZPRFNAME";
            this.ItemZPRFNAME.Size = new System.Drawing.Size(838, 24);
            this.ItemZPRFNAME.Text = "ZPRFNAME";
            this.ItemZPRFNAME.TextSize = new System.Drawing.Size(114, 14);
            // 
            // ZThk
            // 
            this.ZThk.Location = new System.Drawing.Point(130, 228);
            this.ZThk.Name = "ZThk";
            this.ZThk.Size = new System.Drawing.Size(716, 20);
            this.ZThk.StyleController = this.layoutControl2;
            this.ZThk.TabIndex = 9;
            // 
            // ItemZThk
            // 
            this.ItemZThk.Control = this.ZThk;
            this.ItemZThk.Location = new System.Drawing.Point(0, 216);
            this.ItemZThk.Name = "ItemZThk";
            this.ItemZThk.Size = new System.Drawing.Size(838, 24);
            this.ItemZThk.Text = "ZThk";
            this.ItemZThk.TextSize = new System.Drawing.Size(114, 14);
            // 
            // ZWidth
            // 
            this.ZWidth.Location = new System.Drawing.Point(130, 252);
            this.ZWidth.Name = "ZWidth";
            this.ZWidth.Size = new System.Drawing.Size(716, 20);
            this.ZWidth.StyleController = this.layoutControl2;
            this.ZWidth.TabIndex = 10;
            // 
            // ItemZWidth
            // 
            this.ItemZWidth.Control = this.ZWidth;
            this.ItemZWidth.Location = new System.Drawing.Point(0, 240);
            this.ItemZWidth.Name = "ItemZWidth";
            this.ItemZWidth.Size = new System.Drawing.Size(838, 24);
            this.ItemZWidth.Text = "ZWidth";
            this.ItemZWidth.TextSize = new System.Drawing.Size(114, 14);
            // 
            // ZPrfThk
            // 
            this.ZPrfThk.Location = new System.Drawing.Point(130, 276);
            this.ZPrfThk.Name = "ZPrfThk";
            this.ZPrfThk.Size = new System.Drawing.Size(716, 20);
            this.ZPrfThk.StyleController = this.layoutControl2;
            this.ZPrfThk.TabIndex = 11;
            // 
            // ItemZPrfThk
            // 
            this.ItemZPrfThk.Control = this.ZPrfThk;
            this.ItemZPrfThk.Location = new System.Drawing.Point(0, 264);
            this.ItemZPrfThk.Name = "ItemZPrfThk";
            this.ItemZPrfThk.Size = new System.Drawing.Size(838, 24);
            this.ItemZPrfThk.Text = "ZPrfThk";
            this.ItemZPrfThk.TextSize = new System.Drawing.Size(114, 14);
            // 
            // CurvePRFB
            // 
            this.CurvePRFB.Location = new System.Drawing.Point(130, 300);
            this.CurvePRFB.Name = "CurvePRFB";
            this.CurvePRFB.Size = new System.Drawing.Size(716, 20);
            this.CurvePRFB.StyleController = this.layoutControl2;
            this.CurvePRFB.TabIndex = 12;
            // 
            // ItemCurvePRFB
            // 
            this.ItemCurvePRFB.Control = this.CurvePRFB;
            this.ItemCurvePRFB.Location = new System.Drawing.Point(0, 288);
            this.ItemCurvePRFB.Name = "ItemCurvePRFB";
            this.ItemCurvePRFB.Size = new System.Drawing.Size(838, 24);
            this.ItemCurvePRFB.Text = "CurvePRFB";
            this.ItemCurvePRFB.TextSize = new System.Drawing.Size(114, 14);
            // 
            // CurvePrfThk
            // 
            this.CurvePrfThk.Location = new System.Drawing.Point(130, 324);
            this.CurvePrfThk.Name = "CurvePrfThk";
            this.CurvePrfThk.Size = new System.Drawing.Size(716, 20);
            this.CurvePrfThk.StyleController = this.layoutControl2;
            this.CurvePrfThk.TabIndex = 13;
            // 
            // ItemCurvePrfThk
            // 
            this.ItemCurvePrfThk.Control = this.CurvePrfThk;
            this.ItemCurvePrfThk.Location = new System.Drawing.Point(0, 312);
            this.ItemCurvePrfThk.Name = "ItemCurvePrfThk";
            this.ItemCurvePrfThk.Size = new System.Drawing.Size(838, 24);
            this.ItemCurvePrfThk.Text = "CurvePrfThk";
            this.ItemCurvePrfThk.TextSize = new System.Drawing.Size(114, 14);
            // 
            // BevelEdgeSTARTANGLE
            // 
            this.BevelEdgeSTARTANGLE.Location = new System.Drawing.Point(130, 348);
            this.BevelEdgeSTARTANGLE.Name = "BevelEdgeSTARTANGLE";
            this.BevelEdgeSTARTANGLE.Size = new System.Drawing.Size(716, 20);
            this.BevelEdgeSTARTANGLE.StyleController = this.layoutControl2;
            this.BevelEdgeSTARTANGLE.TabIndex = 14;
            // 
            // ItemBevelEdgeSTARTANGLE
            // 
            this.ItemBevelEdgeSTARTANGLE.Control = this.BevelEdgeSTARTANGLE;
            this.ItemBevelEdgeSTARTANGLE.Location = new System.Drawing.Point(0, 336);
            this.ItemBevelEdgeSTARTANGLE.Name = "ItemBevelEdgeSTARTANGLE";
            this.ItemBevelEdgeSTARTANGLE.Size = new System.Drawing.Size(838, 24);
            this.ItemBevelEdgeSTARTANGLE.Text = "BevelEdgeSTARTANGLE";
            this.ItemBevelEdgeSTARTANGLE.TextSize = new System.Drawing.Size(114, 14);
            // 
            // BevelEdgeENDANGLE
            // 
            this.BevelEdgeENDANGLE.Location = new System.Drawing.Point(130, 372);
            this.BevelEdgeENDANGLE.Name = "BevelEdgeENDANGLE";
            this.BevelEdgeENDANGLE.Size = new System.Drawing.Size(716, 20);
            this.BevelEdgeENDANGLE.StyleController = this.layoutControl2;
            this.BevelEdgeENDANGLE.TabIndex = 15;
            // 
            // ItemBevelEdgeENDANGLE
            // 
            this.ItemBevelEdgeENDANGLE.Control = this.BevelEdgeENDANGLE;
            this.ItemBevelEdgeENDANGLE.Location = new System.Drawing.Point(0, 360);
            this.ItemBevelEdgeENDANGLE.Name = "ItemBevelEdgeENDANGLE";
            this.ItemBevelEdgeENDANGLE.Size = new System.Drawing.Size(838, 24);
            this.ItemBevelEdgeENDANGLE.Text = "BevelEdgeENDANGLE";
            this.ItemBevelEdgeENDANGLE.TextSize = new System.Drawing.Size(114, 14);
            // 
            // BevelEdgePRFWS
            // 
            this.BevelEdgePRFWS.Location = new System.Drawing.Point(130, 396);
            this.BevelEdgePRFWS.Name = "BevelEdgePRFWS";
            this.BevelEdgePRFWS.Size = new System.Drawing.Size(716, 20);
            this.BevelEdgePRFWS.StyleController = this.layoutControl2;
            this.BevelEdgePRFWS.TabIndex = 16;
            // 
            // ItemBevelEdgePRFWS
            // 
            this.ItemBevelEdgePRFWS.Control = this.BevelEdgePRFWS;
            this.ItemBevelEdgePRFWS.Location = new System.Drawing.Point(0, 384);
            this.ItemBevelEdgePRFWS.Name = "ItemBevelEdgePRFWS";
            this.ItemBevelEdgePRFWS.Size = new System.Drawing.Size(838, 24);
            this.ItemBevelEdgePRFWS.Text = "BevelEdgePRFWS";
            this.ItemBevelEdgePRFWS.TextSize = new System.Drawing.Size(114, 14);
            // 
            // BevelEdgeThk
            // 
            this.BevelEdgeThk.Location = new System.Drawing.Point(130, 420);
            this.BevelEdgeThk.Name = "BevelEdgeThk";
            this.BevelEdgeThk.Size = new System.Drawing.Size(716, 20);
            this.BevelEdgeThk.StyleController = this.layoutControl2;
            this.BevelEdgeThk.TabIndex = 17;
            // 
            // ItemBevelEdgeThk
            // 
            this.ItemBevelEdgeThk.Control = this.BevelEdgeThk;
            this.ItemBevelEdgeThk.Location = new System.Drawing.Point(0, 408);
            this.ItemBevelEdgeThk.Name = "ItemBevelEdgeThk";
            this.ItemBevelEdgeThk.Size = new System.Drawing.Size(838, 24);
            this.ItemBevelEdgeThk.Text = "BevelEdgeThk";
            this.ItemBevelEdgeThk.TextSize = new System.Drawing.Size(114, 14);
            // 
            // BevelEdgeWidth
            // 
            this.BevelEdgeWidth.Location = new System.Drawing.Point(130, 444);
            this.BevelEdgeWidth.Name = "BevelEdgeWidth";
            this.BevelEdgeWidth.Size = new System.Drawing.Size(716, 20);
            this.BevelEdgeWidth.StyleController = this.layoutControl2;
            this.BevelEdgeWidth.TabIndex = 18;
            // 
            // ItemBevelEdgeWidth
            // 
            this.ItemBevelEdgeWidth.Control = this.BevelEdgeWidth;
            this.ItemBevelEdgeWidth.Location = new System.Drawing.Point(0, 432);
            this.ItemBevelEdgeWidth.Name = "ItemBevelEdgeWidth";
            this.ItemBevelEdgeWidth.Size = new System.Drawing.Size(838, 24);
            this.ItemBevelEdgeWidth.Text = "BevelEdgeWidth";
            this.ItemBevelEdgeWidth.TextSize = new System.Drawing.Size(114, 14);
            // 
            // BevelEdgePrfThk
            // 
            this.BevelEdgePrfThk.Location = new System.Drawing.Point(130, 468);
            this.BevelEdgePrfThk.Name = "BevelEdgePrfThk";
            this.BevelEdgePrfThk.Size = new System.Drawing.Size(716, 20);
            this.BevelEdgePrfThk.StyleController = this.layoutControl2;
            this.BevelEdgePrfThk.TabIndex = 19;
            // 
            // ItemBevelEdgePrfThk
            // 
            this.ItemBevelEdgePrfThk.Control = this.BevelEdgePrfThk;
            this.ItemBevelEdgePrfThk.Location = new System.Drawing.Point(0, 456);
            this.ItemBevelEdgePrfThk.Name = "ItemBevelEdgePrfThk";
            this.ItemBevelEdgePrfThk.Size = new System.Drawing.Size(838, 24);
            this.ItemBevelEdgePrfThk.Text = "BevelEdgePrfThk";
            this.ItemBevelEdgePrfThk.TextSize = new System.Drawing.Size(114, 14);
            // 
            // chkPublish
            // 
            this.chkPublish.Location = new System.Drawing.Point(130, 492);
            this.chkPublish.Name = "chkPublish";
            this.chkPublish.Properties.Caption = "";
            this.chkPublish.Size = new System.Drawing.Size(716, 20);
            this.chkPublish.StyleController = this.layoutControl2;
            this.chkPublish.TabIndex = 20;
            // 
            // ItemPublish
            // 
            this.ItemPublish.Control = this.chkPublish;
            this.ItemPublish.Location = new System.Drawing.Point(0, 480);
            this.ItemPublish.Name = "ItemPublish";
            this.ItemPublish.Size = new System.Drawing.Size(838, 24);
            this.ItemPublish.Text = "Publish";
            this.ItemPublish.TextSize = new System.Drawing.Size(114, 14);
            // 
            // txtEffectivedays
            // 
            this.txtEffectivedays.Location = new System.Drawing.Point(130, 516);
            this.txtEffectivedays.Name = "txtEffectivedays";
            this.txtEffectivedays.Size = new System.Drawing.Size(716, 20);
            this.txtEffectivedays.StyleController = this.layoutControl2;
            this.txtEffectivedays.TabIndex = 21;
            // 
            // ItemEffectivedays
            // 
            this.ItemEffectivedays.Control = this.txtEffectivedays;
            this.ItemEffectivedays.Location = new System.Drawing.Point(0, 504);
            this.ItemEffectivedays.Name = "ItemEffectivedays";
            this.ItemEffectivedays.Size = new System.Drawing.Size(838, 24);
            this.ItemEffectivedays.Text = "Effectivedays";
            this.ItemEffectivedays.TextSize = new System.Drawing.Size(114, 14);
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.txtCheckSumVersion);
            this.layoutControl3.Controls.Add(this.txtLastModifier);
            this.layoutControl3.Controls.Add(this.btnrestore);
            this.layoutControl3.Controls.Add(this.treeList1);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 31);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.Root1;
            this.layoutControl3.Size = new System.Drawing.Size(858, 628);
            this.layoutControl3.TabIndex = 1;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // Root1
            // 
            this.Root1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root1.GroupBordersVisible = false;
            this.Root1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.simpleSeparator1,
            this.layoutControlItem13,
            this.emptySpaceItem2});
            this.Root1.Name = "Root1";
            this.Root1.Size = new System.Drawing.Size(858, 628);
            this.Root1.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCheckSumVersion,
            this.layoutControlItemLastModifier,
            this.layoutControlItem14,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(838, 76);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // txtCheckSumVersion
            // 
            this.txtCheckSumVersion.Location = new System.Drawing.Point(130, 24);
            this.txtCheckSumVersion.Name = "txtCheckSumVersion";
            this.txtCheckSumVersion.Size = new System.Drawing.Size(160, 20);
            this.txtCheckSumVersion.StyleController = this.layoutControl3;
            this.txtCheckSumVersion.TabIndex = 0;
            // 
            // txtLastModifier
            // 
            this.txtLastModifier.Location = new System.Drawing.Point(430, 24);
            this.txtLastModifier.Name = "txtLastModifier";
            this.txtLastModifier.Size = new System.Drawing.Size(160, 20);
            this.txtLastModifier.StyleController = this.layoutControl3;
            this.txtLastModifier.TabIndex = 1;
            // 
            // btnrestore
            // 
            this.btnrestore.Location = new System.Drawing.Point(720, 22);
            this.btnrestore.Name = "btnrestore";
            this.btnrestore.Size = new System.Drawing.Size(90, 24);
            this.btnrestore.StyleController = this.layoutControl3;
            this.btnrestore.TabIndex = 2;
            this.btnrestore.Text = "Revoke";
            this.btnrestore.Click += new System.EventHandler(this.btnrestore_Click);
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.FieldName,
            this.FieldDescription});
            this.treeList1.Location = new System.Drawing.Point(12, 90);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.treeList1.Size = new System.Drawing.Size(834, 526);
            this.treeList1.TabIndex = 3;
            this.treeList1.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList1_AfterCheckNode);
            // 
            // treeListBand1
            // 
            this.treeListBand1.Caption = "FieldName";
            this.treeListBand1.Name = "treeListBand1";
            // 
            // treeListBand2
            // 
            this.treeListBand2.Caption = "FieldDescription";
            this.treeListBand2.Name = "treeListBand2";
            // 
            // FieldName
            // 
            this.FieldName.Caption = "FieldName";
            this.FieldName.FieldName = "FieldName";
            this.FieldName.Name = "FieldName";
            this.FieldName.Visible = true;
            this.FieldName.VisibleIndex = 0;
            // 
            // FieldDescription
            // 
            this.FieldDescription.Caption = "FieldDescription";
            this.FieldDescription.FieldName = "FieldDescription";
            this.FieldDescription.Name = "FieldDescription";
            this.FieldDescription.Visible = true;
            this.FieldDescription.VisibleIndex = 1;
            // 
            // FieldName1
            // 
            this.FieldName1.Caption = "FieldName";
            this.FieldName1.FieldName = "FieldName";
            this.FieldName1.Name = "FieldName1";
            // 
            // FieldDescription1
            // 
            this.FieldDescription1.Caption = "FieldDescription";
            this.FieldDescription1.FieldName = "FieldDescription";
            this.FieldDescription1.Name = "FieldDescription1";
            // 
            // layoutControlItemCheckSumVersion
            // 
            this.layoutControlItemCheckSumVersion.Control = this.txtCheckSumVersion;
            this.layoutControlItemCheckSumVersion.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCheckSumVersion.Name = "layoutControlItemCheckSumVersion";
            this.layoutControlItemCheckSumVersion.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItemCheckSumVersion.TextSize = new System.Drawing.Size(114, 14);
            // 
            // layoutControlItemLastModifier
            // 
            this.layoutControlItemLastModifier.Control = this.txtLastModifier;
            this.layoutControlItemLastModifier.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLastModifier.Name = "layoutControlItemLastModifier";
            this.layoutControlItemLastModifier.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItemLastModifier.TextSize = new System.Drawing.Size(114, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btnrestore;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.treeList1;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(838, 530);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Name = "simpleSeparator1";
            // 
            // ERP订单前缀
            // 
            this.ERP订单前缀.Name = "ERP订单前缀";
            this.ERP订单前缀.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BOMDataSettingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl);
            this.Name = "BOMDataSettingView";
            this.Size = new System.Drawing.Size(884, 740);
            this.Load += new System.EventHandler(this.BOMDataSettingView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtLastModifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckSumVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEffectivedays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPublish.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BevelEdgePrfThk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BevelEdgeWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BevelEdgeThk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BevelEdgePRFWS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BevelEdgeENDANGLE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BevelEdgeSTARTANGLE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurvePrfThk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurvePRFB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZPrfThk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZThk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZPRFNAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERPprefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.APIUrlERP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDMprefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.APIUrlPDM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FolderFullPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MPR220.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MPRCheckSum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP订单前缀)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemEffectivedays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemPublish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemBevelEdgePrfThk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemBevelEdgeWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemBevelEdgeThk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemBevelEdgePRFWS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemBevelEdgeENDANGLE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemBevelEdgeSTARTANGLE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCurvePrfThk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCurvePRFB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemZPrfThk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemZWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemZThk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemZPRFNAME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemERPPrefixes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemERPServiceaddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemPDMPrefixes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemPDMServiceaddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFolderFullPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemMPR220)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemMPRCheckSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemOrderPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLastModifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCheckSumVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bomset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
