namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    partial class OptimizeInternalTestingTool
    {
        private void InitializeComponent()
        {
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnSeting = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            dataLayoutControl3 = new DevExpress.XtraDataLayout.DataLayoutControl();
            dataLayoutControl4 = new DevExpress.XtraDataLayout.DataLayoutControl();
            textEdit11 = new DevExpress.XtraEditors.TextEdit();
            simpleButton31 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton91 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton21 = new DevExpress.XtraEditors.SimpleButton();
            spinEdit12 = new DevExpress.XtraEditors.SpinEdit();
            simpleButton12 = new DevExpress.XtraEditors.SimpleButton();
            buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            spinEdit111 = new DevExpress.XtraEditors.SpinEdit();
            textEdit21 = new DevExpress.XtraEditors.TextEdit();
            simpleButton41 = new DevExpress.XtraEditors.SimpleButton();
            textEdit31 = new DevExpress.XtraEditors.SpinEdit();
            simpleButton51 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton61 = new DevExpress.XtraEditors.SimpleButton();
            TxtIP1 = new DevExpress.XtraEditors.TextEdit();
            simpleButton71 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton81 = new DevExpress.XtraEditors.SimpleButton();
            buttonEdit11 = new DevExpress.XtraEditors.ButtonEdit();
            buttonEdit21 = new DevExpress.XtraEditors.ButtonEdit();
            simpleButton101 = new DevExpress.XtraEditors.SimpleButton();
            buttonEdit111 = new DevExpress.XtraEditors.ButtonEdit();
            simpleButton1011 = new DevExpress.XtraEditors.SimpleButton();
            IsSawOnlyReadStandardFields = new DevExpress.XtraEditors.CheckEdit();
            IsAnalyzeSAWOverproduction = new DevExpress.XtraEditors.CheckEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem20 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem21 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem22 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem23 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem24 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem25 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem26 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem27 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem28 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem29 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            SawControl = new DevExpress.XtraLayout.LayoutControlGroup();
            LabIsSawOnlyReadStandardFields = new DevExpress.XtraLayout.LayoutControlItem();
            LabIsAnalyzeSAWOverproduction = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SawControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LabIsSawOnlyReadStandardFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LabIsAnalyzeSAWOverproduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spinEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spinEdit111.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtIP1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(buttonEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(buttonEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(buttonEdit111.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(IsSawOnlyReadStandardFields.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(IsAnalyzeSAWOverproduction.Properties)).BeginInit();
            dataLayoutControl1.SuspendLayout();
            layoutControl1.SuspendLayout();
            dataLayoutControl2.SuspendLayout();
            dataLayoutControl3.SuspendLayout();
            dataLayoutControl4.SuspendLayout();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            xtraTabPage2.SuspendLayout();
            xtraTabPage3.SuspendLayout();
            base.SuspendLayout();
            // ribbonControl1
            ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl1.ExpandCollapseItem, ribbonControl1.SearchEditItem, btnSeting });
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.MaxItemId = 2;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage2 });
            ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            ribbonControl1.Size = new System.Drawing.Size(900, 31);
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // btnSeting
            btnSeting.Caption = "Save";
            btnSeting.Id = 1;
            btnSeting.Name = "btnSeting";
            // ribbonPage2
            ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup2 });
            ribbonPage2.Name = "ribbonPage2";
            ribbonPage2.Text = "ribbonPage2";
            // ribbonPageGroup2
            ribbonPageGroup2.ItemLinks.Add(btnSeting);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            // dataLayoutControl2
            dataLayoutControl2.Controls.Add(textEdit11);
            dataLayoutControl2.Controls.Add(simpleButton31);
            dataLayoutControl2.Controls.Add(simpleButton91);
            dataLayoutControl2.Controls.Add(simpleButton21);
            dataLayoutControl2.Controls.Add(spinEdit12);
            dataLayoutControl2.Controls.Add(simpleButton12);
            dataLayoutControl2.Controls.Add(buttonEdit1);
            dataLayoutControl2.Controls.Add(spinEdit111);
            dataLayoutControl2.Controls.Add(textEdit21);
            dataLayoutControl2.Controls.Add(simpleButton41);
            dataLayoutControl2.Controls.Add(textEdit31);
            dataLayoutControl2.Controls.Add(simpleButton51);
            dataLayoutControl2.Controls.Add(simpleButton61);
            dataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl2.Location = new System.Drawing.Point(0, 0);
            dataLayoutControl2.Name = "dataLayoutControl2";
            dataLayoutControl2.Root = layoutControlGroup8;
            dataLayoutControl2.Size = new System.Drawing.Size(896, 420);
            dataLayoutControl2.Text = "dataLayoutControl2";
            // layoutControlItem21
            layoutControlItem21.Control = textEdit11;
            layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            layoutControlItem21.Name = "layoutControlItem21";
            layoutControlItem21.Size = new System.Drawing.Size(160, 26);
            layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem21.TextVisible = false;
            // textEdit11
            textEdit11.Location = new System.Drawing.Point(12, 34);
            textEdit11.MenuManager = ribbonControl1;
            textEdit11.Name = "textEdit11";
            textEdit11.Size = new System.Drawing.Size(156, 20);
            textEdit11.TabIndex = 1;
            // layoutControlItem22
            layoutControlItem22.Control = simpleButton31;
            layoutControlItem22.Location = new System.Drawing.Point(160, 0);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.Size = new System.Drawing.Size(110, 26);
            layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem22.TextVisible = false;
            // simpleButton31
            simpleButton31.Location = new System.Drawing.Point(172, 34);
            simpleButton31.Name = "simpleButton31";
            simpleButton31.Size = new System.Drawing.Size(106, 20);
            simpleButton31.Text = "AddSawSuffix";
            simpleButton31.TabIndex = 2;
            simpleButton31.Click += simpleButton31_Click;
            // layoutControlItem23
            layoutControlItem23.Control = simpleButton91;
            layoutControlItem23.Location = new System.Drawing.Point(270, 0);
            layoutControlItem23.Name = "layoutControlItem23";
            layoutControlItem23.Size = new System.Drawing.Size(110, 26);
            layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem23.TextVisible = false;
            // simpleButton91
            simpleButton91.Location = new System.Drawing.Point(282, 34);
            simpleButton91.Name = "simpleButton91";
            simpleButton91.Size = new System.Drawing.Size(106, 20);
            simpleButton91.Text = "AddCsvSuffix";
            simpleButton91.TabIndex = 3;
            simpleButton91.Click += simpleButton91_Click;
            // layoutControlItem24
            layoutControlItem24.Control = simpleButton21;
            layoutControlItem24.Location = new System.Drawing.Point(380, 0);
            layoutControlItem24.Name = "layoutControlItem24";
            layoutControlItem24.Size = new System.Drawing.Size(110, 26);
            layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem24.TextVisible = false;
            // simpleButton21
            simpleButton21.Location = new System.Drawing.Point(392, 34);
            simpleButton21.Name = "simpleButton21";
            simpleButton21.Size = new System.Drawing.Size(106, 20);
            simpleButton21.Text = "AddZipSuffix";
            simpleButton21.TabIndex = 4;
            simpleButton21.Click += simpleButton21_Click;
            // emptySpaceItem17
            emptySpaceItem17.AllowHotTrack = false;
            emptySpaceItem17.Location = new System.Drawing.Point(490, 0);
            emptySpaceItem17.Name = "emptySpaceItem17";
            emptySpaceItem17.Size = new System.Drawing.Size(406, 26);
            emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // layoutControlGroup10
            layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem21, layoutControlItem22, layoutControlItem23, layoutControlItem24, emptySpaceItem17 });
            layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup10.Name = "layoutControlGroup10";
            layoutControlGroup10.Size = new System.Drawing.Size(896, 68);
            layoutControlGroup10.Text = "layoutControlGroup10";
            // layoutControlItem25
            layoutControlItem25.Control = spinEdit12;
            layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            layoutControlItem25.Name = "layoutControlItem25";
            layoutControlItem25.Size = new System.Drawing.Size(160, 26);
            layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem25.TextVisible = false;
            // spinEdit12
            spinEdit12.Location = new System.Drawing.Point(12, 102);
            spinEdit12.MenuManager = ribbonControl1;
            spinEdit12.Name = "spinEdit12";
            spinEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinEdit12.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinEdit12.Size = new System.Drawing.Size(156, 20);
            spinEdit12.TabIndex = 5;
            // layoutControlItem26
            layoutControlItem26.Control = simpleButton12;
            layoutControlItem26.Location = new System.Drawing.Point(160, 0);
            layoutControlItem26.Name = "layoutControlItem26";
            layoutControlItem26.Size = new System.Drawing.Size(110, 26);
            layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem26.TextVisible = false;
            // simpleButton12
            simpleButton12.Location = new System.Drawing.Point(172, 102);
            simpleButton12.Name = "simpleButton12";
            simpleButton12.Size = new System.Drawing.Size(106, 20);
            simpleButton12.Text = "SkipLines";
            simpleButton12.TabIndex = 6;
            simpleButton12.Click += simpleButton12_Click;
            // emptySpaceItem18
            emptySpaceItem18.AllowHotTrack = false;
            emptySpaceItem18.Location = new System.Drawing.Point(270, 0);
            emptySpaceItem18.Name = "emptySpaceItem18";
            emptySpaceItem18.Size = new System.Drawing.Size(626, 26);
            emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // layoutControlGroup11
            layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem25, layoutControlItem26, emptySpaceItem18 });
            layoutControlGroup11.Location = new System.Drawing.Point(0, 68);
            layoutControlGroup11.Name = "layoutControlGroup11";
            layoutControlGroup11.Size = new System.Drawing.Size(896, 68);
            layoutControlGroup11.Text = "layoutControlGroup11";
            // layoutControlItem6
            layoutControlItem6.Control = buttonEdit1;
            layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(160, 26);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // buttonEdit1
            buttonEdit1.Location = new System.Drawing.Point(12, 170);
            buttonEdit1.MenuManager = ribbonControl1;
            buttonEdit1.Name = "buttonEdit1";
            buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            buttonEdit1.Size = new System.Drawing.Size(156, 20);
            buttonEdit1.TabIndex = 7;
            // layoutControlItem27
            layoutControlItem27.Control = spinEdit111;
            layoutControlItem27.Location = new System.Drawing.Point(160, 0);
            layoutControlItem27.Name = "layoutControlItem27";
            layoutControlItem27.Size = new System.Drawing.Size(160, 26);
            layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem27.TextVisible = false;
            // spinEdit111
            spinEdit111.Location = new System.Drawing.Point(172, 170);
            spinEdit111.MenuManager = ribbonControl1;
            spinEdit111.Name = "spinEdit111";
            spinEdit111.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinEdit111.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinEdit111.Size = new System.Drawing.Size(156, 20);
            spinEdit111.TabIndex = 8;
            // layoutControlItem36
            layoutControlItem36.Control = textEdit21;
            layoutControlItem36.Location = new System.Drawing.Point(320, 0);
            layoutControlItem36.Name = "layoutControlItem36";
            layoutControlItem36.Size = new System.Drawing.Size(160, 26);
            layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem36.TextVisible = false;
            // textEdit21
            textEdit21.Location = new System.Drawing.Point(332, 170);
            textEdit21.MenuManager = ribbonControl1;
            textEdit21.Name = "textEdit21";
            textEdit21.Size = new System.Drawing.Size(156, 20);
            textEdit21.TabIndex = 9;
            // layoutControlItem30
            layoutControlItem30.Control = simpleButton41;
            layoutControlItem30.Location = new System.Drawing.Point(480, 0);
            layoutControlItem30.Name = "layoutControlItem30";
            layoutControlItem30.Size = new System.Drawing.Size(110, 26);
            layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem30.TextVisible = false;
            // simpleButton41
            simpleButton41.Location = new System.Drawing.Point(492, 170);
            simpleButton41.Name = "simpleButton41";
            simpleButton41.Size = new System.Drawing.Size(106, 20);
            simpleButton41.Text = "PackCsv";
            simpleButton41.TabIndex = 10;
            simpleButton41.Click += simpleButton41_Click;
            // emptySpaceItem19
            emptySpaceItem19.AllowHotTrack = false;
            emptySpaceItem19.Location = new System.Drawing.Point(590, 0);
            emptySpaceItem19.Name = "emptySpaceItem19";
            emptySpaceItem19.Size = new System.Drawing.Size(306, 26);
            emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            // layoutControlGroup12
            layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem6, layoutControlItem27, layoutControlItem36, layoutControlItem30, emptySpaceItem19 });
            layoutControlGroup12.Location = new System.Drawing.Point(0, 136);
            layoutControlGroup12.Name = "layoutControlGroup12";
            layoutControlGroup12.Size = new System.Drawing.Size(896, 68);
            layoutControlGroup12.Text = "layoutControlGroup12";
            // layoutControlItem31
            layoutControlItem31.Control = textEdit31;
            layoutControlItem31.Location = new System.Drawing.Point(0, 0);
            layoutControlItem31.Name = "layoutControlItem31";
            layoutControlItem31.Size = new System.Drawing.Size(160, 26);
            layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem31.TextVisible = false;
            // textEdit31
            textEdit31.Location = new System.Drawing.Point(12, 238);
            textEdit31.MenuManager = ribbonControl1;
            textEdit31.Name = "textEdit31";
            textEdit31.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            textEdit31.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            textEdit31.Size = new System.Drawing.Size(156, 20);
            textEdit31.TabIndex = 11;
            // layoutControlItem28
            layoutControlItem28.Control = simpleButton51;
            layoutControlItem28.Location = new System.Drawing.Point(160, 0);
            layoutControlItem28.Name = "layoutControlItem28";
            layoutControlItem28.Size = new System.Drawing.Size(110, 26);
            layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem28.TextVisible = false;
            // simpleButton51
            simpleButton51.Location = new System.Drawing.Point(172, 238);
            simpleButton51.Name = "simpleButton51";
            simpleButton51.Size = new System.Drawing.Size(106, 20);
            simpleButton51.Text = "SetPrice";
            simpleButton51.TabIndex = 12;
            simpleButton51.Click += simpleButton51_Click;
            // layoutControlItem32
            layoutControlItem32.Control = simpleButton61;
            layoutControlItem32.Location = new System.Drawing.Point(270, 0);
            layoutControlItem32.Name = "layoutControlItem32";
            layoutControlItem32.Size = new System.Drawing.Size(110, 26);
            layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem32.TextVisible = false;
            // simpleButton61
            simpleButton61.Location = new System.Drawing.Point(282, 238);
            simpleButton61.Name = "simpleButton61";
            simpleButton61.Size = new System.Drawing.Size(106, 20);
            simpleButton61.Text = "SetCost";
            simpleButton61.TabIndex = 13;
            simpleButton61.Click += simpleButton61_Click;
            // emptySpaceItem20
            emptySpaceItem20.AllowHotTrack = false;
            emptySpaceItem20.Location = new System.Drawing.Point(380, 0);
            emptySpaceItem20.Name = "emptySpaceItem20";
            emptySpaceItem20.Size = new System.Drawing.Size(516, 26);
            emptySpaceItem20.TextSize = new System.Drawing.Size(0, 0);
            // layoutControlGroup13
            layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem31, layoutControlItem28, layoutControlItem32, emptySpaceItem20 });
            layoutControlGroup13.Location = new System.Drawing.Point(0, 204);
            layoutControlGroup13.Name = "layoutControlGroup13";
            layoutControlGroup13.Size = new System.Drawing.Size(896, 68);
            layoutControlGroup13.Text = "layoutControlGroup13";
            // emptySpaceItem21
            emptySpaceItem21.AllowHotTrack = false;
            emptySpaceItem21.Location = new System.Drawing.Point(0, 272);
            emptySpaceItem21.Name = "emptySpaceItem21";
            emptySpaceItem21.Size = new System.Drawing.Size(896, 10);
            emptySpaceItem21.TextSize = new System.Drawing.Size(0, 0);
            // layoutControlGroup8
            layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup8.GroupBordersVisible = false;
            layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup10, layoutControlGroup11, layoutControlGroup12, layoutControlGroup13, emptySpaceItem21 });
            layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup8.Name = "layoutControlGroup8";
            layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup8.Size = new System.Drawing.Size(896, 420);
            layoutControlGroup8.TextVisible = false;
            // dataLayoutControl3
            dataLayoutControl3.Controls.Add(TxtIP1);
            dataLayoutControl3.Controls.Add(simpleButton71);
            dataLayoutControl3.Controls.Add(simpleButton81);
            dataLayoutControl3.Controls.Add(buttonEdit11);
            dataLayoutControl3.Controls.Add(buttonEdit21);
            dataLayoutControl3.Controls.Add(simpleButton101);
            dataLayoutControl3.Controls.Add(buttonEdit111);
            dataLayoutControl3.Controls.Add(simpleButton1011);
            dataLayoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl3.Location = new System.Drawing.Point(0, 0);
            dataLayoutControl3.Name = "dataLayoutControl3";
            dataLayoutControl3.Root = layoutControlGroup9;
            dataLayoutControl3.Size = new System.Drawing.Size(896, 420);
            dataLayoutControl3.Text = "dataLayoutControl3";
            // layoutControlItem33
            layoutControlItem33.Control = TxtIP1;
            layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            layoutControlItem33.Name = "layoutControlItem33";
            layoutControlItem33.Size = new System.Drawing.Size(160, 26);
            layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem33.TextVisible = false;
            // TxtIP1
            TxtIP1.Location = new System.Drawing.Point(12, 34);
            TxtIP1.MenuManager = ribbonControl1;
            TxtIP1.Name = "TxtIP1";
            TxtIP1.Size = new System.Drawing.Size(156, 20);
            TxtIP1.TabIndex = 14;
            // layoutControlItem34
            layoutControlItem34.Control = simpleButton71;
            layoutControlItem34.Location = new System.Drawing.Point(160, 0);
            layoutControlItem34.Name = "layoutControlItem34";
            layoutControlItem34.Size = new System.Drawing.Size(110, 26);
            layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem34.TextVisible = false;
            // simpleButton71
            simpleButton71.Location = new System.Drawing.Point(172, 34);
            simpleButton71.Name = "simpleButton71";
            simpleButton71.Size = new System.Drawing.Size(106, 20);
            simpleButton71.Text = "SwitchToLocal";
            simpleButton71.TabIndex = 15;
            simpleButton71.Click += simpleButton71_Click;
            // layoutControlItem35
            layoutControlItem35.Control = simpleButton81;
            layoutControlItem35.Location = new System.Drawing.Point(270, 0);
            layoutControlItem35.Name = "layoutControlItem35";
            layoutControlItem35.Size = new System.Drawing.Size(110, 26);
            layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem35.TextVisible = false;
            // simpleButton81
            simpleButton81.Location = new System.Drawing.Point(282, 34);
            simpleButton81.Name = "simpleButton81";
            simpleButton81.Size = new System.Drawing.Size(106, 20);
            simpleButton81.Text = "SwitchToNetwork";
            simpleButton81.TabIndex = 16;
            simpleButton81.Click += simpleButton81_Click;
            // emptySpaceItem22
            emptySpaceItem22.AllowHotTrack = false;
            emptySpaceItem22.Location = new System.Drawing.Point(380, 0);
            emptySpaceItem22.Name = "emptySpaceItem22";
            emptySpaceItem22.Size = new System.Drawing.Size(516, 26);
            emptySpaceItem22.TextSize = new System.Drawing.Size(0, 0);
            // layoutControlGroup14
            layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem33, layoutControlItem34, layoutControlItem35, emptySpaceItem22 });
            layoutControlGroup14.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup14.Name = "layoutControlGroup14";
            layoutControlGroup14.Size = new System.Drawing.Size(896, 68);
            layoutControlGroup14.Text = "layoutControlGroup14";
            // layoutControlItem1
            layoutControlItem1.Control = buttonEdit11;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(160, 26);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // buttonEdit11
            buttonEdit11.Location = new System.Drawing.Point(12, 102);
            buttonEdit11.MenuManager = ribbonControl1;
            buttonEdit11.Name = "buttonEdit11";
            buttonEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            buttonEdit11.Size = new System.Drawing.Size(156, 20);
            buttonEdit11.TabIndex = 17;
            // layoutControlItem2
            layoutControlItem2.Control = buttonEdit21;
            layoutControlItem2.Location = new System.Drawing.Point(160, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(160, 26);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // buttonEdit21
            buttonEdit21.Location = new System.Drawing.Point(172, 102);
            buttonEdit21.MenuManager = ribbonControl1;
            buttonEdit21.Name = "buttonEdit21";
            buttonEdit21.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            buttonEdit21.Size = new System.Drawing.Size(156, 20);
            buttonEdit21.TabIndex = 18;
            // layoutControlItem3
            layoutControlItem3.Control = simpleButton101;
            layoutControlItem3.Location = new System.Drawing.Point(320, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(110, 26);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // simpleButton101
            simpleButton101.Location = new System.Drawing.Point(332, 102);
            simpleButton101.Name = "simpleButton101";
            simpleButton101.Size = new System.Drawing.Size(106, 20);
            simpleButton101.Text = "CompareSaw";
            simpleButton101.TabIndex = 19;
            simpleButton101.Click += simpleButton101_Click;
            // emptySpaceItem23
            emptySpaceItem23.AllowHotTrack = false;
            emptySpaceItem23.Location = new System.Drawing.Point(430, 0);
            emptySpaceItem23.Name = "emptySpaceItem23";
            emptySpaceItem23.Size = new System.Drawing.Size(466, 26);
            emptySpaceItem23.TextSize = new System.Drawing.Size(0, 0);
            // layoutControlGroup1
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, emptySpaceItem23 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 68);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(896, 68);
            layoutControlGroup1.Text = "layoutControlGroup1";
            // layoutControlItem4
            layoutControlItem4.Control = buttonEdit111;
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(160, 26);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // buttonEdit111
            buttonEdit111.Location = new System.Drawing.Point(12, 170);
            buttonEdit111.MenuManager = ribbonControl1;
            buttonEdit111.Name = "buttonEdit111";
            buttonEdit111.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            buttonEdit111.Size = new System.Drawing.Size(156, 20);
            buttonEdit111.TabIndex = 20;
            // layoutControlItem5
            layoutControlItem5.Control = simpleButton1011;
            layoutControlItem5.Location = new System.Drawing.Point(160, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(110, 26);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // simpleButton1011
            simpleButton1011.Location = new System.Drawing.Point(172, 170);
            simpleButton1011.Name = "simpleButton1011";
            simpleButton1011.Size = new System.Drawing.Size(106, 20);
            simpleButton1011.Text = "Analyse";
            simpleButton1011.TabIndex = 21;
            // emptySpaceItem24
            emptySpaceItem24.AllowHotTrack = false;
            emptySpaceItem24.Location = new System.Drawing.Point(270, 0);
            emptySpaceItem24.Name = "emptySpaceItem24";
            emptySpaceItem24.Size = new System.Drawing.Size(626, 26);
            emptySpaceItem24.TextSize = new System.Drawing.Size(0, 0);
            // layoutControlGroup2
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4, layoutControlItem5, emptySpaceItem24 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 136);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(896, 68);
            layoutControlGroup2.Text = "layoutControlGroup2";
            // emptySpaceItem25
            emptySpaceItem25.AllowHotTrack = false;
            emptySpaceItem25.Location = new System.Drawing.Point(0, 204);
            emptySpaceItem25.Name = "emptySpaceItem25";
            emptySpaceItem25.Size = new System.Drawing.Size(896, 10);
            emptySpaceItem25.TextSize = new System.Drawing.Size(0, 0);
            // emptySpaceItem26
            emptySpaceItem26.AllowHotTrack = false;
            emptySpaceItem26.Location = new System.Drawing.Point(0, 214);
            emptySpaceItem26.Name = "emptySpaceItem26";
            emptySpaceItem26.Size = new System.Drawing.Size(896, 10);
            emptySpaceItem26.TextSize = new System.Drawing.Size(0, 0);
            // emptySpaceItem27
            emptySpaceItem27.AllowHotTrack = false;
            emptySpaceItem27.Location = new System.Drawing.Point(0, 224);
            emptySpaceItem27.Name = "emptySpaceItem27";
            emptySpaceItem27.Size = new System.Drawing.Size(896, 10);
            emptySpaceItem27.TextSize = new System.Drawing.Size(0, 0);
            // emptySpaceItem28
            emptySpaceItem28.AllowHotTrack = false;
            emptySpaceItem28.Location = new System.Drawing.Point(0, 234);
            emptySpaceItem28.Name = "emptySpaceItem28";
            emptySpaceItem28.Size = new System.Drawing.Size(896, 10);
            emptySpaceItem28.TextSize = new System.Drawing.Size(0, 0);
            // emptySpaceItem29
            emptySpaceItem29.AllowHotTrack = false;
            emptySpaceItem29.Location = new System.Drawing.Point(0, 244);
            emptySpaceItem29.Name = "emptySpaceItem29";
            emptySpaceItem29.Size = new System.Drawing.Size(896, 10);
            emptySpaceItem29.TextSize = new System.Drawing.Size(0, 0);
            // emptySpaceItem2
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(0, 254);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(896, 10);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // emptySpaceItem3
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(0, 264);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(896, 10);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // emptySpaceItem4
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(0, 274);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(896, 10);
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // emptySpaceItem5
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new System.Drawing.Point(0, 284);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(896, 10);
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // emptySpaceItem6
            emptySpaceItem6.AllowHotTrack = false;
            emptySpaceItem6.Location = new System.Drawing.Point(0, 294);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(896, 10);
            emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // emptySpaceItem7
            emptySpaceItem7.AllowHotTrack = false;
            emptySpaceItem7.Location = new System.Drawing.Point(0, 304);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new System.Drawing.Size(896, 10);
            emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // emptySpaceItem8
            emptySpaceItem8.AllowHotTrack = false;
            emptySpaceItem8.Location = new System.Drawing.Point(0, 314);
            emptySpaceItem8.Name = "emptySpaceItem8";
            emptySpaceItem8.Size = new System.Drawing.Size(896, 10);
            emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // emptySpaceItem9
            emptySpaceItem9.AllowHotTrack = false;
            emptySpaceItem9.Location = new System.Drawing.Point(0, 324);
            emptySpaceItem9.Name = "emptySpaceItem9";
            emptySpaceItem9.Size = new System.Drawing.Size(896, 10);
            emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // layoutControlGroup9
            layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup9.GroupBordersVisible = false;
            layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup14, layoutControlGroup1, layoutControlGroup2, emptySpaceItem25, emptySpaceItem26, emptySpaceItem27, emptySpaceItem28, emptySpaceItem29, emptySpaceItem2, emptySpaceItem3, emptySpaceItem4, emptySpaceItem5, emptySpaceItem6, emptySpaceItem7, emptySpaceItem8, emptySpaceItem9 });
            layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup9.Name = "layoutControlGroup9";
            layoutControlGroup9.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup9.Size = new System.Drawing.Size(896, 420);
            layoutControlGroup9.TextVisible = false;
            // dataLayoutControl4
            dataLayoutControl4.Controls.Add(IsSawOnlyReadStandardFields);
            dataLayoutControl4.Controls.Add(IsAnalyzeSAWOverproduction);
            dataLayoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl4.Location = new System.Drawing.Point(0, 0);
            dataLayoutControl4.Name = "dataLayoutControl4";
            dataLayoutControl4.Root = layoutControlGroup3;
            dataLayoutControl4.Size = new System.Drawing.Size(896, 420);
            dataLayoutControl4.Text = "dataLayoutControl4";
            // LabIsSawOnlyReadStandardFields
            LabIsSawOnlyReadStandardFields.Control = IsSawOnlyReadStandardFields;
            LabIsSawOnlyReadStandardFields.Location = new System.Drawing.Point(0, 0);
            LabIsSawOnlyReadStandardFields.Name = "LabIsSawOnlyReadStandardFields";
            LabIsSawOnlyReadStandardFields.Size = new System.Drawing.Size(320, 26);
            LabIsSawOnlyReadStandardFields.Text = "IsSawOnlyReadStandardFields";
            LabIsSawOnlyReadStandardFields.TextSize = new System.Drawing.Size(180, 14);
            // IsSawOnlyReadStandardFields
            IsSawOnlyReadStandardFields.Location = new System.Drawing.Point(12, 34);
            IsSawOnlyReadStandardFields.MenuManager = ribbonControl1;
            IsSawOnlyReadStandardFields.Name = "IsSawOnlyReadStandardFields";
            IsSawOnlyReadStandardFields.Properties.Caption = "";
            IsSawOnlyReadStandardFields.Size = new System.Drawing.Size(316, 20);
            IsSawOnlyReadStandardFields.TabIndex = 22;
            // LabIsAnalyzeSAWOverproduction
            LabIsAnalyzeSAWOverproduction.Control = IsAnalyzeSAWOverproduction;
            LabIsAnalyzeSAWOverproduction.Location = new System.Drawing.Point(320, 0);
            LabIsAnalyzeSAWOverproduction.Name = "LabIsAnalyzeSAWOverproduction";
            LabIsAnalyzeSAWOverproduction.Size = new System.Drawing.Size(320, 26);
            LabIsAnalyzeSAWOverproduction.Text = "IsAnalyzeSAWOverproduction";
            LabIsAnalyzeSAWOverproduction.TextSize = new System.Drawing.Size(180, 14);
            // IsAnalyzeSAWOverproduction
            IsAnalyzeSAWOverproduction.Location = new System.Drawing.Point(332, 34);
            IsAnalyzeSAWOverproduction.MenuManager = ribbonControl1;
            IsAnalyzeSAWOverproduction.Name = "IsAnalyzeSAWOverproduction";
            IsAnalyzeSAWOverproduction.Properties.Caption = "";
            IsAnalyzeSAWOverproduction.Size = new System.Drawing.Size(316, 20);
            IsAnalyzeSAWOverproduction.TabIndex = 23;
            // emptySpaceItem10
            emptySpaceItem10.AllowHotTrack = false;
            emptySpaceItem10.Location = new System.Drawing.Point(640, 0);
            emptySpaceItem10.Name = "emptySpaceItem10";
            emptySpaceItem10.Size = new System.Drawing.Size(256, 26);
            emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // SawControl
            SawControl.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LabIsSawOnlyReadStandardFields, LabIsAnalyzeSAWOverproduction, emptySpaceItem10 });
            SawControl.Location = new System.Drawing.Point(0, 0);
            SawControl.Name = "SawControl";
            SawControl.Size = new System.Drawing.Size(896, 68);
            SawControl.Text = "SawControl";
            // emptySpaceItem11
            emptySpaceItem11.AllowHotTrack = false;
            emptySpaceItem11.Location = new System.Drawing.Point(0, 68);
            emptySpaceItem11.Name = "emptySpaceItem11";
            emptySpaceItem11.Size = new System.Drawing.Size(896, 10);
            emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // layoutControlGroup3
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { SawControl, emptySpaceItem11 });
            layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup3.Size = new System.Drawing.Size(896, 420);
            layoutControlGroup3.TextVisible = false;
            // xtraTabPage1
            xtraTabPage1.Controls.Add(dataLayoutControl2);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(896, 420);
            xtraTabPage1.Text = "SawFiles";
            // xtraTabPage2
            xtraTabPage2.Controls.Add(dataLayoutControl3);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(896, 420);
            xtraTabPage2.Text = "Engine";
            // xtraTabPage3
            xtraTabPage3.Controls.Add(dataLayoutControl4);
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new System.Drawing.Size(896, 420);
            xtraTabPage3.Text = "SawAnalysis";
            // xtraTabControl1
            xtraTabControl1.Location = new System.Drawing.Point(2, 19);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new System.Drawing.Size(896, 445);
            xtraTabControl1.TabIndex = 0;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1, xtraTabPage2, xtraTabPage3 });
            // layoutControl1
            layoutControl1.Controls.Add(xtraTabControl1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup5;
            layoutControl1.Size = new System.Drawing.Size(900, 520);
            layoutControl1.Text = "layoutControl1";
            // simpleLabelItem1
            simpleLabelItem1.AllowHotTrack = false;
            simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            simpleLabelItem1.Name = "simpleLabelItem1";
            simpleLabelItem1.Size = new System.Drawing.Size(900, 17);
            simpleLabelItem1.Text = "OptimizeInternalTestingTool";
            simpleLabelItem1.TextSize = new System.Drawing.Size(180, 14);
            // layoutControlItem12
            layoutControlItem12.Control = xtraTabControl1;
            layoutControlItem12.Location = new System.Drawing.Point(0, 17);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(900, 449);
            layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // emptySpaceItem13
            emptySpaceItem13.AllowHotTrack = false;
            emptySpaceItem13.Location = new System.Drawing.Point(0, 466);
            emptySpaceItem13.Name = "emptySpaceItem13";
            emptySpaceItem13.Size = new System.Drawing.Size(900, 10);
            emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // layoutControlGroup5
            layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup5.GroupBordersVisible = false;
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { simpleLabelItem1, simpleSeparator1, layoutControlItem12, emptySpaceItem13 });
            layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup5.Name = "layoutControlGroup5";
            layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup5.Size = new System.Drawing.Size(900, 520);
            layoutControlGroup5.TextVisible = false;
            // simpleSeparator1
            simpleSeparator1.Location = new System.Drawing.Point(0, 476);
            simpleSeparator1.Name = "simpleSeparator1";
            simpleSeparator1.Size = new System.Drawing.Size(900, 2);
            // dataLayoutControl1
            dataLayoutControl1.Controls.Add(layoutControl1);
            dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl1.Location = new System.Drawing.Point(0, 31);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new System.Drawing.Size(900, 560);
            dataLayoutControl1.Text = "dataLayoutControl1";
            // layoutControlItem20
            layoutControlItem20.Control = layoutControl1;
            layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Size = new System.Drawing.Size(900, 520);
            layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem20.TextVisible = false;
            // splitterItem1
            splitterItem1.AllowHotTrack = true;
            splitterItem1.Location = new System.Drawing.Point(0, 520);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(900, 10);
            // simpleSeparator2
            simpleSeparator2.Location = new System.Drawing.Point(0, 530);
            simpleSeparator2.Name = "simpleSeparator2";
            simpleSeparator2.Size = new System.Drawing.Size(900, 2);
            // emptySpaceItem1
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 532);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(900, 28);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // Root
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem20, splitterItem1, simpleSeparator2, emptySpaceItem1 });
            Root.Location = new System.Drawing.Point(0, 0);
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(900, 560);
            Root.TextVisible = false;
            // OptimizeInternalTestingTool
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(dataLayoutControl1);
            Controls.Add(ribbonControl1);
            Name = "OptimizeInternalTestingTool";
            Size = new System.Drawing.Size(900, 591);
            ((System.ComponentModel.ISupportInitialize)(ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SawControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabIsSawOnlyReadStandardFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LabIsAnalyzeSAWOverproduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spinEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spinEdit111.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TxtIP1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(buttonEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(buttonEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(buttonEdit111.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(IsSawOnlyReadStandardFields.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(IsAnalyzeSAWOverproduction.Properties)).EndInit();
            xtraTabPage1.ResumeLayout(false);
            xtraTabPage2.ResumeLayout(false);
            xtraTabPage3.ResumeLayout(false);
            xtraTabControl1.ResumeLayout(false);
            dataLayoutControl2.ResumeLayout(false);
            dataLayoutControl3.ResumeLayout(false);
            dataLayoutControl4.ResumeLayout(false);
            layoutControl1.ResumeLayout(false);
            dataLayoutControl1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
