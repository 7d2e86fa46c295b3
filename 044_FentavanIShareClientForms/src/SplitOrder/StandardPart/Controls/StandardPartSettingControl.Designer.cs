namespace Fentavan.iShare.Client.Forms.SplitOrder.StandardPart.Controls
{
    partial class StandardPartSettingControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkEdt_IsEnable = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdt_IsCheckDetailName = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdt_IsCheckDetailType = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdt_IsCheckCpid = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdt_IsCheckKms = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdt_IsCheckFSize = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdt_IsCheckCSize = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdt_IsCheckEdgeBand = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdt_IsCheckExternalContour = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdt_IsCheckInnerContour = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdt_IsCheckCutGroove = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdt_IsCheckMillGroove = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdt_IsCheckFreeText = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdt_IsCheckManfAtt = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdt_IsCheckSurFt = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdt_IsCheckSurFb = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdt_IsCheckMat = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdt_IsCheckPocket = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdt_IsCheckWorkGroup = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdt_IsCheckDrill = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdt_IsCheckLineBoring = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdt_IsCheckEdgeRender = new DevExpress.XtraEditors.CheckEdit();
            this.txt_MprHistoryPath = new DevExpress.XtraEditors.TextEdit();
            this.chkEdt_IsUpdateStandardPart = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.IsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsCheckCpid = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsCheckCSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsCheckInnerContour = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsCheckFreeText = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsCheckSurFb = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsCheckWorkGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsCheckEdgeRender = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_MprHistoryPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsCheckDetailName = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsCheckDetailType = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsCheckKms = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsCheckFSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsCheckEdgeBand = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsCheckExternalContour = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsCheckCutGroove = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsCheckMillGroove = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsCheckManfAtt = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsCheckSurFt = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsCheckMat = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsCheckPocket = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsCheckDrill = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsCheckLineBoring = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsUpdateStandardPart = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator6 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator7 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator8 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator9 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator10 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator11 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator12 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator13 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator14 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator15 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator16 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator17 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator18 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator19 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator20 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator21 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator22 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator23 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckDetailName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckDetailType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckCpid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckKms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckFSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckCSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckEdgeBand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckExternalContour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckInnerContour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckCutGroove.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckMillGroove.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckFreeText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckManfAtt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckSurFt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckSurFb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckMat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckPocket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckWorkGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckDrill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckLineBoring.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckEdgeRender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MprHistoryPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsUpdateStandardPart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckCpid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckCSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckInnerContour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckFreeText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckSurFb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckWorkGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckEdgeRender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_MprHistoryPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckDetailName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckDetailType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckKms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckFSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckEdgeBand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckExternalContour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckCutGroove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckMillGroove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckManfAtt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckSurFt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckMat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckPocket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckDrill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckLineBoring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsUpdateStandardPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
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
            this.ribbonControl.MaxItemId = 13;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl.Size = new System.Drawing.Size(914, 31);
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save";
            this.btnSave.Id = 12;
            this.btnSave.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            this.btnSave.ImageOptions.ImageUri.Uri = "Save";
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
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chkEdt_IsEnable);
            this.layoutControl1.Controls.Add(this.chkEdt_IsCheckDetailName);
            this.layoutControl1.Controls.Add(this.chkEdt_IsCheckDetailType);
            this.layoutControl1.Controls.Add(this.chkEdt_IsCheckCpid);
            this.layoutControl1.Controls.Add(this.chkEdt_IsCheckKms);
            this.layoutControl1.Controls.Add(this.chkEdt_IsCheckFSize);
            this.layoutControl1.Controls.Add(this.chkEdt_IsCheckCSize);
            this.layoutControl1.Controls.Add(this.chkEdt_IsCheckEdgeBand);
            this.layoutControl1.Controls.Add(this.chkEdt_IsCheckExternalContour);
            this.layoutControl1.Controls.Add(this.chkEdt_IsCheckInnerContour);
            this.layoutControl1.Controls.Add(this.chkEdt_IsCheckCutGroove);
            this.layoutControl1.Controls.Add(this.chkEdt_IsCheckMillGroove);
            this.layoutControl1.Controls.Add(this.chkEdt_IsCheckFreeText);
            this.layoutControl1.Controls.Add(this.chkEdt_IsCheckManfAtt);
            this.layoutControl1.Controls.Add(this.chkEdt_IsCheckSurFt);
            this.layoutControl1.Controls.Add(this.chkEdt_IsCheckSurFb);
            this.layoutControl1.Controls.Add(this.chkEdt_IsCheckMat);
            this.layoutControl1.Controls.Add(this.chkEdt_IsCheckPocket);
            this.layoutControl1.Controls.Add(this.chkEdt_IsCheckWorkGroup);
            this.layoutControl1.Controls.Add(this.chkEdt_IsCheckDrill);
            this.layoutControl1.Controls.Add(this.chkEdt_IsCheckLineBoring);
            this.layoutControl1.Controls.Add(this.chkEdt_IsCheckEdgeRender);
            this.layoutControl1.Controls.Add(this.txt_MprHistoryPath);
            this.layoutControl1.Controls.Add(this.chkEdt_IsUpdateStandardPart);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 31);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(914, 562);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkEdt_IsEnable
            // 
            this.chkEdt_IsEnable.Location = new System.Drawing.Point(145, 12);
            this.chkEdt_IsEnable.MenuManager = this.ribbonControl;
            this.chkEdt_IsEnable.Name = "chkEdt_IsEnable";
            this.chkEdt_IsEnable.Properties.Caption = "";
            this.chkEdt_IsEnable.Size = new System.Drawing.Size(49, 18);
            this.chkEdt_IsEnable.StyleController = this.layoutControl1;
            this.chkEdt_IsEnable.TabIndex = 5;
            // 
            // chkEdt_IsCheckDetailName
            // 
            this.chkEdt_IsCheckDetailName.Location = new System.Drawing.Point(341, 12);
            this.chkEdt_IsCheckDetailName.MenuManager = this.ribbonControl;
            this.chkEdt_IsCheckDetailName.Name = "chkEdt_IsCheckDetailName";
            this.chkEdt_IsCheckDetailName.Properties.Caption = "";
            this.chkEdt_IsCheckDetailName.Size = new System.Drawing.Size(49, 18);
            this.chkEdt_IsCheckDetailName.StyleController = this.layoutControl1;
            this.chkEdt_IsCheckDetailName.TabIndex = 6;
            // 
            // chkEdt_IsCheckDetailType
            // 
            this.chkEdt_IsCheckDetailType.Location = new System.Drawing.Point(537, 12);
            this.chkEdt_IsCheckDetailType.MenuManager = this.ribbonControl;
            this.chkEdt_IsCheckDetailType.Name = "chkEdt_IsCheckDetailType";
            this.chkEdt_IsCheckDetailType.Properties.Caption = "";
            this.chkEdt_IsCheckDetailType.Size = new System.Drawing.Size(49, 18);
            this.chkEdt_IsCheckDetailType.StyleController = this.layoutControl1;
            this.chkEdt_IsCheckDetailType.TabIndex = 7;
            // 
            // chkEdt_IsCheckCpid
            // 
            this.chkEdt_IsCheckCpid.Location = new System.Drawing.Point(145, 35);
            this.chkEdt_IsCheckCpid.MenuManager = this.ribbonControl;
            this.chkEdt_IsCheckCpid.Name = "chkEdt_IsCheckCpid";
            this.chkEdt_IsCheckCpid.Properties.Caption = "";
            this.chkEdt_IsCheckCpid.Size = new System.Drawing.Size(49, 18);
            this.chkEdt_IsCheckCpid.StyleController = this.layoutControl1;
            this.chkEdt_IsCheckCpid.TabIndex = 8;
            // 
            // chkEdt_IsCheckKms
            // 
            this.chkEdt_IsCheckKms.Location = new System.Drawing.Point(341, 35);
            this.chkEdt_IsCheckKms.MenuManager = this.ribbonControl;
            this.chkEdt_IsCheckKms.Name = "chkEdt_IsCheckKms";
            this.chkEdt_IsCheckKms.Properties.Caption = "";
            this.chkEdt_IsCheckKms.Size = new System.Drawing.Size(49, 18);
            this.chkEdt_IsCheckKms.StyleController = this.layoutControl1;
            this.chkEdt_IsCheckKms.TabIndex = 9;
            // 
            // chkEdt_IsCheckFSize
            // 
            this.chkEdt_IsCheckFSize.Location = new System.Drawing.Point(537, 35);
            this.chkEdt_IsCheckFSize.MenuManager = this.ribbonControl;
            this.chkEdt_IsCheckFSize.Name = "chkEdt_IsCheckFSize";
            this.chkEdt_IsCheckFSize.Properties.Caption = "";
            this.chkEdt_IsCheckFSize.Size = new System.Drawing.Size(49, 18);
            this.chkEdt_IsCheckFSize.StyleController = this.layoutControl1;
            this.chkEdt_IsCheckFSize.TabIndex = 10;
            // 
            // chkEdt_IsCheckCSize
            // 
            this.chkEdt_IsCheckCSize.Location = new System.Drawing.Point(145, 58);
            this.chkEdt_IsCheckCSize.MenuManager = this.ribbonControl;
            this.chkEdt_IsCheckCSize.Name = "chkEdt_IsCheckCSize";
            this.chkEdt_IsCheckCSize.Properties.Caption = "";
            this.chkEdt_IsCheckCSize.Size = new System.Drawing.Size(49, 18);
            this.chkEdt_IsCheckCSize.StyleController = this.layoutControl1;
            this.chkEdt_IsCheckCSize.TabIndex = 11;
            // 
            // chkEdt_IsCheckEdgeBand
            // 
            this.chkEdt_IsCheckEdgeBand.Location = new System.Drawing.Point(341, 58);
            this.chkEdt_IsCheckEdgeBand.MenuManager = this.ribbonControl;
            this.chkEdt_IsCheckEdgeBand.Name = "chkEdt_IsCheckEdgeBand";
            this.chkEdt_IsCheckEdgeBand.Properties.Caption = "";
            this.chkEdt_IsCheckEdgeBand.Size = new System.Drawing.Size(49, 18);
            this.chkEdt_IsCheckEdgeBand.StyleController = this.layoutControl1;
            this.chkEdt_IsCheckEdgeBand.TabIndex = 12;
            // 
            // chkEdt_IsCheckExternalContour
            // 
            this.chkEdt_IsCheckExternalContour.Location = new System.Drawing.Point(537, 58);
            this.chkEdt_IsCheckExternalContour.MenuManager = this.ribbonControl;
            this.chkEdt_IsCheckExternalContour.Name = "chkEdt_IsCheckExternalContour";
            this.chkEdt_IsCheckExternalContour.Properties.Caption = "";
            this.chkEdt_IsCheckExternalContour.Size = new System.Drawing.Size(49, 18);
            this.chkEdt_IsCheckExternalContour.StyleController = this.layoutControl1;
            this.chkEdt_IsCheckExternalContour.TabIndex = 13;
            // 
            // chkEdt_IsCheckInnerContour
            // 
            this.chkEdt_IsCheckInnerContour.Location = new System.Drawing.Point(145, 81);
            this.chkEdt_IsCheckInnerContour.MenuManager = this.ribbonControl;
            this.chkEdt_IsCheckInnerContour.Name = "chkEdt_IsCheckInnerContour";
            this.chkEdt_IsCheckInnerContour.Properties.Caption = "";
            this.chkEdt_IsCheckInnerContour.Size = new System.Drawing.Size(49, 18);
            this.chkEdt_IsCheckInnerContour.StyleController = this.layoutControl1;
            this.chkEdt_IsCheckInnerContour.TabIndex = 14;
            // 
            // chkEdt_IsCheckCutGroove
            // 
            this.chkEdt_IsCheckCutGroove.Location = new System.Drawing.Point(341, 81);
            this.chkEdt_IsCheckCutGroove.MenuManager = this.ribbonControl;
            this.chkEdt_IsCheckCutGroove.Name = "chkEdt_IsCheckCutGroove";
            this.chkEdt_IsCheckCutGroove.Properties.Caption = "";
            this.chkEdt_IsCheckCutGroove.Size = new System.Drawing.Size(49, 18);
            this.chkEdt_IsCheckCutGroove.StyleController = this.layoutControl1;
            this.chkEdt_IsCheckCutGroove.TabIndex = 15;
            // 
            // chkEdt_IsCheckMillGroove
            // 
            this.chkEdt_IsCheckMillGroove.Location = new System.Drawing.Point(537, 81);
            this.chkEdt_IsCheckMillGroove.MenuManager = this.ribbonControl;
            this.chkEdt_IsCheckMillGroove.Name = "chkEdt_IsCheckMillGroove";
            this.chkEdt_IsCheckMillGroove.Properties.Caption = "";
            this.chkEdt_IsCheckMillGroove.Size = new System.Drawing.Size(49, 18);
            this.chkEdt_IsCheckMillGroove.StyleController = this.layoutControl1;
            this.chkEdt_IsCheckMillGroove.TabIndex = 16;
            // 
            // chkEdt_IsCheckFreeText
            // 
            this.chkEdt_IsCheckFreeText.Location = new System.Drawing.Point(145, 104);
            this.chkEdt_IsCheckFreeText.MenuManager = this.ribbonControl;
            this.chkEdt_IsCheckFreeText.Name = "chkEdt_IsCheckFreeText";
            this.chkEdt_IsCheckFreeText.Properties.Caption = "";
            this.chkEdt_IsCheckFreeText.Size = new System.Drawing.Size(49, 18);
            this.chkEdt_IsCheckFreeText.StyleController = this.layoutControl1;
            this.chkEdt_IsCheckFreeText.TabIndex = 17;
            // 
            // chkEdt_IsCheckManfAtt
            // 
            this.chkEdt_IsCheckManfAtt.Location = new System.Drawing.Point(341, 104);
            this.chkEdt_IsCheckManfAtt.MenuManager = this.ribbonControl;
            this.chkEdt_IsCheckManfAtt.Name = "chkEdt_IsCheckManfAtt";
            this.chkEdt_IsCheckManfAtt.Properties.Caption = "";
            this.chkEdt_IsCheckManfAtt.Size = new System.Drawing.Size(49, 18);
            this.chkEdt_IsCheckManfAtt.StyleController = this.layoutControl1;
            this.chkEdt_IsCheckManfAtt.TabIndex = 18;
            // 
            // chkEdt_IsCheckSurFt
            // 
            this.chkEdt_IsCheckSurFt.Location = new System.Drawing.Point(537, 104);
            this.chkEdt_IsCheckSurFt.MenuManager = this.ribbonControl;
            this.chkEdt_IsCheckSurFt.Name = "chkEdt_IsCheckSurFt";
            this.chkEdt_IsCheckSurFt.Properties.Caption = "";
            this.chkEdt_IsCheckSurFt.Size = new System.Drawing.Size(49, 18);
            this.chkEdt_IsCheckSurFt.StyleController = this.layoutControl1;
            this.chkEdt_IsCheckSurFt.TabIndex = 19;
            // 
            // chkEdt_IsCheckSurFb
            // 
            this.chkEdt_IsCheckSurFb.Location = new System.Drawing.Point(145, 127);
            this.chkEdt_IsCheckSurFb.MenuManager = this.ribbonControl;
            this.chkEdt_IsCheckSurFb.Name = "chkEdt_IsCheckSurFb";
            this.chkEdt_IsCheckSurFb.Properties.Caption = "";
            this.chkEdt_IsCheckSurFb.Size = new System.Drawing.Size(49, 18);
            this.chkEdt_IsCheckSurFb.StyleController = this.layoutControl1;
            this.chkEdt_IsCheckSurFb.TabIndex = 20;
            // 
            // chkEdt_IsCheckMat
            // 
            this.chkEdt_IsCheckMat.Location = new System.Drawing.Point(341, 127);
            this.chkEdt_IsCheckMat.MenuManager = this.ribbonControl;
            this.chkEdt_IsCheckMat.Name = "chkEdt_IsCheckMat";
            this.chkEdt_IsCheckMat.Properties.Caption = "";
            this.chkEdt_IsCheckMat.Size = new System.Drawing.Size(49, 18);
            this.chkEdt_IsCheckMat.StyleController = this.layoutControl1;
            this.chkEdt_IsCheckMat.TabIndex = 21;
            // 
            // chkEdt_IsCheckPocket
            // 
            this.chkEdt_IsCheckPocket.Location = new System.Drawing.Point(537, 127);
            this.chkEdt_IsCheckPocket.MenuManager = this.ribbonControl;
            this.chkEdt_IsCheckPocket.Name = "chkEdt_IsCheckPocket";
            this.chkEdt_IsCheckPocket.Properties.Caption = "";
            this.chkEdt_IsCheckPocket.Size = new System.Drawing.Size(49, 18);
            this.chkEdt_IsCheckPocket.StyleController = this.layoutControl1;
            this.chkEdt_IsCheckPocket.TabIndex = 22;
            // 
            // chkEdt_IsCheckWorkGroup
            // 
            this.chkEdt_IsCheckWorkGroup.Location = new System.Drawing.Point(145, 150);
            this.chkEdt_IsCheckWorkGroup.MenuManager = this.ribbonControl;
            this.chkEdt_IsCheckWorkGroup.Name = "chkEdt_IsCheckWorkGroup";
            this.chkEdt_IsCheckWorkGroup.Properties.Caption = "";
            this.chkEdt_IsCheckWorkGroup.Size = new System.Drawing.Size(49, 18);
            this.chkEdt_IsCheckWorkGroup.StyleController = this.layoutControl1;
            this.chkEdt_IsCheckWorkGroup.TabIndex = 23;
            // 
            // chkEdt_IsCheckDrill
            // 
            this.chkEdt_IsCheckDrill.Location = new System.Drawing.Point(341, 150);
            this.chkEdt_IsCheckDrill.MenuManager = this.ribbonControl;
            this.chkEdt_IsCheckDrill.Name = "chkEdt_IsCheckDrill";
            this.chkEdt_IsCheckDrill.Properties.Caption = "";
            this.chkEdt_IsCheckDrill.Size = new System.Drawing.Size(49, 18);
            this.chkEdt_IsCheckDrill.StyleController = this.layoutControl1;
            this.chkEdt_IsCheckDrill.TabIndex = 24;
            // 
            // chkEdt_IsCheckLineBoring
            // 
            this.chkEdt_IsCheckLineBoring.Location = new System.Drawing.Point(537, 150);
            this.chkEdt_IsCheckLineBoring.MenuManager = this.ribbonControl;
            this.chkEdt_IsCheckLineBoring.Name = "chkEdt_IsCheckLineBoring";
            this.chkEdt_IsCheckLineBoring.Properties.Caption = "";
            this.chkEdt_IsCheckLineBoring.Size = new System.Drawing.Size(49, 18);
            this.chkEdt_IsCheckLineBoring.StyleController = this.layoutControl1;
            this.chkEdt_IsCheckLineBoring.TabIndex = 25;
            // 
            // chkEdt_IsCheckEdgeRender
            // 
            this.chkEdt_IsCheckEdgeRender.Location = new System.Drawing.Point(145, 173);
            this.chkEdt_IsCheckEdgeRender.MenuManager = this.ribbonControl;
            this.chkEdt_IsCheckEdgeRender.Name = "chkEdt_IsCheckEdgeRender";
            this.chkEdt_IsCheckEdgeRender.Properties.Caption = "";
            this.chkEdt_IsCheckEdgeRender.Size = new System.Drawing.Size(49, 18);
            this.chkEdt_IsCheckEdgeRender.StyleController = this.layoutControl1;
            this.chkEdt_IsCheckEdgeRender.TabIndex = 26;
            // 
            // txt_MprHistoryPath
            // 
            this.txt_MprHistoryPath.Location = new System.Drawing.Point(12, 213);
            this.txt_MprHistoryPath.MenuManager = this.ribbonControl;
            this.txt_MprHistoryPath.Name = "txt_MprHistoryPath";
            this.txt_MprHistoryPath.Size = new System.Drawing.Size(182, 20);
            this.txt_MprHistoryPath.StyleController = this.layoutControl1;
            this.txt_MprHistoryPath.TabIndex = 27;
            // 
            // chkEdt_IsUpdateStandardPart
            // 
            this.chkEdt_IsUpdateStandardPart.Location = new System.Drawing.Point(341, 173);
            this.chkEdt_IsUpdateStandardPart.MenuManager = this.ribbonControl;
            this.chkEdt_IsUpdateStandardPart.Name = "chkEdt_IsUpdateStandardPart";
            this.chkEdt_IsUpdateStandardPart.Properties.Caption = "";
            this.chkEdt_IsUpdateStandardPart.Size = new System.Drawing.Size(49, 18);
            this.chkEdt_IsUpdateStandardPart.StyleController = this.layoutControl1;
            this.chkEdt_IsUpdateStandardPart.TabIndex = 28;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.IsEnable,
            this.IsCheckCpid,
            this.IsCheckCSize,
            this.IsCheckInnerContour,
            this.IsCheckFreeText,
            this.IsCheckSurFb,
            this.IsCheckWorkGroup,
            this.IsCheckEdgeRender,
            this.lci_MprHistoryPath,
            this.IsCheckDetailName,
            this.IsCheckDetailType,
            this.IsCheckKms,
            this.IsCheckFSize,
            this.IsCheckEdgeBand,
            this.IsCheckExternalContour,
            this.IsCheckCutGroove,
            this.IsCheckMillGroove,
            this.IsCheckManfAtt,
            this.IsCheckSurFt,
            this.IsCheckMat,
            this.IsCheckPocket,
            this.IsCheckDrill,
            this.IsCheckLineBoring,
            this.IsUpdateStandardPart,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.simpleSeparator3,
            this.simpleSeparator4,
            this.simpleSeparator5,
            this.simpleSeparator6,
            this.simpleSeparator7,
            this.simpleSeparator8,
            this.simpleSeparator9,
            this.simpleSeparator10,
            this.simpleSeparator11,
            this.simpleSeparator12,
            this.simpleSeparator13,
            this.simpleSeparator14,
            this.simpleSeparator15,
            this.simpleSeparator16,
            this.simpleSeparator17,
            this.simpleSeparator18,
            this.simpleSeparator19,
            this.simpleSeparator20,
            this.simpleSeparator21,
            this.simpleSeparator22,
            this.simpleSeparator23,
            this.emptySpaceItem6});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(914, 562);
            this.Root.TextVisible = false;
            // 
            // IsEnable
            // 
            this.IsEnable.Control = this.chkEdt_IsEnable;
            this.IsEnable.Location = new System.Drawing.Point(0, 0);
            this.IsEnable.Name = "IsEnable";
            this.IsEnable.Size = new System.Drawing.Size(186, 22);
            this.IsEnable.TextSize = new System.Drawing.Size(130, 14);
            // 
            // IsCheckCpid
            // 
            this.IsCheckCpid.Control = this.chkEdt_IsCheckCpid;
            this.IsCheckCpid.Location = new System.Drawing.Point(0, 23);
            this.IsCheckCpid.Name = "IsCheckCpid";
            this.IsCheckCpid.Size = new System.Drawing.Size(186, 22);
            this.IsCheckCpid.TextSize = new System.Drawing.Size(130, 14);
            // 
            // IsCheckCSize
            // 
            this.IsCheckCSize.Control = this.chkEdt_IsCheckCSize;
            this.IsCheckCSize.Location = new System.Drawing.Point(0, 46);
            this.IsCheckCSize.Name = "IsCheckCSize";
            this.IsCheckCSize.Size = new System.Drawing.Size(186, 22);
            this.IsCheckCSize.TextSize = new System.Drawing.Size(130, 14);
            // 
            // IsCheckInnerContour
            // 
            this.IsCheckInnerContour.Control = this.chkEdt_IsCheckInnerContour;
            this.IsCheckInnerContour.Location = new System.Drawing.Point(0, 69);
            this.IsCheckInnerContour.Name = "IsCheckInnerContour";
            this.IsCheckInnerContour.Size = new System.Drawing.Size(186, 22);
            this.IsCheckInnerContour.TextSize = new System.Drawing.Size(130, 14);
            // 
            // IsCheckFreeText
            // 
            this.IsCheckFreeText.Control = this.chkEdt_IsCheckFreeText;
            this.IsCheckFreeText.Location = new System.Drawing.Point(0, 92);
            this.IsCheckFreeText.Name = "IsCheckFreeText";
            this.IsCheckFreeText.Size = new System.Drawing.Size(186, 22);
            this.IsCheckFreeText.TextSize = new System.Drawing.Size(130, 14);
            // 
            // IsCheckSurFb
            // 
            this.IsCheckSurFb.Control = this.chkEdt_IsCheckSurFb;
            this.IsCheckSurFb.Location = new System.Drawing.Point(0, 115);
            this.IsCheckSurFb.Name = "IsCheckSurFb";
            this.IsCheckSurFb.Size = new System.Drawing.Size(186, 22);
            this.IsCheckSurFb.TextSize = new System.Drawing.Size(130, 14);
            // 
            // IsCheckWorkGroup
            // 
            this.IsCheckWorkGroup.Control = this.chkEdt_IsCheckWorkGroup;
            this.IsCheckWorkGroup.Location = new System.Drawing.Point(0, 138);
            this.IsCheckWorkGroup.Name = "IsCheckWorkGroup";
            this.IsCheckWorkGroup.Size = new System.Drawing.Size(186, 22);
            this.IsCheckWorkGroup.TextSize = new System.Drawing.Size(130, 14);
            // 
            // IsCheckEdgeRender
            // 
            this.IsCheckEdgeRender.Control = this.chkEdt_IsCheckEdgeRender;
            this.IsCheckEdgeRender.Location = new System.Drawing.Point(0, 161);
            this.IsCheckEdgeRender.Name = "IsCheckEdgeRender";
            this.IsCheckEdgeRender.Size = new System.Drawing.Size(186, 22);
            this.IsCheckEdgeRender.TextSize = new System.Drawing.Size(130, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(578, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(316, 542);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_MprHistoryPath
            // 
            this.lci_MprHistoryPath.Control = this.txt_MprHistoryPath;
            this.lci_MprHistoryPath.Location = new System.Drawing.Point(0, 184);
            this.lci_MprHistoryPath.Name = "lci_MprHistoryPath";
            this.lci_MprHistoryPath.Size = new System.Drawing.Size(186, 41);
            this.lci_MprHistoryPath.Text = "MPR历史存放路径";
            this.lci_MprHistoryPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.lci_MprHistoryPath.TextSize = new System.Drawing.Size(130, 14);
            // 
            // IsCheckDetailName
            // 
            this.IsCheckDetailName.Control = this.chkEdt_IsCheckDetailName;
            this.IsCheckDetailName.Location = new System.Drawing.Point(196, 0);
            this.IsCheckDetailName.Name = "IsCheckDetailName";
            this.IsCheckDetailName.Size = new System.Drawing.Size(186, 22);
            this.IsCheckDetailName.TextSize = new System.Drawing.Size(130, 14);
            // 
            // IsCheckDetailType
            // 
            this.IsCheckDetailType.Control = this.chkEdt_IsCheckDetailType;
            this.IsCheckDetailType.Location = new System.Drawing.Point(392, 0);
            this.IsCheckDetailType.Name = "IsCheckDetailType";
            this.IsCheckDetailType.Size = new System.Drawing.Size(186, 22);
            this.IsCheckDetailType.TextSize = new System.Drawing.Size(130, 14);
            // 
            // IsCheckKms
            // 
            this.IsCheckKms.Control = this.chkEdt_IsCheckKms;
            this.IsCheckKms.Location = new System.Drawing.Point(196, 23);
            this.IsCheckKms.Name = "IsCheckKms";
            this.IsCheckKms.Size = new System.Drawing.Size(186, 22);
            this.IsCheckKms.TextSize = new System.Drawing.Size(130, 14);
            // 
            // IsCheckFSize
            // 
            this.IsCheckFSize.Control = this.chkEdt_IsCheckFSize;
            this.IsCheckFSize.Location = new System.Drawing.Point(392, 23);
            this.IsCheckFSize.Name = "IsCheckFSize";
            this.IsCheckFSize.Size = new System.Drawing.Size(186, 22);
            this.IsCheckFSize.TextSize = new System.Drawing.Size(130, 14);
            // 
            // IsCheckEdgeBand
            // 
            this.IsCheckEdgeBand.Control = this.chkEdt_IsCheckEdgeBand;
            this.IsCheckEdgeBand.Location = new System.Drawing.Point(196, 46);
            this.IsCheckEdgeBand.Name = "IsCheckEdgeBand";
            this.IsCheckEdgeBand.Size = new System.Drawing.Size(186, 22);
            this.IsCheckEdgeBand.TextSize = new System.Drawing.Size(130, 14);
            // 
            // IsCheckExternalContour
            // 
            this.IsCheckExternalContour.Control = this.chkEdt_IsCheckExternalContour;
            this.IsCheckExternalContour.Location = new System.Drawing.Point(392, 46);
            this.IsCheckExternalContour.Name = "IsCheckExternalContour";
            this.IsCheckExternalContour.Size = new System.Drawing.Size(186, 22);
            this.IsCheckExternalContour.TextSize = new System.Drawing.Size(130, 14);
            // 
            // IsCheckCutGroove
            // 
            this.IsCheckCutGroove.Control = this.chkEdt_IsCheckCutGroove;
            this.IsCheckCutGroove.Location = new System.Drawing.Point(196, 69);
            this.IsCheckCutGroove.Name = "IsCheckCutGroove";
            this.IsCheckCutGroove.Size = new System.Drawing.Size(186, 22);
            this.IsCheckCutGroove.TextSize = new System.Drawing.Size(130, 14);
            // 
            // IsCheckMillGroove
            // 
            this.IsCheckMillGroove.Control = this.chkEdt_IsCheckMillGroove;
            this.IsCheckMillGroove.Location = new System.Drawing.Point(392, 69);
            this.IsCheckMillGroove.Name = "IsCheckMillGroove";
            this.IsCheckMillGroove.Size = new System.Drawing.Size(186, 22);
            this.IsCheckMillGroove.TextSize = new System.Drawing.Size(130, 14);
            // 
            // IsCheckManfAtt
            // 
            this.IsCheckManfAtt.Control = this.chkEdt_IsCheckManfAtt;
            this.IsCheckManfAtt.Location = new System.Drawing.Point(196, 92);
            this.IsCheckManfAtt.Name = "IsCheckManfAtt";
            this.IsCheckManfAtt.Size = new System.Drawing.Size(186, 22);
            this.IsCheckManfAtt.TextSize = new System.Drawing.Size(130, 14);
            // 
            // IsCheckSurFt
            // 
            this.IsCheckSurFt.Control = this.chkEdt_IsCheckSurFt;
            this.IsCheckSurFt.Location = new System.Drawing.Point(392, 92);
            this.IsCheckSurFt.Name = "IsCheckSurFt";
            this.IsCheckSurFt.Size = new System.Drawing.Size(186, 22);
            this.IsCheckSurFt.TextSize = new System.Drawing.Size(130, 14);
            // 
            // IsCheckMat
            // 
            this.IsCheckMat.Control = this.chkEdt_IsCheckMat;
            this.IsCheckMat.Location = new System.Drawing.Point(196, 115);
            this.IsCheckMat.Name = "IsCheckMat";
            this.IsCheckMat.Size = new System.Drawing.Size(186, 22);
            this.IsCheckMat.TextSize = new System.Drawing.Size(130, 14);
            // 
            // IsCheckPocket
            // 
            this.IsCheckPocket.Control = this.chkEdt_IsCheckPocket;
            this.IsCheckPocket.Location = new System.Drawing.Point(392, 115);
            this.IsCheckPocket.Name = "IsCheckPocket";
            this.IsCheckPocket.Size = new System.Drawing.Size(186, 22);
            this.IsCheckPocket.TextSize = new System.Drawing.Size(130, 14);
            // 
            // IsCheckDrill
            // 
            this.IsCheckDrill.Control = this.chkEdt_IsCheckDrill;
            this.IsCheckDrill.Location = new System.Drawing.Point(196, 138);
            this.IsCheckDrill.Name = "IsCheckDrill";
            this.IsCheckDrill.Size = new System.Drawing.Size(186, 22);
            this.IsCheckDrill.TextSize = new System.Drawing.Size(130, 14);
            // 
            // IsCheckLineBoring
            // 
            this.IsCheckLineBoring.Control = this.chkEdt_IsCheckLineBoring;
            this.IsCheckLineBoring.Location = new System.Drawing.Point(392, 138);
            this.IsCheckLineBoring.Name = "IsCheckLineBoring";
            this.IsCheckLineBoring.Size = new System.Drawing.Size(186, 22);
            this.IsCheckLineBoring.TextSize = new System.Drawing.Size(130, 14);
            // 
            // IsUpdateStandardPart
            // 
            this.IsUpdateStandardPart.Control = this.chkEdt_IsUpdateStandardPart;
            this.IsUpdateStandardPart.Location = new System.Drawing.Point(196, 161);
            this.IsUpdateStandardPart.Name = "IsUpdateStandardPart";
            this.IsUpdateStandardPart.Size = new System.Drawing.Size(186, 22);
            this.IsUpdateStandardPart.TextSize = new System.Drawing.Size(130, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 225);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(578, 317);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(196, 184);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(382, 41);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(186, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(10, 225);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(382, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 184);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 22);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(186, 1);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(196, 22);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(186, 1);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(392, 22);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(186, 1);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(0, 45);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(186, 1);
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(196, 45);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(186, 1);
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(392, 45);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(186, 1);
            // 
            // simpleSeparator7
            // 
            this.simpleSeparator7.AllowHotTrack = false;
            this.simpleSeparator7.Location = new System.Drawing.Point(0, 68);
            this.simpleSeparator7.Name = "simpleSeparator7";
            this.simpleSeparator7.Size = new System.Drawing.Size(186, 1);
            // 
            // simpleSeparator8
            // 
            this.simpleSeparator8.AllowHotTrack = false;
            this.simpleSeparator8.Location = new System.Drawing.Point(196, 68);
            this.simpleSeparator8.Name = "simpleSeparator8";
            this.simpleSeparator8.Size = new System.Drawing.Size(186, 1);
            // 
            // simpleSeparator9
            // 
            this.simpleSeparator9.AllowHotTrack = false;
            this.simpleSeparator9.Location = new System.Drawing.Point(392, 68);
            this.simpleSeparator9.Name = "simpleSeparator9";
            this.simpleSeparator9.Size = new System.Drawing.Size(186, 1);
            // 
            // simpleSeparator10
            // 
            this.simpleSeparator10.AllowHotTrack = false;
            this.simpleSeparator10.Location = new System.Drawing.Point(0, 91);
            this.simpleSeparator10.Name = "simpleSeparator10";
            this.simpleSeparator10.Size = new System.Drawing.Size(186, 1);
            // 
            // simpleSeparator11
            // 
            this.simpleSeparator11.AllowHotTrack = false;
            this.simpleSeparator11.Location = new System.Drawing.Point(0, 114);
            this.simpleSeparator11.Name = "simpleSeparator11";
            this.simpleSeparator11.Size = new System.Drawing.Size(186, 1);
            // 
            // simpleSeparator12
            // 
            this.simpleSeparator12.AllowHotTrack = false;
            this.simpleSeparator12.Location = new System.Drawing.Point(0, 137);
            this.simpleSeparator12.Name = "simpleSeparator12";
            this.simpleSeparator12.Size = new System.Drawing.Size(186, 1);
            // 
            // simpleSeparator13
            // 
            this.simpleSeparator13.AllowHotTrack = false;
            this.simpleSeparator13.Location = new System.Drawing.Point(0, 160);
            this.simpleSeparator13.Name = "simpleSeparator13";
            this.simpleSeparator13.Size = new System.Drawing.Size(186, 1);
            // 
            // simpleSeparator14
            // 
            this.simpleSeparator14.AllowHotTrack = false;
            this.simpleSeparator14.Location = new System.Drawing.Point(0, 183);
            this.simpleSeparator14.Name = "simpleSeparator14";
            this.simpleSeparator14.Size = new System.Drawing.Size(186, 1);
            // 
            // simpleSeparator15
            // 
            this.simpleSeparator15.AllowHotTrack = false;
            this.simpleSeparator15.Location = new System.Drawing.Point(196, 91);
            this.simpleSeparator15.Name = "simpleSeparator15";
            this.simpleSeparator15.Size = new System.Drawing.Size(186, 1);
            // 
            // simpleSeparator16
            // 
            this.simpleSeparator16.AllowHotTrack = false;
            this.simpleSeparator16.Location = new System.Drawing.Point(196, 114);
            this.simpleSeparator16.Name = "simpleSeparator16";
            this.simpleSeparator16.Size = new System.Drawing.Size(186, 1);
            // 
            // simpleSeparator17
            // 
            this.simpleSeparator17.AllowHotTrack = false;
            this.simpleSeparator17.Location = new System.Drawing.Point(196, 137);
            this.simpleSeparator17.Name = "simpleSeparator17";
            this.simpleSeparator17.Size = new System.Drawing.Size(186, 1);
            // 
            // simpleSeparator18
            // 
            this.simpleSeparator18.AllowHotTrack = false;
            this.simpleSeparator18.Location = new System.Drawing.Point(196, 160);
            this.simpleSeparator18.Name = "simpleSeparator18";
            this.simpleSeparator18.Size = new System.Drawing.Size(186, 1);
            // 
            // simpleSeparator19
            // 
            this.simpleSeparator19.AllowHotTrack = false;
            this.simpleSeparator19.Location = new System.Drawing.Point(196, 183);
            this.simpleSeparator19.Name = "simpleSeparator19";
            this.simpleSeparator19.Size = new System.Drawing.Size(186, 1);
            // 
            // simpleSeparator20
            // 
            this.simpleSeparator20.AllowHotTrack = false;
            this.simpleSeparator20.Location = new System.Drawing.Point(392, 91);
            this.simpleSeparator20.Name = "simpleSeparator20";
            this.simpleSeparator20.Size = new System.Drawing.Size(186, 1);
            // 
            // simpleSeparator21
            // 
            this.simpleSeparator21.AllowHotTrack = false;
            this.simpleSeparator21.Location = new System.Drawing.Point(392, 114);
            this.simpleSeparator21.Name = "simpleSeparator21";
            this.simpleSeparator21.Size = new System.Drawing.Size(186, 1);
            // 
            // simpleSeparator22
            // 
            this.simpleSeparator22.AllowHotTrack = false;
            this.simpleSeparator22.Location = new System.Drawing.Point(392, 137);
            this.simpleSeparator22.Name = "simpleSeparator22";
            this.simpleSeparator22.Size = new System.Drawing.Size(186, 1);
            // 
            // simpleSeparator23
            // 
            this.simpleSeparator23.AllowHotTrack = false;
            this.simpleSeparator23.Location = new System.Drawing.Point(392, 160);
            this.simpleSeparator23.Name = "simpleSeparator23";
            this.simpleSeparator23.Size = new System.Drawing.Size(186, 1);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(392, 161);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(186, 23);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // StandardPartSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl);
            this.Name = "StandardPartSettingControl";
            this.Size = new System.Drawing.Size(914, 593);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckDetailName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckDetailType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckCpid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckKms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckFSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckCSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckEdgeBand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckExternalContour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckInnerContour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckCutGroove.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckMillGroove.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckFreeText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckManfAtt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckSurFt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckSurFb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckMat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckPocket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckWorkGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckDrill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckLineBoring.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsCheckEdgeRender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MprHistoryPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdt_IsUpdateStandardPart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckCpid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckCSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckInnerContour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckFreeText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckSurFb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckWorkGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckEdgeRender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_MprHistoryPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckDetailName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckDetailType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckKms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckFSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckEdgeBand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckExternalContour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckCutGroove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckMillGroove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckManfAtt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckSurFt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckMat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckPocket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckDrill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckLineBoring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsUpdateStandardPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.CheckEdit chkEdt_IsEnable;
        private DevExpress.XtraEditors.CheckEdit chkEdt_IsCheckDetailName;
        private DevExpress.XtraLayout.LayoutControlItem IsEnable;
        private DevExpress.XtraLayout.LayoutControlItem IsCheckDetailName;
        private DevExpress.XtraEditors.CheckEdit chkEdt_IsCheckDetailType;
        private DevExpress.XtraEditors.CheckEdit chkEdt_IsCheckCpid;
        private DevExpress.XtraEditors.CheckEdit chkEdt_IsCheckKms;
        private DevExpress.XtraEditors.CheckEdit chkEdt_IsCheckFSize;
        private DevExpress.XtraEditors.CheckEdit chkEdt_IsCheckCSize;
        private DevExpress.XtraEditors.CheckEdit chkEdt_IsCheckEdgeBand;
        private DevExpress.XtraEditors.CheckEdit chkEdt_IsCheckExternalContour;
        private DevExpress.XtraEditors.CheckEdit chkEdt_IsCheckInnerContour;
        private DevExpress.XtraEditors.CheckEdit chkEdt_IsCheckCutGroove;
        private DevExpress.XtraEditors.CheckEdit chkEdt_IsCheckMillGroove;
        private DevExpress.XtraEditors.CheckEdit chkEdt_IsCheckFreeText;
        private DevExpress.XtraEditors.CheckEdit chkEdt_IsCheckManfAtt;
        private DevExpress.XtraEditors.CheckEdit chkEdt_IsCheckSurFt;
        private DevExpress.XtraEditors.CheckEdit chkEdt_IsCheckSurFb;
        private DevExpress.XtraEditors.CheckEdit chkEdt_IsCheckMat;
        private DevExpress.XtraEditors.CheckEdit chkEdt_IsCheckPocket;
        private DevExpress.XtraEditors.CheckEdit chkEdt_IsCheckWorkGroup;
        private DevExpress.XtraEditors.CheckEdit chkEdt_IsCheckDrill;
        private DevExpress.XtraEditors.CheckEdit chkEdt_IsCheckLineBoring;
        private DevExpress.XtraEditors.CheckEdit chkEdt_IsCheckEdgeRender;
        private DevExpress.XtraLayout.LayoutControlItem IsCheckDetailType;
        private DevExpress.XtraLayout.LayoutControlItem IsCheckCpid;
        private DevExpress.XtraLayout.LayoutControlItem IsCheckKms;
        private DevExpress.XtraLayout.LayoutControlItem IsCheckFSize;
        private DevExpress.XtraLayout.LayoutControlItem IsCheckCSize;
        private DevExpress.XtraLayout.LayoutControlItem IsCheckEdgeBand;
        private DevExpress.XtraLayout.LayoutControlItem IsCheckExternalContour;
        private DevExpress.XtraLayout.LayoutControlItem IsCheckInnerContour;
        private DevExpress.XtraLayout.LayoutControlItem IsCheckCutGroove;
        private DevExpress.XtraLayout.LayoutControlItem IsCheckMillGroove;
        private DevExpress.XtraLayout.LayoutControlItem IsCheckFreeText;
        private DevExpress.XtraLayout.LayoutControlItem IsCheckManfAtt;
        private DevExpress.XtraLayout.LayoutControlItem IsCheckSurFt;
        private DevExpress.XtraLayout.LayoutControlItem IsCheckSurFb;
        private DevExpress.XtraLayout.LayoutControlItem IsCheckMat;
        private DevExpress.XtraLayout.LayoutControlItem IsCheckPocket;
        private DevExpress.XtraLayout.LayoutControlItem IsCheckWorkGroup;
        private DevExpress.XtraLayout.LayoutControlItem IsCheckDrill;
        private DevExpress.XtraLayout.LayoutControlItem IsCheckLineBoring;
        private DevExpress.XtraLayout.LayoutControlItem IsCheckEdgeRender;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit txt_MprHistoryPath;
        private DevExpress.XtraLayout.LayoutControlItem lci_MprHistoryPath;
        private DevExpress.XtraEditors.CheckEdit chkEdt_IsUpdateStandardPart;
        private DevExpress.XtraLayout.LayoutControlItem IsUpdateStandardPart;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator6;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator7;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator8;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator9;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator10;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator11;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator12;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator13;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator14;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator15;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator16;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator17;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator18;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator19;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator20;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator21;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator22;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
    }
}
