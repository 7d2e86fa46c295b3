namespace Fentavan.iShare.Client.Forms.Optimization.CsvMultitaskOptimizations
{
    partial class CsvMultitaskOptimizationsView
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
            DevExpress.XtraGrid.Columns.GridColumn ConfirmType;
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleDataUpdate formatConditionRuleDataUpdate1 = new DevExpress.XtraEditors.FormatConditionRuleDataUpdate();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CsvMultitaskOptimizationsView));
            UpdateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            PartCount = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            PlanNo = new DevExpress.XtraGrid.Columns.GridColumn();
            FileName = new DevExpress.XtraGrid.Columns.GridColumn();
            PartMaterialCount = new DevExpress.XtraGrid.Columns.GridColumn();
            PartAreaCount = new DevExpress.XtraGrid.Columns.GridColumn();
            IsUrgent = new DevExpress.XtraGrid.Columns.GridColumn();
            IsReject = new DevExpress.XtraGrid.Columns.GridColumn();
            IsConfirm = new DevExpress.XtraGrid.Columns.GridColumn();
            OptimizeState = new DevExpress.XtraGrid.Columns.GridColumn();
            StartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            ErrorMsg = new DevExpress.XtraGrid.Columns.GridColumn();
            IpAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            gridControl = new DevExpress.XtraGrid.GridControl();
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnAdd = new DevExpress.XtraBars.BarButtonItem();
            barEdit = new DevExpress.XtraBars.BarButtonItem();
            btnDel = new DevExpress.XtraBars.BarButtonItem();
            btnReload = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            btnRuleDetailAddSub = new DevExpress.XtraBars.BarButtonItem();
            barSubmit = new DevExpress.XtraBars.BarButtonItem();
            barSave = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemSendTask = new DevExpress.XtraBars.BarButtonItem();
            barStopTask = new DevExpress.XtraBars.BarButtonItem();
            barLayout = new DevExpress.XtraBars.BarButtonItem();
            barSettingIsUrgent = new DevExpress.XtraBars.BarButtonItem();
            barReject = new DevExpress.XtraBars.BarButtonItem();
            barReset = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnAddNew = new DevExpress.XtraBars.BarButtonItem();
            btnEdit = new DevExpress.XtraBars.BarButtonItem();
            btnDelete = new DevExpress.XtraBars.BarButtonItem();
            btnReloadDetail = new DevExpress.XtraBars.BarButtonItem();
            btnAddMR = new DevExpress.XtraBars.BarButtonItem();
            btnDeleteMR = new DevExpress.XtraBars.BarButtonItem();
            btnAddChild = new DevExpress.XtraBars.BarButtonItem();
            btnLayout = new DevExpress.XtraBars.BarButtonItem();
            btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            barBack = new DevExpress.XtraBars.BarButtonItem();
            btnShow = new DevExpress.XtraBars.BarButtonItem();
            btnSubmit = new DevExpress.XtraBars.BarButtonItem();
            barConfirm = new DevExpress.XtraBars.BarButtonItem();
            barDownloadSaw = new DevExpress.XtraBars.BarButtonItem();
            barExportBoard = new DevExpress.XtraBars.BarButtonItem();
            barExportOffcut = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            timer = new System.Windows.Forms.Timer(components);
            ConfirmType = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl1)).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            SuspendLayout();
            // 
            // ConfirmType
            // 
            ConfirmType.Caption = "ConfirmType";
            ConfirmType.FieldName = "ConfirmType";
            ConfirmType.Name = "ConfirmType";
            ConfirmType.Visible = true;
            ConfirmType.VisibleIndex = 10;
            // 
            // UpdateTime
            // 
            UpdateTime.Caption = "UpdateTime";
            UpdateTime.FieldName = "UpdateTime";
            UpdateTime.Name = "UpdateTime";
            UpdateTime.Visible = true;
            UpdateTime.VisibleIndex = 1;
            // 
            // PartCount
            // 
            PartCount.Caption = "PartCount";
            PartCount.FieldName = "PartCount";
            PartCount.Name = "PartCount";
            PartCount.Visible = true;
            PartCount.VisibleIndex = 4;
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { PlanNo, FileName, PartCount, PartMaterialCount, PartAreaCount, IsUrgent, IsReject, IsConfirm, ConfirmType, OptimizeState, StartTime, UpdateTime, ErrorMsg, IpAddress });
            gridFormatRule1.Column = UpdateTime;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleDataUpdate1.HighlightTime = 500;
            formatConditionRuleDataUpdate1.PredefinedName = "Green Fill";
            gridFormatRule1.Rule = formatConditionRuleDataUpdate1;
            gridView.FormatRules.Add(gridFormatRule1);
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.RowClick += gridView_RowClick;
            gridView.RowCellStyle += gridView_RowCellStyle;
            gridView.FocusedRowChanged += gridView_FocusedRowChanged;
            gridView.CustomColumnDisplayText += gridView_CustomColumnDisplayText;
            // 
            // PlanNo
            // 
            PlanNo.Caption = "PlanNo";
            PlanNo.FieldName = "PlanNo";
            PlanNo.Name = "PlanNo";
            PlanNo.Visible = true;
            PlanNo.VisibleIndex = 2;
            // 
            // FileName
            // 
            FileName.Caption = "FileName";
            FileName.FieldName = "FileName";
            FileName.Name = "FileName";
            FileName.Visible = true;
            FileName.VisibleIndex = 3;
            // 
            // PartMaterialCount
            // 
            PartMaterialCount.Caption = "PartMaterialCount";
            PartMaterialCount.FieldName = "PartMaterialCount";
            PartMaterialCount.Name = "PartMaterialCount";
            PartMaterialCount.Visible = true;
            PartMaterialCount.VisibleIndex = 5;
            // 
            // PartAreaCount
            // 
            PartAreaCount.Caption = "PartAreaCount";
            PartAreaCount.FieldName = "PartAreaCount";
            PartAreaCount.Name = "PartAreaCount";
            PartAreaCount.Visible = true;
            PartAreaCount.VisibleIndex = 6;
            // 
            // IsUrgent
            // 
            IsUrgent.Caption = "IsUrgent";
            IsUrgent.FieldName = "IsUrgent";
            IsUrgent.Name = "IsUrgent";
            IsUrgent.Visible = true;
            IsUrgent.VisibleIndex = 7;
            // 
            // IsReject
            // 
            IsReject.Caption = "IsReject";
            IsReject.FieldName = "IsReject";
            IsReject.Name = "IsReject";
            IsReject.Visible = true;
            IsReject.VisibleIndex = 8;
            // 
            // IsConfirm
            // 
            IsConfirm.Caption = "IsConfirm";
            IsConfirm.FieldName = "IsConfirm";
            IsConfirm.Name = "IsConfirm";
            IsConfirm.Visible = true;
            IsConfirm.VisibleIndex = 9;
            // 
            // OptimizeState
            // 
            OptimizeState.Caption = "OptimizeState";
            OptimizeState.FieldName = "OptimizeState";
            OptimizeState.Name = "OptimizeState";
            OptimizeState.Visible = true;
            OptimizeState.VisibleIndex = 11;
            // 
            // StartTime
            // 
            StartTime.Caption = "StartTime";
            StartTime.FieldName = "StartTime";
            StartTime.Name = "StartTime";
            StartTime.Visible = true;
            StartTime.VisibleIndex = 12;
            // 
            // ErrorMsg
            // 
            ErrorMsg.Caption = "ErrorMsg";
            ErrorMsg.FieldName = "ErrorMsg";
            ErrorMsg.Name = "ErrorMsg";
            ErrorMsg.Visible = true;
            ErrorMsg.VisibleIndex = 13;
            // 
            // IpAddress
            // 
            IpAddress.Caption = "IpAddress";
            IpAddress.FieldName = "IpAddress";
            IpAddress.Name = "IpAddress";
            IpAddress.Visible = true;
            IpAddress.VisibleIndex = 14;
            // 
            // gridControl
            // 
            gridControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gridControl.Location = new System.Drawing.Point(2, 29);
            gridControl.MainView = gridView;
            gridControl.MenuManager = ribbonControl1;
            gridControl.Name = "gridControl";
            gridControl.Size = new System.Drawing.Size(1228, 372);
            gridControl.TabIndex = 1;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            gridControl.DataSourceChanged += gridControl_DataSourceChanged;
            // 
            // ribbonControl1
            // 
            ribbonControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.Dock = System.Windows.Forms.DockStyle.None;
            // 
            // 
            // 
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl1.ExpandCollapseItem, ribbonControl1.SearchEditItem, btnAdd, barEdit, btnDel, btnReload, barButtonItem6, barButtonItem7, barButtonItem8, barButtonItem9, barButtonItem2, barButtonItem3, btnRuleDetailAddSub, barSubmit, barSave, barButtonItemSendTask, barStopTask, barLayout, barSettingIsUrgent, barReject, barReset });
            ribbonControl1.Location = new System.Drawing.Point(2, 2);
            ribbonControl1.MaxItemId = 24;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            ribbonControl1.Size = new System.Drawing.Size(1536, 31);
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAdd
            // 
            btnAdd.Caption = "Add";
            btnAdd.Id = 1;
            btnAdd.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAdd.ImageOptions.SvgImage");
            btnAdd.Name = "btnAdd";
            btnAdd.ItemClick += btnAdd_ItemClick;
            // 
            // barEdit
            // 
            barEdit.Caption = "Edit";
            barEdit.Id = 2;
            barEdit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barEdit.ImageOptions.SvgImage");
            barEdit.Name = "barEdit";
            barEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnDel
            // 
            btnDel.Caption = "Delete";
            btnDel.Id = 3;
            btnDel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDel.ImageOptions.SvgImage");
            btnDel.Name = "btnDel";
            btnDel.ItemClick += btnDel_ItemClick;
            // 
            // btnReload
            // 
            btnReload.Caption = "Reload";
            btnReload.Id = 4;
            btnReload.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnReload.ImageOptions.SvgImage");
            btnReload.Name = "btnReload";
            btnReload.ItemClick += btnReload_ItemClick;
            // 
            // barButtonItem6
            // 
            barButtonItem6.Caption = "AddMR";
            barButtonItem6.Id = 5;
            barButtonItem6.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem6.ImageOptions.SvgImage");
            barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem7
            // 
            barButtonItem7.Caption = "DeleteMR";
            barButtonItem7.Id = 6;
            barButtonItem7.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem7.ImageOptions.SvgImage");
            barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            barButtonItem8.Caption = "Add";
            barButtonItem8.Id = 7;
            barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            barButtonItem9.Caption = "AddChild";
            barButtonItem9.Id = 8;
            barButtonItem9.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem9.ImageOptions.Image");
            barButtonItem9.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem9.ImageOptions.LargeImage");
            barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem2
            // 
            barButtonItem2.Caption = "barButtonItem2";
            barButtonItem2.Id = 9;
            barButtonItem2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem2.ImageOptions.Image");
            barButtonItem2.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem2.ImageOptions.LargeImage");
            barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            barButtonItem3.Caption = "barButtonItem3";
            barButtonItem3.Id = 10;
            barButtonItem3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem3.ImageOptions.Image");
            barButtonItem3.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem3.ImageOptions.LargeImage");
            barButtonItem3.Name = "barButtonItem3";
            // 
            // btnRuleDetailAddSub
            // 
            btnRuleDetailAddSub.Caption = "AddSub";
            btnRuleDetailAddSub.Id = 11;
            btnRuleDetailAddSub.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnRuleDetailAddSub.ImageOptions.Image");
            btnRuleDetailAddSub.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnRuleDetailAddSub.ImageOptions.LargeImage");
            btnRuleDetailAddSub.Name = "btnRuleDetailAddSub";
            // 
            // barSubmit
            // 
            barSubmit.Caption = "Submit";
            barSubmit.Id = 12;
            barSubmit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barSubmit.ImageOptions.SvgImage");
            barSubmit.Name = "barSubmit";
            // 
            // barSave
            // 
            barSave.Caption = "Save";
            barSave.Id = 13;
            barSave.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barSave.ImageOptions.SvgImage");
            barSave.Name = "barSave";
            // 
            // barButtonItemSendTask
            // 
            barButtonItemSendTask.Caption = "SendTask";
            barButtonItemSendTask.Id = 15;
            barButtonItemSendTask.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemSendTask.ImageOptions.SvgImage");
            barButtonItemSendTask.Name = "barButtonItemSendTask";
            barButtonItemSendTask.ItemClick += barButtonItemSendTask_ItemClick;
            // 
            // barStopTask
            // 
            barStopTask.Caption = "StopTask";
            barStopTask.Id = 16;
            barStopTask.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barStopTask.ImageOptions.SvgImage");
            barStopTask.Name = "barStopTask";
            barStopTask.ItemClick += barStopTask_ItemClick;
            // 
            // barLayout
            // 
            barLayout.Caption = "Layout";
            barLayout.Id = 17;
            barLayout.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barLayout.ImageOptions.SvgImage");
            barLayout.Name = "barLayout";
            barLayout.ItemClick += barLayout_ItemClick;
            // 
            // barSettingIsUrgent
            // 
            barSettingIsUrgent.Caption = "SettingIsUrgent";
            barSettingIsUrgent.Id = 18;
            barSettingIsUrgent.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barSettingIsUrgent.ImageOptions.SvgImage");
            barSettingIsUrgent.Name = "barSettingIsUrgent";
            barSettingIsUrgent.ItemClick += barSettingIsUrgent_ItemClick;
            // 
            // barReject
            // 
            barReject.Caption = "Reject";
            barReject.Id = 22;
            barReject.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barReject.ImageOptions.SvgImage");
            barReject.Name = "barReject";
            barReject.ItemClick += barReject_ItemClick;
            // 
            // barReset
            // 
            barReset.Caption = "Reset";
            barReset.Id = 23;
            barReset.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barReset.ImageOptions.SvgImage");
            barReset.Name = "barReset";
            barReset.ItemClick += barReset_ItemClick;
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1 });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "OrderImport";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(btnAdd);
            ribbonPageGroup1.ItemLinks.Add(btnDel);
            ribbonPageGroup1.ItemLinks.Add(btnReload);
            ribbonPageGroup1.ItemLinks.Add(barButtonItemSendTask);
            ribbonPageGroup1.ItemLinks.Add(barStopTask);
            ribbonPageGroup1.ItemLinks.Add(barSettingIsUrgent);
            ribbonPageGroup1.ItemLinks.Add(barReject);
            ribbonPageGroup1.ItemLinks.Add(barLayout);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(panelControl2);
            dataLayoutControl1.Controls.Add(panelControl1);
            dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new System.Drawing.Size(1236, 736);
            dataLayoutControl1.TabIndex = 1;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // panelControl2
            // 
            panelControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panelControl2.Controls.Add(gridControl);
            panelControl2.Controls.Add(ribbonControl1);
            panelControl2.Location = new System.Drawing.Point(2, 2);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(1232, 401);
            panelControl2.TabIndex = 8;
            // 
            // panelControl1
            // 
            panelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panelControl1.Controls.Add(gridControl2);
            panelControl1.Controls.Add(ribbonControl2);
            panelControl1.Location = new System.Drawing.Point(2, 407);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(1232, 327);
            panelControl1.TabIndex = 7;
            // 
            // gridControl2
            // 
            gridControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gridControl2.Location = new System.Drawing.Point(0, 31);
            gridControl2.MainView = gridView2;
            gridControl2.MenuManager = ribbonControl1;
            gridControl2.Name = "gridControl2";
            gridControl2.Size = new System.Drawing.Size(1230, 298);
            gridControl2.TabIndex = 4;
            gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView2 });
            gridControl2.DataSourceChanged += gridControl2_DataSourceChanged;
            // 
            // gridView2
            // 
            gridView2.GridControl = gridControl2;
            gridView2.Name = "gridView2";
            gridView2.OptionsView.ShowGroupPanel = false;
            gridView2.RowCellStyle += gridView2_RowCellStyle;
            gridView2.CustomColumnDisplayText += gridView2_CustomColumnDisplayText;
            gridView2.Click += gridView2_Click;
            // 
            // ribbonControl2
            // 
            ribbonControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl2.Dock = System.Windows.Forms.DockStyle.None;
            // 
            // 
            // 
            ribbonControl2.ExpandCollapseItem.Id = 0;
            ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl2.ExpandCollapseItem, ribbonControl2.SearchEditItem, btnAddNew, btnEdit, btnDelete, btnReloadDetail, btnAddMR, btnDeleteMR, btnAddChild, btnLayout, btnLayoutRestore, barBack, btnShow, btnSubmit, barConfirm, barDownloadSaw, barExportBoard, barExportOffcut });
            ribbonControl2.Location = new System.Drawing.Point(2, 2);
            ribbonControl2.MaxItemId = 20;
            ribbonControl2.Name = "ribbonControl2";
            ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage2 });
            ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            ribbonControl2.Size = new System.Drawing.Size(1228, 31);
            ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAddNew
            // 
            btnAddNew.Caption = "Add";
            btnAddNew.Id = 1;
            btnAddNew.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAddNew.ImageOptions.SvgImage");
            btnAddNew.Name = "btnAddNew";
            // 
            // btnEdit
            // 
            btnEdit.Caption = "Edit";
            btnEdit.Id = 2;
            btnEdit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnEdit.ImageOptions.SvgImage");
            btnEdit.Name = "btnEdit";
            // 
            // btnDelete
            // 
            btnDelete.Caption = "Delete";
            btnDelete.Id = 3;
            btnDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDelete.ImageOptions.SvgImage");
            btnDelete.Name = "btnDelete";
            // 
            // btnReloadDetail
            // 
            btnReloadDetail.Caption = "Reload";
            btnReloadDetail.Id = 4;
            btnReloadDetail.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnReloadDetail.ImageOptions.SvgImage");
            btnReloadDetail.Name = "btnReloadDetail";
            // 
            // btnAddMR
            // 
            btnAddMR.Caption = "AddMR";
            btnAddMR.Id = 5;
            btnAddMR.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAddMR.ImageOptions.SvgImage");
            btnAddMR.Name = "btnAddMR";
            // 
            // btnDeleteMR
            // 
            btnDeleteMR.Caption = "DeleteMR";
            btnDeleteMR.Id = 6;
            btnDeleteMR.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDeleteMR.ImageOptions.SvgImage");
            btnDeleteMR.Name = "btnDeleteMR";
            // 
            // btnAddChild
            // 
            btnAddChild.Caption = "AddChild";
            btnAddChild.Id = 8;
            btnAddChild.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnAddChild.ImageOptions.Image");
            btnAddChild.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnAddChild.ImageOptions.LargeImage");
            btnAddChild.Name = "btnAddChild";
            // 
            // btnLayout
            // 
            btnLayout.Caption = "Layout";
            btnLayout.Id = 9;
            btnLayout.ImageOptions.Image = Fentavan.iShare.Client.Properties.Resources.tablelayout_32x32;
            btnLayout.Name = "btnLayout";
            // 
            // btnLayoutRestore
            // 
            btnLayoutRestore.Caption = "LayoutRestore";
            btnLayoutRestore.Id = 10;
            btnLayoutRestore.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage");
            btnLayoutRestore.Name = "btnLayoutRestore";
            // 
            // barBack
            // 
            barBack.Caption = "Back";
            barBack.Id = 11;
            barBack.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barBack.ImageOptions.SvgImage");
            barBack.Name = "barBack";
            // 
            // btnShow
            // 
            btnShow.Caption = "Show";
            btnShow.Id = 12;
            btnShow.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnShow.ImageOptions.SvgImage");
            btnShow.Name = "btnShow";
            btnShow.ItemClick += btnShow_ItemClick;
            // 
            // btnSubmit
            // 
            btnSubmit.Caption = "Submit";
            btnSubmit.Id = 13;
            btnSubmit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSubmit.ImageOptions.SvgImage");
            btnSubmit.Name = "btnSubmit";
            // 
            // barConfirm
            // 
            barConfirm.Caption = "Confirm";
            barConfirm.Id = 16;
            barConfirm.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barConfirm.ImageOptions.SvgImage");
            barConfirm.Name = "barConfirm";
            barConfirm.ItemClick += barConfirm_ItemClick;
            // 
            // barDownloadSaw
            // 
            barDownloadSaw.Caption = "DownloadSaw";
            barDownloadSaw.Id = 17;
            barDownloadSaw.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barDownloadSaw.ImageOptions.SvgImage");
            barDownloadSaw.Name = "barDownloadSaw";
            barDownloadSaw.ItemClick += barDownloadSaw_ItemClick;
            // 
            // barExportBoard
            // 
            barExportBoard.Caption = "ExportBoard";
            barExportBoard.Id = 18;
            barExportBoard.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barExportBoard.ImageOptions.SvgImage");
            barExportBoard.Name = "barExportBoard";
            barExportBoard.ItemClick += barExportBoard_ItemClick;
            // 
            // barExportOffcut
            // 
            barExportOffcut.Caption = "ExportOffcut";
            barExportOffcut.Id = 19;
            barExportOffcut.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barExportOffcut.ImageOptions.SvgImage");
            barExportOffcut.Name = "barExportOffcut";
            barExportOffcut.ItemClick += barExportOffcut_ItemClick;
            // 
            // ribbonPage2
            // 
            ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup9 });
            ribbonPage2.Name = "ribbonPage2";
            ribbonPage2.Text = "OrderImport";
            // 
            // ribbonPageGroup9
            // 
            ribbonPageGroup9.ItemLinks.Add(btnShow);
            ribbonPageGroup9.ItemLinks.Add(barConfirm);
            ribbonPageGroup9.ItemLinks.Add(barExportBoard);
            ribbonPageGroup9.ItemLinks.Add(barExportOffcut);
            ribbonPageGroup9.Name = "ribbonPageGroup9";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(1236, 736);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = panelControl2;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(1236, 405);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = panelControl1;
            layoutControlItem2.Location = new System.Drawing.Point(0, 405);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(1236, 331);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // CsvMultitaskOptimizationsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(dataLayoutControl1);
            Name = "CsvMultitaskOptimizationsView";
            Size = new System.Drawing.Size(1236, 736);
            ((System.ComponentModel.ISupportInitialize)(gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl1)).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem barEdit;
        private DevExpress.XtraBars.BarButtonItem btnDel;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem btnRuleDetailAddSub;
        private DevExpress.XtraBars.BarButtonItem barSubmit;
        private DevExpress.XtraBars.BarButtonItem barSave;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem btnAddNew;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnReloadDetail;
        private DevExpress.XtraBars.BarButtonItem btnAddMR;
        private DevExpress.XtraBars.BarButtonItem btnDeleteMR;
        private DevExpress.XtraBars.BarButtonItem btnAddChild;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarButtonItem barBack;
        private DevExpress.XtraBars.BarButtonItem btnSubmit;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        public DevExpress.XtraBars.BarButtonItem btnShow;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSendTask;
        private System.Windows.Forms.Timer timer;
        #region 字段
        /// <summary>
        /// 更新时间
        /// </summary>
        public DevExpress.XtraGrid.Columns.GridColumn UpdateTime;

        private DevExpress.XtraGrid.Columns.GridColumn PlanNo;

        private DevExpress.XtraGrid.Columns.GridColumn FileName;

        private DevExpress.XtraGrid.Columns.GridColumn PartCount;

        private DevExpress.XtraGrid.Columns.GridColumn PartMaterialCount;

        private DevExpress.XtraGrid.Columns.GridColumn PartAreaCount;

        private DevExpress.XtraGrid.Columns.GridColumn IsUrgent;

        private DevExpress.XtraGrid.Columns.GridColumn IsReject;

        private DevExpress.XtraGrid.Columns.GridColumn IsConfirm;

        private DevExpress.XtraGrid.Columns.GridColumn OptimizeState;

        private DevExpress.XtraGrid.Columns.GridColumn StartTime;

        private DevExpress.XtraGrid.Columns.GridColumn ErrorMsg;

        private DevExpress.XtraGrid.Columns.GridColumn IpAddress;
        #endregion
        private DevExpress.XtraBars.BarButtonItem barStopTask;

        private System.Threading.ManualResetEvent _resetEvent = new System.Threading.ManualResetEvent(true);

        private System.Threading.ManualResetEvent _resetOptimizeQueueEvent = new System.Threading.ManualResetEvent(true);
        private DevExpress.XtraBars.BarButtonItem barLayout;
        private DevExpress.XtraBars.BarButtonItem barSettingIsUrgent;
        private DevExpress.XtraBars.BarButtonItem barReject;
        private DevExpress.XtraBars.BarButtonItem barConfirm;
        private DevExpress.XtraBars.BarButtonItem barDownloadSaw;
        private DevExpress.XtraBars.BarButtonItem barExportBoard;
        private DevExpress.XtraBars.BarButtonItem barExportOffcut;
        private DevExpress.XtraBars.BarButtonItem barReset;

        private System.Collections.Generic.List<Fentavan.Optimization.CsvMultitaskOptimizations.CsvMultitaskOptimizationDto> csvMultitaskOptimizationDtos=new System.Collections.Generic.List<Fentavan.Optimization.CsvMultitaskOptimizations.CsvMultitaskOptimizationDto>();
        private readonly string _jobName = "CSVTaskoptimizeQuartz";
        private readonly string _jobGroup = "CSVTaskquartzGroup";
    }
}
