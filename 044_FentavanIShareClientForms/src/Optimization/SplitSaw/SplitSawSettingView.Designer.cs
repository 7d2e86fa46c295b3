using System.Windows.Forms;
namespace Fentavan.iShare.Client.Forms.Optimization.SplitSaw
{
    partial class SplitSawSettingView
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplitSawSettingView));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnSave = new DevExpress.XtraBars.BarButtonItem();
            btn_AddRow = new DevExpress.XtraBars.BarButtonItem();
            btn_UpdateRow = new DevExpress.XtraBars.BarButtonItem();
            btn_RemoveRow = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            dataLayoutControl = new DevExpress.XtraDataLayout.DataLayoutControl();
            chk_IsDismantle = new DevExpress.XtraEditors.CheckEdit();
            bindingSource = new System.Windows.Forms.BindingSource(components);
            splitModelSettingTypeImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            chkIsAfteMaterialSplitContinue = new DevExpress.XtraEditors.CheckEdit();
            chkIsMaterialSplit = new DevExpress.XtraEditors.CheckEdit();
            txt_ftpPassword = new DevExpress.XtraEditors.TextEdit();
            txt_ftpUsername = new DevExpress.XtraEditors.TextEdit();
            txt_ftpPath = new DevExpress.XtraEditors.TextEdit();
            chk_IsOffcutSuffix = new DevExpress.XtraEditors.CheckEdit();
            chk_IsOffcutPrefix = new DevExpress.XtraEditors.CheckEdit();
            txt_shimHeight = new DevExpress.XtraEditors.TextEdit();
            txt_stackMaxHeight = new DevExpress.XtraEditors.TextEdit();
            chkIsAfterOffcutSplitContinue = new DevExpress.XtraEditors.CheckEdit();
            chkIsOffcutSplit = new DevExpress.XtraEditors.CheckEdit();
            dg_splitSawSetting = new DevExpress.XtraGrid.GridControl();
            gv_splitSawSetting = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            txtOutputReportPath = new DevExpress.XtraEditors.TextEdit();
            ReportNameLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            txtOutputSawPath = new DevExpress.XtraEditors.TextEdit();
            txtImportSawPath = new DevExpress.XtraEditors.TextEdit();
            chkIsEnableSplitSaw = new DevExpress.XtraEditors.CheckEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            tabSplitSawSetting = new DevExpress.XtraLayout.LayoutControlGroup();
            lbl_ImportSawPath = new DevExpress.XtraLayout.LayoutControlItem();
            lbl_stackMaxHeight = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            lbl_ftpPassword = new DevExpress.XtraLayout.LayoutControlItem();
            lbl_ReportName = new DevExpress.XtraLayout.LayoutControlItem();
            lbl_ftpPath = new DevExpress.XtraLayout.LayoutControlItem();
            lbl_shimHeight = new DevExpress.XtraLayout.LayoutControlItem();
            lbl_ftpUsername = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            lbl_IsEnableSplitSaw = new DevExpress.XtraLayout.LayoutControlItem();
            lbl_IsMaterialSplit = new DevExpress.XtraLayout.LayoutControlItem();
            lbl_IsOffcutPrefix = new DevExpress.XtraLayout.LayoutControlItem();
            lbl_OutputReportPath = new DevExpress.XtraLayout.LayoutControlItem();
            lbl_OutputSawPath = new DevExpress.XtraLayout.LayoutControlItem();
            lbl_IsOffcutSuffix = new DevExpress.XtraLayout.LayoutControlItem();
            lbl_IsOffcutSplit = new DevExpress.XtraLayout.LayoutControlItem();
            lbl_IsAfterOffcutSplitContinue = new DevExpress.XtraLayout.LayoutControlItem();
            lbl_IsAfteMaterialSplitContinue = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForSplitModelSettingType = new DevExpress.XtraLayout.LayoutControlItem();
            lbl_IsDismantle = new DevExpress.XtraLayout.LayoutControlItem();
            tabSawParamSetting = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(components);
            groupBox1 = new GroupBox();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            Seq = new DevExpress.XtraGrid.Columns.GridColumn();
            ColName = new DevExpress.XtraGrid.Columns.GridColumn();
            Desc = new DevExpress.XtraGrid.Columns.GridColumn();
            SortModel = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl)).BeginInit();
            dataLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chk_IsDismantle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitModelSettingTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkIsAfteMaterialSplitContinue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkIsMaterialSplit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_ftpPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_ftpUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_ftpPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_IsOffcutSuffix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_IsOffcutPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_shimHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_stackMaxHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkIsAfterOffcutSplitContinue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkIsOffcutSplit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dg_splitSawSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gv_splitSawSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtOutputReportPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ReportNameLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtOutputSawPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtImportSawPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkIsEnableSplitSaw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabSplitSawSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_ImportSawPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_stackMaxHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_ftpPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_ReportName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_ftpPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_shimHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_ftpUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_IsEnableSplitSaw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_IsMaterialSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_IsOffcutPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_OutputReportPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_OutputSawPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_IsOffcutSuffix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_IsOffcutSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_IsAfterOffcutSplitContinue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_IsAfteMaterialSplitContinue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForSplitModelSettingType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_IsDismantle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabSawParamSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)behaviorManager1).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // ribbonControl
            // 
            ribbonControl.ExpandCollapseItem.Id = 0;
            ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl.ExpandCollapseItem, ribbonControl.SearchEditItem, btnSave, btn_AddRow, btn_UpdateRow, btn_RemoveRow });
            ribbonControl.Location = new System.Drawing.Point(0, 0);
            ribbonControl.MaxItemId = 5;
            ribbonControl.Name = "ribbonControl";
            ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            ribbonControl.Size = new System.Drawing.Size(778, 31);
            ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSave
            // 
            btnSave.Caption = "Save";
            btnSave.Id = 1;
            btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            btnSave.Name = "btnSave";
            btnSave.ItemClick += btnSave_ItemClick;
            // 
            // btn_AddRow
            // 
            btn_AddRow.Caption = "btn_AddRow";
            btn_AddRow.Id = 2;
            btn_AddRow.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_AddRow.ImageOptions.SvgImage")));
            btn_AddRow.Name = "btn_AddRow";
            btn_AddRow.ItemClick += btn_AddRow_ItemClick;
            // 
            // btn_UpdateRow
            // 
            btn_UpdateRow.Caption = "btn_UpdateRow";
            btn_UpdateRow.Id = 3;
            btn_UpdateRow.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_UpdateRow.ImageOptions.SvgImage")));
            btn_UpdateRow.Name = "btn_UpdateRow";
            btn_UpdateRow.ItemClick += btn_Update_ItemClick;
            // 
            // btn_RemoveRow
            // 
            btn_RemoveRow.Caption = "btn_RemoveRow";
            btn_RemoveRow.Id = 4;
            btn_RemoveRow.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_RemoveRow.ImageOptions.SvgImage")));
            btn_RemoveRow.Name = "btn_RemoveRow";
            btn_RemoveRow.ItemClick += btn_RemoveRow_ItemClick;
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1, ribbonPageGroup2 });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(btnSave);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.ItemLinks.Add(btn_AddRow);
            ribbonPageGroup2.ItemLinks.Add(btn_UpdateRow);
            ribbonPageGroup2.ItemLinks.Add(btn_RemoveRow);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // dataLayoutControl
            // 
            dataLayoutControl.Controls.Add(groupBox1);
            dataLayoutControl.Controls.Add(chk_IsDismantle);
            dataLayoutControl.Controls.Add(splitModelSettingTypeImageComboBoxEdit);
            dataLayoutControl.Controls.Add(chkIsAfteMaterialSplitContinue);
            dataLayoutControl.Controls.Add(chkIsMaterialSplit);
            dataLayoutControl.Controls.Add(txt_ftpPassword);
            dataLayoutControl.Controls.Add(txt_ftpUsername);
            dataLayoutControl.Controls.Add(txt_ftpPath);
            dataLayoutControl.Controls.Add(chk_IsOffcutSuffix);
            dataLayoutControl.Controls.Add(chk_IsOffcutPrefix);
            dataLayoutControl.Controls.Add(txt_shimHeight);
            dataLayoutControl.Controls.Add(txt_stackMaxHeight);
            dataLayoutControl.Controls.Add(chkIsAfterOffcutSplitContinue);
            dataLayoutControl.Controls.Add(chkIsOffcutSplit);
            dataLayoutControl.Controls.Add(dg_splitSawSetting);
            dataLayoutControl.Controls.Add(txtOutputReportPath);
            dataLayoutControl.Controls.Add(ReportNameLookUpEdit);
            dataLayoutControl.Controls.Add(txtOutputSawPath);
            dataLayoutControl.Controls.Add(txtImportSawPath);
            dataLayoutControl.Controls.Add(chkIsEnableSplitSaw);
            dataLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl.Location = new System.Drawing.Point(2, 2);
            dataLayoutControl.Name = "dataLayoutControl";
            dataLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(877, 269, 958, 800);
            dataLayoutControl.Root = Root;
            dataLayoutControl.Size = new System.Drawing.Size(774, 447);
            dataLayoutControl.TabIndex = 1;
            dataLayoutControl.Text = "dataLayoutControl1";
            // 
            // chk_IsDismantle
            // 
            chk_IsDismantle.DataBindings.Add(new Binding("EditValue", bindingSource, "IsDismantle", true, DataSourceUpdateMode.OnPropertyChanged));
            chk_IsDismantle.Location = new System.Drawing.Point(715, 190);
            chk_IsDismantle.MenuManager = ribbonControl;
            chk_IsDismantle.Name = "chk_IsDismantle";
            chk_IsDismantle.Properties.Caption = "";
            chk_IsDismantle.Size = new System.Drawing.Size(49, 18);
            chk_IsDismantle.StyleController = dataLayoutControl;
            chk_IsDismantle.TabIndex = 23;
            chk_IsDismantle.CheckedChanged += chk_IsDismantle_CheckedChanged;
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(ViewModels.SplitSawSettingViewModelSettings);
            // 
            // splitModelSettingTypeImageComboBoxEdit
            // 
            splitModelSettingTypeImageComboBoxEdit.DataBindings.Add(new Binding("EditValue", bindingSource, "splitModelSettingType", true));
            splitModelSettingTypeImageComboBoxEdit.Location = new System.Drawing.Point(14, 176);
            splitModelSettingTypeImageComboBoxEdit.MenuManager = ribbonControl;
            splitModelSettingTypeImageComboBoxEdit.Name = "splitModelSettingTypeImageComboBoxEdit";
            splitModelSettingTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            splitModelSettingTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            splitModelSettingTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            splitModelSettingTypeImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("EnableAllocationPriority", Optimization.SplitSaw.ViewModels.SplitModelSettingType.EnableAllocationPriority, 0), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("EnableCapacitySharing", Optimization.SplitSaw.ViewModels.SplitModelSettingType.EnableCapacitySharing, 1) });
            splitModelSettingTypeImageComboBoxEdit.Properties.UseCtrlScroll = true;
            splitModelSettingTypeImageComboBoxEdit.Size = new System.Drawing.Size(164, 20);
            splitModelSettingTypeImageComboBoxEdit.StyleController = dataLayoutControl;
            splitModelSettingTypeImageComboBoxEdit.TabIndex = 22;
            // 
            // chkIsAfteMaterialSplitContinue
            // 
            chkIsAfteMaterialSplitContinue.DataBindings.Add(new Binding("EditValue", bindingSource, "IsAfteMaterialSplitContinue", true, DataSourceUpdateMode.OnPropertyChanged));
            chkIsAfteMaterialSplitContinue.Location = new System.Drawing.Point(715, 102);
            chkIsAfteMaterialSplitContinue.MenuManager = ribbonControl;
            chkIsAfteMaterialSplitContinue.Name = "chkIsAfteMaterialSplitContinue";
            chkIsAfteMaterialSplitContinue.Properties.Caption = "";
            chkIsAfteMaterialSplitContinue.Size = new System.Drawing.Size(49, 18);
            chkIsAfteMaterialSplitContinue.StyleController = dataLayoutControl;
            chkIsAfteMaterialSplitContinue.TabIndex = 21;
            // 
            // chkIsMaterialSplit
            // 
            chkIsMaterialSplit.DataBindings.Add(new Binding("EditValue", bindingSource, "IsMaterialSplit", true, DataSourceUpdateMode.OnPropertyChanged));
            chkIsMaterialSplit.Location = new System.Drawing.Point(715, 58);
            chkIsMaterialSplit.MenuManager = ribbonControl;
            chkIsMaterialSplit.Name = "chkIsMaterialSplit";
            chkIsMaterialSplit.Properties.Caption = "";
            chkIsMaterialSplit.Size = new System.Drawing.Size(49, 18);
            chkIsMaterialSplit.StyleController = dataLayoutControl;
            chkIsMaterialSplit.TabIndex = 20;
            chkIsMaterialSplit.CheckedChanged += chkIsMaterialSplit_CheckedChanged;
            // 
            // txt_ftpPassword
            // 
            txt_ftpPassword.DataBindings.Add(new Binding("EditValue", bindingSource, "FtpPassword", true));
            txt_ftpPassword.Location = new System.Drawing.Point(370, 94);
            txt_ftpPassword.MenuManager = ribbonControl;
            txt_ftpPassword.Name = "txt_ftpPassword";
            txt_ftpPassword.Size = new System.Drawing.Size(164, 20);
            txt_ftpPassword.StyleController = dataLayoutControl;
            txt_ftpPassword.TabIndex = 19;
            // 
            // txt_ftpUsername
            // 
            txt_ftpUsername.DataBindings.Add(new Binding("EditValue", bindingSource, "FtpUsername", true));
            txt_ftpUsername.Location = new System.Drawing.Point(370, 53);
            txt_ftpUsername.MenuManager = ribbonControl;
            txt_ftpUsername.Name = "txt_ftpUsername";
            txt_ftpUsername.Size = new System.Drawing.Size(164, 20);
            txt_ftpUsername.StyleController = dataLayoutControl;
            txt_ftpUsername.TabIndex = 18;
            // 
            // txt_ftpPath
            // 
            txt_ftpPath.DataBindings.Add(new Binding("EditValue", bindingSource, "FtpPath", true));
            txt_ftpPath.Location = new System.Drawing.Point(370, 135);
            txt_ftpPath.MenuManager = ribbonControl;
            txt_ftpPath.Name = "txt_ftpPath";
            txt_ftpPath.Size = new System.Drawing.Size(164, 20);
            txt_ftpPath.StyleController = dataLayoutControl;
            txt_ftpPath.TabIndex = 17;
            // 
            // chk_IsOffcutSuffix
            // 
            chk_IsOffcutSuffix.DataBindings.Add(new Binding("EditValue", bindingSource, "IsOffcutSuffix", true, DataSourceUpdateMode.OnPropertyChanged));
            chk_IsOffcutSuffix.Location = new System.Drawing.Point(715, 168);
            chk_IsOffcutSuffix.MenuManager = ribbonControl;
            chk_IsOffcutSuffix.Name = "chk_IsOffcutSuffix";
            chk_IsOffcutSuffix.Properties.Caption = "";
            chk_IsOffcutSuffix.Properties.CheckedChanged += chk_IsOffcutSuffix_Properties_CheckedChanged;
            chk_IsOffcutSuffix.Size = new System.Drawing.Size(49, 18);
            chk_IsOffcutSuffix.StyleController = dataLayoutControl;
            chk_IsOffcutSuffix.TabIndex = 16;
            // 
            // chk_IsOffcutPrefix
            // 
            chk_IsOffcutPrefix.DataBindings.Add(new Binding("EditValue", bindingSource, "IsOffcutPrefix", true, DataSourceUpdateMode.OnPropertyChanged));
            chk_IsOffcutPrefix.Location = new System.Drawing.Point(715, 146);
            chk_IsOffcutPrefix.MenuManager = ribbonControl;
            chk_IsOffcutPrefix.Name = "chk_IsOffcutPrefix";
            chk_IsOffcutPrefix.Properties.Caption = "";
            chk_IsOffcutPrefix.Size = new System.Drawing.Size(49, 18);
            chk_IsOffcutPrefix.StyleController = dataLayoutControl;
            chk_IsOffcutPrefix.TabIndex = 15;
            chk_IsOffcutPrefix.CheckedChanged += chk_IsOffcutPrefix_CheckedChanged;
            // 
            // txt_shimHeight
            // 
            txt_shimHeight.DataBindings.Add(new Binding("EditValue", bindingSource, "ShimHeight", true));
            txt_shimHeight.Location = new System.Drawing.Point(192, 135);
            txt_shimHeight.MenuManager = ribbonControl;
            txt_shimHeight.Name = "txt_shimHeight";
            txt_shimHeight.Size = new System.Drawing.Size(164, 20);
            txt_shimHeight.StyleController = dataLayoutControl;
            txt_shimHeight.TabIndex = 14;
            // 
            // txt_stackMaxHeight
            // 
            txt_stackMaxHeight.DataBindings.Add(new Binding("EditValue", bindingSource, "StackMaxHeight", true));
            txt_stackMaxHeight.Location = new System.Drawing.Point(14, 135);
            txt_stackMaxHeight.MenuManager = ribbonControl;
            txt_stackMaxHeight.Name = "txt_stackMaxHeight";
            txt_stackMaxHeight.Size = new System.Drawing.Size(164, 20);
            txt_stackMaxHeight.StyleController = dataLayoutControl;
            txt_stackMaxHeight.TabIndex = 13;
            // 
            // chkIsAfterOffcutSplitContinue
            // 
            chkIsAfterOffcutSplitContinue.DataBindings.Add(new Binding("EditValue", bindingSource, "IsAfterOffcutSplitContinue", true, DataSourceUpdateMode.OnPropertyChanged));
            chkIsAfterOffcutSplitContinue.Location = new System.Drawing.Point(715, 124);
            chkIsAfterOffcutSplitContinue.MenuManager = ribbonControl;
            chkIsAfterOffcutSplitContinue.Name = "chkIsAfterOffcutSplitContinue";
            chkIsAfterOffcutSplitContinue.Properties.Caption = "";
            chkIsAfterOffcutSplitContinue.Size = new System.Drawing.Size(49, 18);
            chkIsAfterOffcutSplitContinue.StyleController = dataLayoutControl;
            chkIsAfterOffcutSplitContinue.TabIndex = 12;
            // 
            // chkIsOffcutSplit
            // 
            chkIsOffcutSplit.DataBindings.Add(new Binding("EditValue", bindingSource, "IsOffcutSplit", true, DataSourceUpdateMode.OnPropertyChanged));
            chkIsOffcutSplit.Location = new System.Drawing.Point(715, 80);
            chkIsOffcutSplit.MenuManager = ribbonControl;
            chkIsOffcutSplit.Name = "chkIsOffcutSplit";
            chkIsOffcutSplit.Properties.Caption = "";
            chkIsOffcutSplit.Size = new System.Drawing.Size(49, 18);
            chkIsOffcutSplit.StyleController = dataLayoutControl;
            chkIsOffcutSplit.TabIndex = 11;
            chkIsOffcutSplit.CheckedChanged += chkIsOffcutSplit_CheckedChanged;
            // 
            // dg_splitSawSetting
            // 
            gridLevelNode1.RelationName = "Level1";
            dg_splitSawSetting.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
            dg_splitSawSetting.Location = new System.Drawing.Point(14, 36);
            dg_splitSawSetting.MainView = gv_splitSawSetting;
            dg_splitSawSetting.Name = "dg_splitSawSetting";
            dg_splitSawSetting.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemComboBox1, repositoryItemComboBox2, repositoryItemComboBox3, repositoryItemCheckEdit2, repositoryItemComboBox4 });
            dg_splitSawSetting.Size = new System.Drawing.Size(750, 182);
            dg_splitSawSetting.TabIndex = 10;
            dg_splitSawSetting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_splitSawSetting });
            // 
            // gv_splitSawSetting
            // 
            gv_splitSawSetting.GridControl = dg_splitSawSetting;
            gv_splitSawSetting.IndicatorWidth = 30;
            gv_splitSawSetting.Name = "gv_splitSawSetting";
            gv_splitSawSetting.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.EditForm;
            gv_splitSawSetting.OptionsView.ShowGroupPanel = false;
            gv_splitSawSetting.RowUpdated += gv_splitSawSetting_RowUpdated;
            gv_splitSawSetting.DataSourceChanged += gv_splitSawSetting_DataSourceChanged;
            // 
            // repositoryItemComboBox1
            // 
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemComboBox2
            // 
            repositoryItemComboBox2.AutoHeight = false;
            repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemComboBox3
            // 
            repositoryItemComboBox3.AutoHeight = false;
            repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // repositoryItemCheckEdit2
            // 
            repositoryItemCheckEdit2.AutoHeight = false;
            repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemComboBox4
            // 
            repositoryItemComboBox4.AutoHeight = false;
            repositoryItemComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            // 
            // txtOutputReportPath
            // 
            txtOutputReportPath.DataBindings.Add(new Binding("EditValue", bindingSource, "OutputReportPath", true));
            txtOutputReportPath.Location = new System.Drawing.Point(192, 53);
            txtOutputReportPath.MenuManager = ribbonControl;
            txtOutputReportPath.Name = "txtOutputReportPath";
            txtOutputReportPath.Size = new System.Drawing.Size(164, 20);
            txtOutputReportPath.StyleController = dataLayoutControl;
            txtOutputReportPath.TabIndex = 9;
            // 
            // ReportNameLookUpEdit
            // 
            ReportNameLookUpEdit.DataBindings.Add(new Binding("EditValue", bindingSource, "ReportName", true));
            ReportNameLookUpEdit.Location = new System.Drawing.Point(192, 94);
            ReportNameLookUpEdit.MenuManager = ribbonControl;
            ReportNameLookUpEdit.Name = "ReportNameLookUpEdit";
            ReportNameLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ReportNameLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ReportNameLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name") });
            ReportNameLookUpEdit.Properties.NullText = "";
            ReportNameLookUpEdit.Properties.ShowHeader = false;
            ReportNameLookUpEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            ReportNameLookUpEdit.Size = new System.Drawing.Size(164, 20);
            ReportNameLookUpEdit.StyleController = dataLayoutControl;
            ReportNameLookUpEdit.TabIndex = 8;
            // 
            // txtOutputSawPath
            // 
            txtOutputSawPath.DataBindings.Add(new Binding("EditValue", bindingSource, "OutputSawPath", true));
            txtOutputSawPath.Location = new System.Drawing.Point(14, 94);
            txtOutputSawPath.MenuManager = ribbonControl;
            txtOutputSawPath.Name = "txtOutputSawPath";
            txtOutputSawPath.Size = new System.Drawing.Size(164, 20);
            txtOutputSawPath.StyleController = dataLayoutControl;
            txtOutputSawPath.TabIndex = 7;
            // 
            // txtImportSawPath
            // 
            txtImportSawPath.DataBindings.Add(new Binding("EditValue", bindingSource, "ImportSawPath", true));
            txtImportSawPath.Location = new System.Drawing.Point(14, 53);
            txtImportSawPath.MenuManager = ribbonControl;
            txtImportSawPath.Name = "txtImportSawPath";
            txtImportSawPath.Size = new System.Drawing.Size(164, 20);
            txtImportSawPath.StyleController = dataLayoutControl;
            txtImportSawPath.TabIndex = 5;
            // 
            // chkIsEnableSplitSaw
            // 
            chkIsEnableSplitSaw.DataBindings.Add(new Binding("EditValue", bindingSource, "IsEnableSplitSaw", true));
            chkIsEnableSplitSaw.Location = new System.Drawing.Point(715, 36);
            chkIsEnableSplitSaw.MenuManager = ribbonControl;
            chkIsEnableSplitSaw.Name = "chkIsEnableSplitSaw";
            chkIsEnableSplitSaw.Properties.Caption = "";
            chkIsEnableSplitSaw.Size = new System.Drawing.Size(49, 18);
            chkIsEnableSplitSaw.StyleController = dataLayoutControl;
            chkIsEnableSplitSaw.TabIndex = 4;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { tabbedControlGroup1, layoutControlItem1 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(774, 447);
            Root.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            tabbedControlGroup1.Name = "tabbedControlGroup1";
            tabbedControlGroup1.SelectedTabPage = tabSplitSawSetting;
            tabbedControlGroup1.Size = new System.Drawing.Size(774, 228);
            tabbedControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, -2, 2, -2);
            tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { tabSplitSawSetting, tabSawParamSetting });
            tabbedControlGroup1.SelectedPageChanged += tabbedControlGroup1_SelectedPageChanged;
            // 
            // tabSplitSawSetting
            // 
            tabSplitSawSetting.CustomizationFormText = "Tab1";
            tabSplitSawSetting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lbl_ImportSawPath, lbl_stackMaxHeight, emptySpaceItem8, lbl_ftpPassword, lbl_ReportName, lbl_ftpPath, lbl_shimHeight, lbl_ftpUsername, emptySpaceItem3, emptySpaceItem4, emptySpaceItem2, lbl_IsEnableSplitSaw, lbl_IsMaterialSplit, lbl_IsOffcutPrefix, lbl_OutputReportPath, lbl_OutputSawPath, lbl_IsOffcutSuffix, lbl_IsOffcutSplit, lbl_IsAfterOffcutSplitContinue, lbl_IsAfteMaterialSplitContinue, ItemForSplitModelSettingType, lbl_IsDismantle });
            tabSplitSawSetting.Location = new System.Drawing.Point(0, 0);
            tabSplitSawSetting.Name = "tabSplitSawSetting";
            tabSplitSawSetting.Size = new System.Drawing.Size(754, 186);
            tabSplitSawSetting.Text = "Split Saw Setting";
            // 
            // lbl_ImportSawPath
            // 
            lbl_ImportSawPath.Control = txtImportSawPath;
            lbl_ImportSawPath.Location = new System.Drawing.Point(0, 0);
            lbl_ImportSawPath.Name = "lbl_ImportSawPath";
            lbl_ImportSawPath.Size = new System.Drawing.Size(168, 41);
            lbl_ImportSawPath.Text = "Import Saw Path";
            lbl_ImportSawPath.TextLocation = DevExpress.Utils.Locations.Top;
            lbl_ImportSawPath.TextSize = new System.Drawing.Size(164, 14);
            // 
            // lbl_stackMaxHeight
            // 
            lbl_stackMaxHeight.Control = txt_stackMaxHeight;
            lbl_stackMaxHeight.Location = new System.Drawing.Point(0, 82);
            lbl_stackMaxHeight.Name = "lbl_stackMaxHeight";
            lbl_stackMaxHeight.Size = new System.Drawing.Size(168, 41);
            lbl_stackMaxHeight.Text = "maxHeight";
            lbl_stackMaxHeight.TextLocation = DevExpress.Utils.Locations.Top;
            lbl_stackMaxHeight.TextSize = new System.Drawing.Size(164, 14);
            // 
            // emptySpaceItem8
            // 
            emptySpaceItem8.AllowHotTrack = false;
            emptySpaceItem8.Location = new System.Drawing.Point(346, 0);
            emptySpaceItem8.Name = "emptySpaceItem8";
            emptySpaceItem8.Size = new System.Drawing.Size(10, 186);
            emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_ftpPassword
            // 
            lbl_ftpPassword.Control = txt_ftpPassword;
            lbl_ftpPassword.Location = new System.Drawing.Point(356, 41);
            lbl_ftpPassword.Name = "lbl_ftpPassword";
            lbl_ftpPassword.Size = new System.Drawing.Size(168, 41);
            lbl_ftpPassword.Text = "ftpPassword";
            lbl_ftpPassword.TextLocation = DevExpress.Utils.Locations.Top;
            lbl_ftpPassword.TextSize = new System.Drawing.Size(164, 14);
            // 
            // lbl_ReportName
            // 
            lbl_ReportName.Control = ReportNameLookUpEdit;
            lbl_ReportName.Location = new System.Drawing.Point(178, 41);
            lbl_ReportName.Name = "lbl_ReportName";
            lbl_ReportName.Size = new System.Drawing.Size(168, 41);
            lbl_ReportName.Text = "Report Name";
            lbl_ReportName.TextLocation = DevExpress.Utils.Locations.Top;
            lbl_ReportName.TextSize = new System.Drawing.Size(164, 14);
            // 
            // lbl_ftpPath
            // 
            lbl_ftpPath.Control = txt_ftpPath;
            lbl_ftpPath.CustomizationFormText = "ftpPath";
            lbl_ftpPath.Location = new System.Drawing.Point(356, 82);
            lbl_ftpPath.Name = "lbl_ftpPath";
            lbl_ftpPath.Size = new System.Drawing.Size(168, 104);
            lbl_ftpPath.Text = "ftpPath";
            lbl_ftpPath.TextLocation = DevExpress.Utils.Locations.Top;
            lbl_ftpPath.TextSize = new System.Drawing.Size(164, 14);
            // 
            // lbl_shimHeight
            // 
            lbl_shimHeight.Control = txt_shimHeight;
            lbl_shimHeight.Location = new System.Drawing.Point(178, 82);
            lbl_shimHeight.Name = "lbl_shimHeight";
            lbl_shimHeight.Size = new System.Drawing.Size(168, 104);
            lbl_shimHeight.Text = "shimHeight";
            lbl_shimHeight.TextLocation = DevExpress.Utils.Locations.Top;
            lbl_shimHeight.TextSize = new System.Drawing.Size(164, 14);
            // 
            // lbl_ftpUsername
            // 
            lbl_ftpUsername.Control = txt_ftpUsername;
            lbl_ftpUsername.Location = new System.Drawing.Point(356, 0);
            lbl_ftpUsername.Name = "lbl_ftpUsername";
            lbl_ftpUsername.Size = new System.Drawing.Size(168, 41);
            lbl_ftpUsername.Text = "ftpUsername";
            lbl_ftpUsername.TextLocation = DevExpress.Utils.Locations.Top;
            lbl_ftpUsername.TextSize = new System.Drawing.Size(164, 14);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(168, 0);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(10, 186);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(524, 0);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(10, 186);
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(534, 176);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(220, 10);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_IsEnableSplitSaw
            // 
            lbl_IsEnableSplitSaw.Control = chkIsEnableSplitSaw;
            lbl_IsEnableSplitSaw.Location = new System.Drawing.Point(534, 0);
            lbl_IsEnableSplitSaw.Name = "lbl_IsEnableSplitSaw";
            lbl_IsEnableSplitSaw.Size = new System.Drawing.Size(220, 22);
            lbl_IsEnableSplitSaw.TextSize = new System.Drawing.Size(164, 14);
            // 
            // lbl_IsMaterialSplit
            // 
            lbl_IsMaterialSplit.Control = chkIsMaterialSplit;
            lbl_IsMaterialSplit.Location = new System.Drawing.Point(534, 22);
            lbl_IsMaterialSplit.Name = "lbl_IsMaterialSplit";
            lbl_IsMaterialSplit.Size = new System.Drawing.Size(220, 22);
            lbl_IsMaterialSplit.TextSize = new System.Drawing.Size(164, 14);
            // 
            // lbl_IsOffcutPrefix
            // 
            lbl_IsOffcutPrefix.Control = chk_IsOffcutPrefix;
            lbl_IsOffcutPrefix.Location = new System.Drawing.Point(534, 110);
            lbl_IsOffcutPrefix.Name = "lbl_IsOffcutPrefix";
            lbl_IsOffcutPrefix.Size = new System.Drawing.Size(220, 22);
            lbl_IsOffcutPrefix.TextSize = new System.Drawing.Size(164, 14);
            // 
            // lbl_OutputReportPath
            // 
            lbl_OutputReportPath.Control = txtOutputReportPath;
            lbl_OutputReportPath.Location = new System.Drawing.Point(178, 0);
            lbl_OutputReportPath.Name = "lbl_OutputReportPath";
            lbl_OutputReportPath.Size = new System.Drawing.Size(168, 41);
            lbl_OutputReportPath.Text = "Output Report Path";
            lbl_OutputReportPath.TextLocation = DevExpress.Utils.Locations.Top;
            lbl_OutputReportPath.TextSize = new System.Drawing.Size(164, 14);
            // 
            // lbl_OutputSawPath
            // 
            lbl_OutputSawPath.Control = txtOutputSawPath;
            lbl_OutputSawPath.CustomizationFormText = "Saw Split Output Path";
            lbl_OutputSawPath.Location = new System.Drawing.Point(0, 41);
            lbl_OutputSawPath.Name = "lbl_OutputSawPath";
            lbl_OutputSawPath.Size = new System.Drawing.Size(168, 41);
            lbl_OutputSawPath.Text = "Output Saw Path";
            lbl_OutputSawPath.TextLocation = DevExpress.Utils.Locations.Top;
            lbl_OutputSawPath.TextSize = new System.Drawing.Size(164, 14);
            // 
            // lbl_IsOffcutSuffix
            // 
            lbl_IsOffcutSuffix.Control = chk_IsOffcutSuffix;
            lbl_IsOffcutSuffix.Location = new System.Drawing.Point(534, 132);
            lbl_IsOffcutSuffix.Name = "lbl_IsOffcutSuffix";
            lbl_IsOffcutSuffix.Size = new System.Drawing.Size(220, 22);
            lbl_IsOffcutSuffix.TextSize = new System.Drawing.Size(164, 14);
            // 
            // lbl_IsOffcutSplit
            // 
            lbl_IsOffcutSplit.Control = chkIsOffcutSplit;
            lbl_IsOffcutSplit.Location = new System.Drawing.Point(534, 44);
            lbl_IsOffcutSplit.Name = "lbl_IsOffcutSplit";
            lbl_IsOffcutSplit.Size = new System.Drawing.Size(220, 22);
            lbl_IsOffcutSplit.TextSize = new System.Drawing.Size(164, 14);
            // 
            // lbl_IsAfterOffcutSplitContinue
            // 
            lbl_IsAfterOffcutSplitContinue.Control = chkIsAfterOffcutSplitContinue;
            lbl_IsAfterOffcutSplitContinue.Location = new System.Drawing.Point(534, 88);
            lbl_IsAfterOffcutSplitContinue.Name = "lbl_IsAfterOffcutSplitContinue";
            lbl_IsAfterOffcutSplitContinue.Size = new System.Drawing.Size(220, 22);
            lbl_IsAfterOffcutSplitContinue.TextSize = new System.Drawing.Size(164, 14);
            // 
            // lbl_IsAfteMaterialSplitContinue
            // 
            lbl_IsAfteMaterialSplitContinue.Control = chkIsAfteMaterialSplitContinue;
            lbl_IsAfteMaterialSplitContinue.Location = new System.Drawing.Point(534, 66);
            lbl_IsAfteMaterialSplitContinue.Name = "lbl_IsAfteMaterialSplitContinue";
            lbl_IsAfteMaterialSplitContinue.Size = new System.Drawing.Size(220, 22);
            lbl_IsAfteMaterialSplitContinue.TextSize = new System.Drawing.Size(164, 14);
            // 
            // ItemForSplitModelSettingType
            // 
            ItemForSplitModelSettingType.Control = splitModelSettingTypeImageComboBoxEdit;
            ItemForSplitModelSettingType.Location = new System.Drawing.Point(0, 123);
            ItemForSplitModelSettingType.Name = "ItemForSplitModelSettingType";
            ItemForSplitModelSettingType.Size = new System.Drawing.Size(168, 63);
            ItemForSplitModelSettingType.Text = "Split Model";
            ItemForSplitModelSettingType.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForSplitModelSettingType.TextSize = new System.Drawing.Size(164, 14);
            // 
            // lbl_IsDismantle
            // 
            lbl_IsDismantle.Control = chk_IsDismantle;
            lbl_IsDismantle.Location = new System.Drawing.Point(534, 154);
            lbl_IsDismantle.Name = "lbl_IsDismantle";
            lbl_IsDismantle.Size = new System.Drawing.Size(220, 22);
            lbl_IsDismantle.TextSize = new System.Drawing.Size(164, 14);
            // 
            // tabSawParamSetting
            // 
            tabSawParamSetting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2 });
            tabSawParamSetting.Location = new System.Drawing.Point(0, 0);
            tabSawParamSetting.Name = "tabSawParamSetting";
            tabSawParamSetting.Size = new System.Drawing.Size(754, 186);
            tabSawParamSetting.Text = "Saw Param Setting";
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = dg_splitSawSetting;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(754, 186);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(dataLayoutControl);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 31);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(778, 451);
            panelControl1.TabIndex = 2;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(gridControl1);
            groupBox1.Location = new System.Drawing.Point(2, 230);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(770, 215);
            groupBox1.TabIndex = 34;
            groupBox1.TabStop = false;
            groupBox1.Text = "堆垛材料排序";
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(3, 18);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(764, 194);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { Seq, ColName, Desc, SortModel });
            gridView1.DetailHeight = 408;
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // Seq
            // 
            Seq.Caption = "优先级";
            Seq.FieldName = "Seq";
            Seq.MinWidth = 23;
            Seq.Name = "Seq";
            Seq.Visible = true;
            Seq.VisibleIndex = 0;
            Seq.Width = 87;
            // 
            // ColName
            // 
            ColName.Caption = "列名";
            ColName.FieldName = "ColName";
            ColName.MinWidth = 23;
            ColName.Name = "ColName";
            ColName.Visible = true;
            ColName.VisibleIndex = 1;
            ColName.Width = 87;
            // 
            // Desc
            // 
            Desc.Caption = "说明";
            Desc.FieldName = "Desc";
            Desc.MinWidth = 23;
            Desc.Name = "Desc";
            Desc.Visible = true;
            Desc.VisibleIndex = 2;
            Desc.Width = 87;
            // 
            // SortModel
            // 
            SortModel.Caption = "排序";
            SortModel.FieldName = "SortModel";
            SortModel.MinWidth = 23;
            SortModel.Name = "SortModel";
            SortModel.Visible = true;
            SortModel.VisibleIndex = 3;
            SortModel.Width = 87;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = groupBox1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 228);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(774, 219);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // SplitSawSettingView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panelControl1);
            Controls.Add(ribbonControl);
            Name = "SplitSawSettingView";
            Size = new System.Drawing.Size(778, 482);
            ((System.ComponentModel.ISupportInitialize)(ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl)).EndInit();
            dataLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(chk_IsDismantle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitModelSettingTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkIsAfteMaterialSplitContinue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkIsMaterialSplit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_ftpPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_ftpUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_ftpPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chk_IsOffcutSuffix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chk_IsOffcutPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_shimHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_stackMaxHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkIsAfterOffcutSplitContinue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkIsOffcutSplit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dg_splitSawSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gv_splitSawSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtOutputReportPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ReportNameLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtOutputSawPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtImportSawPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkIsEnableSplitSaw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabSplitSawSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_ImportSawPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_stackMaxHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_ftpPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_ReportName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_ftpPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_shimHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_ftpUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_IsEnableSplitSaw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_IsMaterialSplit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_IsOffcutPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_OutputReportPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_OutputSawPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_IsOffcutSuffix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_IsOffcutSplit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_IsAfterOffcutSplitContinue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_IsAfteMaterialSplitContinue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForSplitModelSettingType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_IsDismantle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabSawParamSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)behaviorManager1).EndInit();
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        #region 界面绑定

        public DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        public DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        public DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl;
        public DevExpress.XtraLayout.LayoutControlGroup Root;
        public DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.TextEdit txtOutputReportPath;
        public DevExpress.XtraEditors.LookUpEdit ReportNameLookUpEdit;
        public DevExpress.XtraEditors.TextEdit txtOutputSawPath;
        public DevExpress.XtraEditors.TextEdit txtImportSawPath;
        public DevExpress.XtraEditors.CheckEdit chkIsEnableSplitSaw;
        public DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        public DevExpress.XtraLayout.LayoutControlGroup tabSplitSawSetting;
        public DevExpress.XtraLayout.LayoutControlItem lbl_IsEnableSplitSaw;
        public DevExpress.XtraLayout.LayoutControlItem lbl_ImportSawPath;
        public DevExpress.XtraLayout.LayoutControlItem lbl_OutputSawPath;
        public DevExpress.XtraLayout.LayoutControlItem lbl_ReportName;
        public DevExpress.XtraLayout.LayoutControlItem lbl_OutputReportPath;
        public BindingSource bindingSource;
        public DevExpress.XtraBars.BarButtonItem btnSave;
        public DevExpress.XtraLayout.LayoutControlGroup tabSawParamSetting;
        protected DevExpress.XtraGrid.GridControl dg_splitSawSetting;
        protected DevExpress.XtraGrid.Views.Grid.GridView gv_splitSawSetting;
        protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        protected DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        public DevExpress.XtraBars.BarButtonItem btn_AddRow;
        public DevExpress.XtraBars.BarButtonItem btn_UpdateRow;
        public DevExpress.XtraBars.BarButtonItem btn_RemoveRow;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        public DevExpress.XtraEditors.CheckEdit chkIsAfterOffcutSplitContinue;
        public DevExpress.XtraEditors.CheckEdit chkIsOffcutSplit;
        public DevExpress.XtraLayout.LayoutControlItem lbl_IsOffcutSplit;
        public DevExpress.XtraLayout.LayoutControlItem lbl_IsAfterOffcutSplitContinue;
        public DevExpress.XtraEditors.CheckEdit chk_IsOffcutSuffix;
        public DevExpress.XtraEditors.CheckEdit chk_IsOffcutPrefix;
        public DevExpress.XtraEditors.TextEdit txt_shimHeight;
        public DevExpress.XtraEditors.TextEdit txt_stackMaxHeight;
        public DevExpress.XtraLayout.LayoutControlItem lbl_stackMaxHeight;
        public DevExpress.XtraLayout.LayoutControlItem lbl_shimHeight;
        public DevExpress.XtraLayout.LayoutControlItem lbl_IsOffcutPrefix;
        public DevExpress.XtraLayout.LayoutControlItem lbl_IsOffcutSuffix;
        public DevExpress.XtraEditors.TextEdit txt_ftpPassword;
        public DevExpress.XtraEditors.TextEdit txt_ftpUsername;
        public DevExpress.XtraEditors.TextEdit txt_ftpPath;
        public DevExpress.XtraLayout.LayoutControlItem lbl_ftpPath;
        public DevExpress.XtraLayout.LayoutControlItem lbl_ftpUsername;
        public DevExpress.XtraLayout.LayoutControlItem lbl_ftpPassword;
        public DevExpress.XtraEditors.CheckEdit chkIsAfteMaterialSplitContinue;
        public DevExpress.XtraEditors.CheckEdit chkIsMaterialSplit;
        public DevExpress.XtraLayout.LayoutControlItem lbl_IsAfteMaterialSplitContinue;
        public DevExpress.XtraLayout.LayoutControlItem lbl_IsMaterialSplit;
        public DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        public DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        public DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        public DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        public DevExpress.XtraEditors.ImageComboBoxEdit splitModelSettingTypeImageComboBoxEdit;
        public DevExpress.XtraLayout.LayoutControlItem ItemForSplitModelSettingType;
        public DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        public DevExpress.XtraEditors.CheckEdit chk_IsDismantle;
        public DevExpress.XtraLayout.LayoutControlItem lbl_IsDismantle;

        public System.Windows.Forms.GroupBox groupBox1;
        public DevExpress.XtraGrid.GridControl gridControl1;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraGrid.Columns.GridColumn Seq;
        public DevExpress.XtraGrid.Columns.GridColumn ColName;
        public DevExpress.XtraGrid.Columns.GridColumn Desc;
        public DevExpress.XtraGrid.Columns.GridColumn SortModel;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        #endregion


    }

}
