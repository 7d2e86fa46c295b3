namespace Fentavan.iShare.Client.Forms.SplitOrder
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	partial class ImportOrderSettingView
	{		
		private void InitializeComponentPart5()
		{
			this.ItemForIsCheckJsonWithAutoSplitOrder.Control = this.IsCheckJsonWithAutoSplitOrderCheckEdit;
			this.ItemForIsCheckJsonWithAutoSplitOrder.Location = new System.Drawing.Point(0, 123);
			this.ItemForIsCheckJsonWithAutoSplitOrder.Name = "ItemForIsCheckJsonWithAutoSplitOrder";
			this.ItemForIsCheckJsonWithAutoSplitOrder.Size = new System.Drawing.Size(280, 27);
			this.ItemForIsCheckJsonWithAutoSplitOrder.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
			this.ItemForIsCheckJsonWithAutoSplitOrder.Text = "Is Check Json With Auto Split Order";
			this.ItemForIsCheckJsonWithAutoSplitOrder.TextSize = new System.Drawing.Size(197, 14);
			// 
			// ItemForJsonCheckPath
			// 
			this.ItemForJsonCheckPath.Control = this.JsonCheckPathTextEdit;

			this.ItemForJsonCheckPath.Location = new System.Drawing.Point(0, 0);
			this.ItemForJsonCheckPath.Name = "ItemForJsonCheckPath";
			this.ItemForJsonCheckPath.Size = new System.Drawing.Size(851, 41);
			this.ItemForJsonCheckPath.Text = "Json Check Path";
			this.ItemForJsonCheckPath.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForJsonCheckPath.TextSize = new System.Drawing.Size(197, 14);
			// 
			// ItemForJsonFieldColor
			// 
			this.ItemForJsonFieldColor.Control = this.JsonFieldColorTextEdit;
			this.ItemForJsonFieldColor.Location = new System.Drawing.Point(293, 41);
			this.ItemForJsonFieldColor.Name = "ItemForJsonFieldColor";
			this.ItemForJsonFieldColor.Size = new System.Drawing.Size(280, 41);
			this.ItemForJsonFieldColor.Text = "Json Field Color";
			this.ItemForJsonFieldColor.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForJsonFieldColor.TextSize = new System.Drawing.Size(197, 14);
			// 
			// ItemForSkipMapGoodCode
			// 
			this.ItemForSkipMapGoodCode.Control = this.SkipMapGoodCodeTextEdit;
			this.ItemForSkipMapGoodCode.Location = new System.Drawing.Point(599, 41);
			this.ItemForSkipMapGoodCode.Name = "ItemForSkipMapGoodCode";
			this.ItemForSkipMapGoodCode.Size = new System.Drawing.Size(252, 41);
			this.ItemForSkipMapGoodCode.Text = "Skip Map Good Code";
			this.ItemForSkipMapGoodCode.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForSkipMapGoodCode.TextSize = new System.Drawing.Size(197, 14);
			// 
			// ItemForWccSizeConfigPath
			// 
			this.ItemForWccSizeConfigPath.Control = this.WccSizeConfigPathTextEdit;
			this.ItemForWccSizeConfigPath.Location = new System.Drawing.Point(293, 82);
			this.ItemForWccSizeConfigPath.Name = "ItemForWccSizeConfigPath";
			this.ItemForWccSizeConfigPath.Size = new System.Drawing.Size(280, 41);
			this.ItemForWccSizeConfigPath.Text = "Wcc Size Config Path";
			this.ItemForWccSizeConfigPath.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForWccSizeConfigPath.TextSize = new System.Drawing.Size(197, 14);
			// 
			// ItemForJsonFieldHingeType
			// 
			this.ItemForJsonFieldHingeType.Control = this.JsonFieldHingeTypeTextEdit;
			this.ItemForJsonFieldHingeType.Location = new System.Drawing.Point(599, 82);
			this.ItemForJsonFieldHingeType.Name = "ItemForJsonFieldHingeType";
			this.ItemForJsonFieldHingeType.Size = new System.Drawing.Size(252, 646);
			this.ItemForJsonFieldHingeType.Text = "Json Field Hinge Type";
			this.ItemForJsonFieldHingeType.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForJsonFieldHingeType.TextSize = new System.Drawing.Size(197, 14);
			// 
			// ItemForIsMapRowId
			// 
			this.ItemForIsMapRowId.Control = this.IsMapRowIdCheckEdit;
			this.ItemForIsMapRowId.Location = new System.Drawing.Point(293, 123);
			this.ItemForIsMapRowId.Name = "ItemForIsMapRowId";
			this.ItemForIsMapRowId.Size = new System.Drawing.Size(280, 27);
			this.ItemForIsMapRowId.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
			this.ItemForIsMapRowId.Text = "Is Map Row Id";
			this.ItemForIsMapRowId.TextSize = new System.Drawing.Size(197, 14);
			// 
			// emptySpaceItem18
			// 
			this.emptySpaceItem18.AllowHotTrack = false;
			this.emptySpaceItem18.Location = new System.Drawing.Point(280, 41);
			this.emptySpaceItem18.Name = "emptySpaceItem18";
			this.emptySpaceItem18.Size = new System.Drawing.Size(13, 687);
			this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem19
			// 
			this.emptySpaceItem19.AllowHotTrack = false;
			this.emptySpaceItem19.Location = new System.Drawing.Point(586, 41);
			this.emptySpaceItem19.Name = "emptySpaceItem19";
			this.emptySpaceItem19.Size = new System.Drawing.Size(13, 687);
			this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
			// 
			// simpleSeparator20
			// 
			this.simpleSeparator20.AllowHotTrack = false;
			this.simpleSeparator20.Location = new System.Drawing.Point(0, 150);
			this.simpleSeparator20.Name = "simpleSeparator20";
			this.simpleSeparator20.Size = new System.Drawing.Size(280, 1);
			// 
			// emptySpaceItem28
			// 
			this.emptySpaceItem28.AllowHotTrack = false;
			this.emptySpaceItem28.Location = new System.Drawing.Point(0, 151);
			this.emptySpaceItem28.Name = "emptySpaceItem28";
			this.emptySpaceItem28.Size = new System.Drawing.Size(280, 577);
			this.emptySpaceItem28.TextSize = new System.Drawing.Size(0, 0);
			// 
			// simpleSeparator21
			// 
			this.simpleSeparator21.AllowHotTrack = false;
			this.simpleSeparator21.Location = new System.Drawing.Point(293, 150);
			this.simpleSeparator21.Name = "simpleSeparator21";
			this.simpleSeparator21.Size = new System.Drawing.Size(280, 1);
			// 
			// emptySpaceItem29
			// 
			this.emptySpaceItem29.AllowHotTrack = false;
			this.emptySpaceItem29.Location = new System.Drawing.Point(293, 151);
			this.emptySpaceItem29.Name = "emptySpaceItem29";
			this.emptySpaceItem29.Size = new System.Drawing.Size(280, 577);
			this.emptySpaceItem29.TextSize = new System.Drawing.Size(0, 0);
			// 
			// ribbonControl6
			// 
			this.ribbonControl6.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
			// 
			// ribbonControl6.ExpandCollapseItem
			// 
			this.ribbonControl6.ExpandCollapseItem.Id = 0;
			this.ribbonControl6.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
																	this.ribbonControl6.ExpandCollapseItem,
																	this.ribbonControl6.SearchEditItem,
																	this.btnJsonCheck});
			this.ribbonControl6.Location = new System.Drawing.Point(0, 0);
			this.ribbonControl6.MaxItemId = 13;
			this.ribbonControl6.Name = "ribbonControl6";
			this.ribbonControl6.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
																				this.ribbonPage7});
			this.ribbonControl6.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
			this.ribbonControl6.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonControl6.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
			this.ribbonControl6.Size = new System.Drawing.Size(1310, 31);
			this.ribbonControl6.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			// 
			// btnJsonCheck
			// 
			this.btnJsonCheck.Caption = "Save";
			this.btnJsonCheck.Id = 12;
			this.btnJsonCheck.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
			this.btnJsonCheck.ImageOptions.ImageUri.Uri = "Save";
			this.btnJsonCheck.Name = "btnJsonCheck";
			this.btnJsonCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnJsonCheck_ItemClick);
			// 
			// ribbonPage7
			// 
			this.ribbonPage7.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
																			this.ribbonPageGroup7});
			this.ribbonPage7.Name = "ribbonPage7";
			// 
			// ribbonPageGroup7
			// 
			this.ribbonPageGroup7.ItemLinks.Add(this.btnJsonCheck);
			this.ribbonPageGroup7.Name = "ribbonPageGroup7";
			// 
			// xtraTabPageFileSync
			// 
			this.xtraTabPageFileSync.Controls.Add(this.dataLayoutControlFileSync);
			this.xtraTabPageFileSync.Controls.Add(this.ribbonControl7);
			this.xtraTabPageFileSync.Name = "xtraTabPageFileSync";
			this.xtraTabPageFileSync.Size = new System.Drawing.Size(1310, 810);
			this.xtraTabPageFileSync.Text = "文件同步设置";
			// 
			// dataLayoutControlFileSync
			// 
			this.dataLayoutControlFileSync.Controls.Add(this.EnableImorderPathCheckEdit);
			this.dataLayoutControlFileSync.Controls.Add(this.TargetImorderPathTextEdit);
			this.dataLayoutControlFileSync.Controls.Add(this.EnableMPRPathCheckEdit);
			this.dataLayoutControlFileSync.Controls.Add(this.SourceMPRPathTextEdit);
			this.dataLayoutControlFileSync.Controls.Add(this.TargetMPRPathTextEdit);
			this.dataLayoutControlFileSync.DataSource = this.bindingSourceFileSync;
			this.dataLayoutControlFileSync.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataLayoutControlFileSync.Location = new System.Drawing.Point(0, 31);
			this.dataLayoutControlFileSync.Name = "dataLayoutControlFileSync";
			this.dataLayoutControlFileSync.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(670, 395, 650, 400);
			this.dataLayoutControlFileSync.Root = this.layoutControlGroup6;
			this.dataLayoutControlFileSync.Size = new System.Drawing.Size(1310, 779);
			this.dataLayoutControlFileSync.TabIndex = 2;
			this.dataLayoutControlFileSync.Text = "dataLayoutControl1";
			// 
			// EnableImorderPathCheckEdit
			// 
			this.EnableImorderPathCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceFileSync, "EnableImorderPath", true));
			this.EnableImorderPathCheckEdit.Location = new System.Drawing.Point(448, 48);
			this.EnableImorderPathCheckEdit.MenuManager = this.ribbonControl;
			this.EnableImorderPathCheckEdit.Name = "EnableImorderPathCheckEdit";
			this.EnableImorderPathCheckEdit.Properties.Caption = "";
			this.EnableImorderPathCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.EnableImorderPathCheckEdit.Size = new System.Drawing.Size(65, 18);
			this.EnableImorderPathCheckEdit.StyleController = this.dataLayoutControlFileSync;
			this.EnableImorderPathCheckEdit.TabIndex = 5;
			// 
			// bindingSourceFileSync
			// 
			this.bindingSourceFileSync.DataSource = typeof(Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels.FileSyncSettingViewModel);
			// 
			// TargetImorderPathTextEdit
			// 
			this.TargetImorderPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceFileSync, "TargetImorderPath", true));
			this.TargetImorderPathTextEdit.Location = new System.Drawing.Point(283, 24);
			this.TargetImorderPathTextEdit.MenuManager = this.ribbonControl;
			this.TargetImorderPathTextEdit.Name = "TargetImorderPathTextEdit";
			this.TargetImorderPathTextEdit.Size = new System.Drawing.Size(230, 20);
			this.TargetImorderPathTextEdit.StyleController = this.dataLayoutControlFileSync;
			this.TargetImorderPathTextEdit.TabIndex = 6;
			// 
			// EnableMPRPathCheckEdit
			// 
			this.EnableMPRPathCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceFileSync, "EnableMPRPath", true));
			this.EnableMPRPathCheckEdit.Location = new System.Drawing.Point(195, 48);
			this.EnableMPRPathCheckEdit.MenuManager = this.ribbonControl;
			this.EnableMPRPathCheckEdit.Name = "EnableMPRPathCheckEdit";
			this.EnableMPRPathCheckEdit.Properties.Caption = "";
			this.EnableMPRPathCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.EnableMPRPathCheckEdit.Size = new System.Drawing.Size(71, 18);
			this.EnableMPRPathCheckEdit.StyleController = this.dataLayoutControlFileSync;
			this.EnableMPRPathCheckEdit.TabIndex = 7;
			// 
			// SourceMPRPathTextEdit
			// 
			this.SourceMPRPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceFileSync, "SourceMPRPath", true));
			this.SourceMPRPathTextEdit.Location = new System.Drawing.Point(7, 24);
			this.SourceMPRPathTextEdit.MenuManager = this.ribbonControl;
			this.SourceMPRPathTextEdit.Name = "SourceMPRPathTextEdit";
			this.SourceMPRPathTextEdit.Size = new System.Drawing.Size(259, 20);
			this.SourceMPRPathTextEdit.StyleController = this.dataLayoutControlFileSync;
			this.SourceMPRPathTextEdit.TabIndex = 8;
			// 
			// TargetMPRPathTextEdit
			// 
			this.TargetMPRPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceFileSync, "TargetMPRPath", true));
			this.TargetMPRPathTextEdit.Location = new System.Drawing.Point(529, 24);
			this.TargetMPRPathTextEdit.MenuManager = this.ribbonControl;
			this.TargetMPRPathTextEdit.Name = "TargetMPRPathTextEdit";
			this.TargetMPRPathTextEdit.Size = new System.Drawing.Size(208, 20);
			this.TargetMPRPathTextEdit.StyleController = this.dataLayoutControlFileSync;
			this.TargetMPRPathTextEdit.TabIndex = 9;
			// 
			// layoutControlGroup6
			// 
			this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup6.GroupBordersVisible = false;
			this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
																	this.layoutControlGroup13});
			this.layoutControlGroup6.Name = "Root";
			this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup6.Size = new System.Drawing.Size(1310, 779);
			this.layoutControlGroup6.TextVisible = false;
			// 
			// layoutControlGroup13
			// 
			this.layoutControlGroup13.AllowDrawBackground = false;
			this.layoutControlGroup13.GroupBordersVisible = false;
			this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
																				this.ItemForEnableMPRPath,
																				this.ItemForSourceMPRPath,
																				this.ItemForTargetImorderPath,
																				this.ItemForTargetMPRPath,
																				this.ItemForEnableImorderPath,
																				this.emptySpaceItem22,
																				this.emptySpaceItem24,
																				this.simpleSeparator18,
																				this.emptySpaceItem25,
																				this.emptySpaceItem26,
																				this.emptySpaceItem30,
																				this.emptySpaceItem23,
																				this.simpleSeparator19});
			this.layoutControlGroup13.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup13.Name = "autoGeneratedGroup0";
			this.layoutControlGroup13.Size = new System.Drawing.Size(1300, 769);
			// 
			// ItemForEnableMPRPath
			// 
			this.ItemForEnableMPRPath.Control = this.EnableMPRPathCheckEdit;
			this.ItemForEnableMPRPath.Location = new System.Drawing.Point(0, 41);
			this.ItemForEnableMPRPath.Name = "ItemForEnableMPRPath";
			this.ItemForEnableMPRPath.Size = new System.Drawing.Size(263, 27);
			this.ItemForEnableMPRPath.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
			this.ItemForEnableMPRPath.Text = "Enable MPR Path";
			this.ItemForEnableMPRPath.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.ItemForEnableMPRPath.TextSize = new System.Drawing.Size(183, 14);
			this.ItemForEnableMPRPath.TextToControlDistance = 5;
			// 
			// ItemForSourceMPRPath
			// 
			this.ItemForSourceMPRPath.Control = this.SourceMPRPathTextEdit;
			this.ItemForSourceMPRPath.Location = new System.Drawing.Point(0, 0);
			this.ItemForSourceMPRPath.Name = "ItemForSourceMPRPath";
			this.ItemForSourceMPRPath.Size = new System.Drawing.Size(263, 41);
			this.ItemForSourceMPRPath.Text = "Source MPR Path";
			this.ItemForSourceMPRPath.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForSourceMPRPath.TextSize = new System.Drawing.Size(113, 14);
			// 
			// ItemForTargetImorderPath
			// 
			this.ItemForTargetImorderPath.Control = this.TargetImorderPathTextEdit;
			this.ItemForTargetImorderPath.Location = new System.Drawing.Point(276, 0);
			this.ItemForTargetImorderPath.Name = "ItemForTargetImorderPath";
			this.ItemForTargetImorderPath.Size = new System.Drawing.Size(234, 41);
			this.ItemForTargetImorderPath.Text = "Target Imorder Path";
			this.ItemForTargetImorderPath.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForTargetImorderPath.TextSize = new System.Drawing.Size(113, 14);
			// 
			// ItemForTargetMPRPath
			// 
			this.ItemForTargetMPRPath.Control = this.TargetMPRPathTextEdit;
			this.ItemForTargetMPRPath.Location = new System.Drawing.Point(522, 0);
			this.ItemForTargetMPRPath.Name = "ItemForTargetMPRPath";
			this.ItemForTargetMPRPath.Size = new System.Drawing.Size(212, 41);
			this.ItemForTargetMPRPath.Text = "Target MPR Path";
			this.ItemForTargetMPRPath.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForTargetMPRPath.TextSize = new System.Drawing.Size(113, 14);
			// 
			// ItemForEnableImorderPath
			// 
			this.ItemForEnableImorderPath.Control = this.EnableImorderPathCheckEdit;
			this.ItemForEnableImorderPath.Location = new System.Drawing.Point(276, 41);
			this.ItemForEnableImorderPath.Name = "ItemForEnableImorderPath";
			this.ItemForEnableImorderPath.Size = new System.Drawing.Size(234, 27);
			this.ItemForEnableImorderPath.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
			this.ItemForEnableImorderPath.Text = "Enable Imorder Path";
			this.ItemForEnableImorderPath.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.ItemForEnableImorderPath.TextSize = new System.Drawing.Size(160, 14);
			this.ItemForEnableImorderPath.TextToControlDistance = 5;
			// 
			// emptySpaceItem22
			// 
			this.emptySpaceItem22.AllowHotTrack = false;
			this.emptySpaceItem22.Location = new System.Drawing.Point(263, 0);
			this.emptySpaceItem22.Name = "emptySpaceItem22";
			this.emptySpaceItem22.Size = new System.Drawing.Size(13, 769);
			this.emptySpaceItem22.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem24
			// 
			this.emptySpaceItem24.AllowHotTrack = false;
			this.emptySpaceItem24.Location = new System.Drawing.Point(734, 0);
			this.emptySpaceItem24.Name = "emptySpaceItem24";
			this.emptySpaceItem24.Size = new System.Drawing.Size(566, 769);
			this.emptySpaceItem24.TextSize = new System.Drawing.Size(0, 0);
			// 
			// simpleSeparator18
			// 
			this.simpleSeparator18.AllowHotTrack = false;
			this.simpleSeparator18.Location = new System.Drawing.Point(0, 68);
			this.simpleSeparator18.Name = "simpleSeparator18";
			this.simpleSeparator18.Size = new System.Drawing.Size(263, 1);
			// 
			// emptySpaceItem25
			// 
			this.emptySpaceItem25.AllowHotTrack = false;
			this.emptySpaceItem25.Location = new System.Drawing.Point(0, 69);
			this.emptySpaceItem25.Name = "emptySpaceItem25";
			this.emptySpaceItem25.Size = new System.Drawing.Size(263, 700);
			this.emptySpaceItem25.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem26
			// 
			this.emptySpaceItem26.AllowHotTrack = false;
			this.emptySpaceItem26.Location = new System.Drawing.Point(276, 69);
			this.emptySpaceItem26.Name = "emptySpaceItem26";
			this.emptySpaceItem26.Size = new System.Drawing.Size(458, 700);
			this.emptySpaceItem26.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem30
			// 
			this.emptySpaceItem30.AllowHotTrack = false;
			this.emptySpaceItem30.Location = new System.Drawing.Point(522, 41);
			this.emptySpaceItem30.Name = "emptySpaceItem30";
			this.emptySpaceItem30.Size = new System.Drawing.Size(212, 28);
			this.emptySpaceItem30.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem23
			// 
			this.emptySpaceItem23.AllowHotTrack = false;
			this.emptySpaceItem23.Location = new System.Drawing.Point(510, 0);
			this.emptySpaceItem23.Name = "emptySpaceItem23";
			this.emptySpaceItem23.Size = new System.Drawing.Size(12, 69);
			this.emptySpaceItem23.TextSize = new System.Drawing.Size(0, 0);
			// 
			// simpleSeparator19
			// 
			this.simpleSeparator19.AllowHotTrack = false;
			this.simpleSeparator19.Location = new System.Drawing.Point(276, 68);
			this.simpleSeparator19.Name = "simpleSeparator19";
			this.simpleSeparator19.Size = new System.Drawing.Size(234, 1);
			// 
			// ribbonControl7
			// 
			this.ribbonControl7.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
			// 
			// ribbonControl7.ExpandCollapseItem
			// 
			this.ribbonControl7.ExpandCollapseItem.Id = 0;
			this.ribbonControl7.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
																	this.ribbonControl7.ExpandCollapseItem,
																	this.ribbonControl7.SearchEditItem,
																	this.btnFileSync});
			this.ribbonControl7.Location = new System.Drawing.Point(0, 0);
			this.ribbonControl7.MaxItemId = 13;
			this.ribbonControl7.Name = "ribbonControl7";
			this.ribbonControl7.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
																				this.ribbonPage8});
			this.ribbonControl7.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
			this.ribbonControl7.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonControl7.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
			this.ribbonControl7.Size = new System.Drawing.Size(1310, 31);
			this.ribbonControl7.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			// 
			// btnFileSync
			// 
			this.btnFileSync.Caption = "Save";
			this.btnFileSync.Id = 12;
			this.btnFileSync.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
			this.btnFileSync.ImageOptions.ImageUri.Uri = "Save";
			this.btnFileSync.Name = "btnFileSync";
			this.btnFileSync.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFileSync_ItemClick);
			// 
			// ribbonPage8
			// 
			this.ribbonPage8.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
																			this.ribbonPageGroup8});
			this.ribbonPage8.Name = "ribbonPage8";
			// 
			// ribbonPageGroup8
			// 
			this.ribbonPageGroup8.ItemLinks.Add(this.btnFileSync);
			this.ribbonPageGroup8.Name = "ribbonPageGroup8";
			// 
			// ribbonPage3
			// 
			this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
																			this.ribbonPageGroup3});
			this.ribbonPage3.Name = "ribbonPage3";
			// 
			// ribbonPageGroup3
			// 
			this.ribbonPageGroup3.ItemLinks.Add(this.btnSaveManualImport);
			this.ribbonPageGroup3.Name = "ribbonPageGroup3";
			// 
			// btnSaveManualImport
			// 
			this.btnSaveManualImport.Caption = "Save";
			this.btnSaveManualImport.Id = 12;
			this.btnSaveManualImport.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
			this.btnSaveManualImport.ImageOptions.ImageUri.Uri = "Save";
			this.btnSaveManualImport.Name = "btnSaveManualImport";
			// 
			// ribbonControl2
			// 
			this.ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
			// 
			// ribbonControl2.ExpandCollapseItem
			// 
			this.ribbonControl2.ExpandCollapseItem.Id = 0;
			this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
																	this.ribbonControl2.ExpandCollapseItem,
																	this.ribbonControl2.SearchEditItem,
																	this.btnSaveManualImport});
			this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
			this.ribbonControl2.MaxItemId = 13;
			this.ribbonControl2.Name = "ribbonControl2";
			this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
																				this.ribbonPage3});
			this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
			this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
			this.ribbonControl2.Size = new System.Drawing.Size(985, 31);
			this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			// 
			// emptySpaceItem4
			// 
			this.emptySpaceItem4.AllowHotTrack = false;
			this.emptySpaceItem4.Location = new System.Drawing.Point(1064, 0);
			this.emptySpaceItem4.Name = "emptySpaceItem4";
			this.emptySpaceItem4.Size = new System.Drawing.Size(246, 735);
			this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
			// 
			// XDJsonGenerateTextEdit
			// 
			this.XDJsonGenerateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceManualImportOrder, "XDJsonGenerate", true));
			this.XDJsonGenerateTextEdit.Location = new System.Drawing.Point(1015, 65);
			this.XDJsonGenerateTextEdit.MenuManager = this.ribbonControl;
			this.XDJsonGenerateTextEdit.Name = "XDJsonGenerateTextEdit";
			this.XDJsonGenerateTextEdit.Size = new System.Drawing.Size(288, 20);
			this.XDJsonGenerateTextEdit.StyleController = this.dataLayoutControlManualImportOrder;
			this.XDJsonGenerateTextEdit.TabIndex = 11;
			// 
			// ItemForXDJsonGenerate
			// 
			this.ItemForXDJsonGenerate.Control = this.XDJsonGenerateTextEdit;
			this.ItemForXDJsonGenerate.Location = new System.Drawing.Point(1008, 41);
			this.ItemForXDJsonGenerate.Name = "ItemForXDJsonGenerate";
			this.ItemForXDJsonGenerate.Size = new System.Drawing.Size(292, 41);
			this.ItemForXDJsonGenerate.Text = "XD Json Generate";
			this.ItemForXDJsonGenerate.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForXDJsonGenerate.TextSize = new System.Drawing.Size(229, 14);
			// 
			// ImportOrderSettingView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.xtraTabControlAutomaticSplitOrder);
			this.Name = "ImportOrderSettingView";
			this.Size = new System.Drawing.Size(1312, 834);
			this.Load += new System.EventHandler(this.ImportOrderSettingView_Load);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControlAutomaticSplitOrder)).EndInit();
			this.xtraTabControlAutomaticSplitOrder.ResumeLayout(false);
			this.xtraTabPageImportOrder.ResumeLayout(false);
			this.xtraTabPageImportOrder.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataLayoutControlImportSetting)).EndInit();
			this.dataLayoutControlImportSetting.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceImportOrder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
			this.xtraTabPageAutomaticSplitOrder.ResumeLayout(false);
			this.xtraTabPageAutomaticSplitOrder.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataLayoutControlAutomaticSplitOrder)).EndInit();
			this.dataLayoutControlAutomaticSplitOrder.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.OverTimeTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceAutomaticSplitOrder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeIntervalTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ClearHistoryDaysTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ExportLogPathTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IsAutomaticImportOrderCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IsAutomaticReportOutputCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IsUpdateImportOrderStatusCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IsDeleteImportTxtFileCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AutomaticImportOrderPathTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IsJsonOuterContourCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IsAutomaticImportCheckOrderloggingCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IsDisplayAutosSplitOrderXMLDataCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IsComputMaterialCalculationCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IsAutomaticEnterOptimizeQueueCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IsNoCheckImportIXUserCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckMachineMprFileTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IsSplitOrderIndependenceDatabaseCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IsCheckPartRowsCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IsComputationIrregularShapeAreaCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForOverTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIsAutomaticImportOrder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForTimeInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForClearHistoryDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIsComputMaterialCalculation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIsAutomaticReportOutput)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAutomaticImportOrderPath)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIsUpdateImportOrderStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIsAutomaticImportCheckOrderlogging)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIsDeleteImportTxtFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIsDisplayAutosSplitOrderXMLData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForFreeContourParameters)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForExportLogPath)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIsJsonOuterContour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIsAutomaticEnterOptimizeQueue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIsNoCheckImportIXUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForCheckMachineMprFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIsSplitOrderIndependenceDatabase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIsCheckPartRows)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIsComputationIrregularShapeArea)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
			this.xtraTabPageManualImportOrder.ResumeLayout(false);
			this.xtraTabPageManualImportOrder.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataLayoutControlManualImportOrder)).EndInit();
			this.dataLayoutControlManualImportOrder.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.BOMCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceManualImportOrder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DWGCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CNCCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EnableImportOrderReadRegisterCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EnableImportOrderFailedUpdateStatusCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EnableCNCCheckCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EnableReplaceOrderIdFromFileNameCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CamPostPathTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IsSaveJsonAssemblyDrawingDataCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForBOM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForEnableImportOrderReadRegister)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForDWG)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForCNC)).EndInit();
		}
	}
}
