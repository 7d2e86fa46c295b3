namespace Fentavan.iShare.Client.Forms.Optimization.BoardOffcutOutStorage
{
    partial class BoardOffcutOutStorageView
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
            this.components = new System.ComponentModel.Container();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnOutStorage = new DevExpress.XtraBars.BarButtonItem();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelQuery = new DevExpress.XtraEditors.PanelControl();
            this.lblBoardsCode = new DevExpress.XtraEditors.LabelControl();
            this.txtBoardsCode = new DevExpress.XtraEditors.TextEdit();
            this.lblBoardsMaterialCode = new DevExpress.XtraEditors.LabelControl();
            this.txtBoardsMaterialCode = new DevExpress.XtraEditors.TextEdit();
            this.lblBinCode = new DevExpress.XtraEditors.LabelControl();
            this.txtBinCode = new DevExpress.XtraEditors.TextEdit();
            this.lblPlanNo = new DevExpress.XtraEditors.LabelControl();
            this.txtPlanNo = new DevExpress.XtraEditors.TextEdit();
            this.lblUsePlanNo = new DevExpress.XtraEditors.LabelControl();
            this.txtUsePlanNo = new DevExpress.XtraEditors.TextEdit();
            this.lblFCode = new DevExpress.XtraEditors.LabelControl();
            this.txtFCode = new DevExpress.XtraEditors.TextEdit();
            this.lblBoardsLengthMin = new DevExpress.XtraEditors.LabelControl();
            this.txtBoardsLengthMin = new DevExpress.XtraEditors.TextEdit();
            this.lblBoardsLengthMax = new DevExpress.XtraEditors.LabelControl();
            this.txtBoardsLengthMax = new DevExpress.XtraEditors.TextEdit();
            this.lblBoardsWidthMin = new DevExpress.XtraEditors.LabelControl();
            this.txtBoardsWidthMin = new DevExpress.XtraEditors.TextEdit();
            this.lblBoardsWidthMax = new DevExpress.XtraEditors.LabelControl();
            this.txtBoardsWidthMax = new DevExpress.XtraEditors.TextEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.btnOutStorage,
            this.btnReload});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 3;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl.Size = new System.Drawing.Size(884, 31);
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnOutStorage
            // 
            this.btnOutStorage.Caption = "OutStorage";
            this.btnOutStorage.Id = 1;
            this.btnOutStorage.Name = "btnOutStorage";
            this.btnOutStorage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOutStorage_ItemClick);
            // 
            // btnReload
            // 
            this.btnReload.Caption = "Reload";
            this.btnReload.Id = 2;
            this.btnReload.Name = "btnReload";
            this.btnReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReload_ItemClick);
            // 
            // ribbonPage
            // 
            this.ribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup});
            this.ribbonPage.Name = "ribbonPage";
            // 
            // ribbonPageGroup
            // 
            this.ribbonPageGroup.ItemLinks.Add(this.btnOutStorage);
            this.ribbonPageGroup.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup.Name = "ribbonPageGroup";
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Fentavan.iShare.Client.Forms.Optimization.BoardOffcutOutStorage.ViewModel.BoardOffCutOutStorageSearchViewModel);
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.lblBoardsCode);
            this.panelQuery.Controls.Add(this.txtBoardsCode);
            this.panelQuery.Controls.Add(this.lblBoardsMaterialCode);
            this.panelQuery.Controls.Add(this.txtBoardsMaterialCode);
            this.panelQuery.Controls.Add(this.lblBinCode);
            this.panelQuery.Controls.Add(this.txtBinCode);
            this.panelQuery.Controls.Add(this.lblPlanNo);
            this.panelQuery.Controls.Add(this.txtPlanNo);
            this.panelQuery.Controls.Add(this.lblUsePlanNo);
            this.panelQuery.Controls.Add(this.txtUsePlanNo);
            this.panelQuery.Controls.Add(this.lblFCode);
            this.panelQuery.Controls.Add(this.txtFCode);
            this.panelQuery.Controls.Add(this.lblBoardsLengthMin);
            this.panelQuery.Controls.Add(this.txtBoardsLengthMin);
            this.panelQuery.Controls.Add(this.lblBoardsLengthMax);
            this.panelQuery.Controls.Add(this.txtBoardsLengthMax);
            this.panelQuery.Controls.Add(this.lblBoardsWidthMin);
            this.panelQuery.Controls.Add(this.txtBoardsWidthMin);
            this.panelQuery.Controls.Add(this.lblBoardsWidthMax);
            this.panelQuery.Controls.Add(this.txtBoardsWidthMax);
            this.panelQuery.Controls.Add(this.btnQuery);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Location = new System.Drawing.Point(0, 31);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(884, 92);
            // 
            // lblBoardsCode
            // 
            this.lblBoardsCode.Location = new System.Drawing.Point(8, 11);
            this.lblBoardsCode.Name = "lblBoardsCode";
            this.lblBoardsCode.Size = new System.Drawing.Size(90, 14);
            this.lblBoardsCode.Text = "BoardsCode";
            // 
            // txtBoardsCode
            // 
            this.txtBoardsCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BoardsCode", true));
            this.txtBoardsCode.Location = new System.Drawing.Point(104, 8);
            this.txtBoardsCode.Name = "txtBoardsCode";
            this.txtBoardsCode.Size = new System.Drawing.Size(100, 20);
            // 
            // lblBoardsMaterialCode
            // 
            this.lblBoardsMaterialCode.Location = new System.Drawing.Point(208, 11);
            this.lblBoardsMaterialCode.Name = "lblBoardsMaterialCode";
            this.lblBoardsMaterialCode.Size = new System.Drawing.Size(90, 14);
            this.lblBoardsMaterialCode.Text = "BoardsMaterialCode";
            // 
            // txtBoardsMaterialCode
            // 
            this.txtBoardsMaterialCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BoardsMaterialCode", true));
            this.txtBoardsMaterialCode.Location = new System.Drawing.Point(304, 8);
            this.txtBoardsMaterialCode.Name = "txtBoardsMaterialCode";
            this.txtBoardsMaterialCode.Size = new System.Drawing.Size(100, 20);
            // 
            // lblBinCode
            // 
            this.lblBinCode.Location = new System.Drawing.Point(408, 11);
            this.lblBinCode.Name = "lblBinCode";
            this.lblBinCode.Size = new System.Drawing.Size(90, 14);
            this.lblBinCode.Text = "BinCode";
            // 
            // txtBinCode
            // 
            this.txtBinCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BinCode", true));
            this.txtBinCode.Location = new System.Drawing.Point(504, 8);
            this.txtBinCode.Name = "txtBinCode";
            this.txtBinCode.Size = new System.Drawing.Size(100, 20);
            // 
            // lblPlanNo
            // 
            this.lblPlanNo.Location = new System.Drawing.Point(8, 39);
            this.lblPlanNo.Name = "lblPlanNo";
            this.lblPlanNo.Size = new System.Drawing.Size(90, 14);
            this.lblPlanNo.Text = "PlanNo";
            // 
            // txtPlanNo
            // 
            this.txtPlanNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PlanNo", true));
            this.txtPlanNo.Location = new System.Drawing.Point(104, 36);
            this.txtPlanNo.Name = "txtPlanNo";
            this.txtPlanNo.Size = new System.Drawing.Size(100, 20);
            // 
            // lblUsePlanNo
            // 
            this.lblUsePlanNo.Location = new System.Drawing.Point(208, 39);
            this.lblUsePlanNo.Name = "lblUsePlanNo";
            this.lblUsePlanNo.Size = new System.Drawing.Size(90, 14);
            this.lblUsePlanNo.Text = "UsePlanNo";
            // 
            // txtUsePlanNo
            // 
            this.txtUsePlanNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "UsePlanNo", true));
            this.txtUsePlanNo.Location = new System.Drawing.Point(304, 36);
            this.txtUsePlanNo.Name = "txtUsePlanNo";
            this.txtUsePlanNo.Size = new System.Drawing.Size(100, 20);
            // 
            // lblFCode
            // 
            this.lblFCode.Location = new System.Drawing.Point(408, 39);
            this.lblFCode.Name = "lblFCode";
            this.lblFCode.Size = new System.Drawing.Size(90, 14);
            this.lblFCode.Text = "FCode";
            // 
            // txtFCode
            // 
            this.txtFCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "FCode", true));
            this.txtFCode.Location = new System.Drawing.Point(504, 36);
            this.txtFCode.Name = "txtFCode";
            this.txtFCode.Size = new System.Drawing.Size(100, 20);
            // 
            // lblBoardsLengthMin
            // 
            this.lblBoardsLengthMin.Location = new System.Drawing.Point(8, 67);
            this.lblBoardsLengthMin.Name = "lblBoardsLengthMin";
            this.lblBoardsLengthMin.Size = new System.Drawing.Size(90, 14);
            this.lblBoardsLengthMin.Text = "BoardsLengthMin";
            // 
            // txtBoardsLengthMin
            // 
            this.txtBoardsLengthMin.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BoardsLengthMin", true));
            this.txtBoardsLengthMin.Location = new System.Drawing.Point(104, 64);
            this.txtBoardsLengthMin.Name = "txtBoardsLengthMin";
            this.txtBoardsLengthMin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBoardsLengthMin.Size = new System.Drawing.Size(100, 20);
            // 
            // lblBoardsLengthMax
            // 
            this.lblBoardsLengthMax.Location = new System.Drawing.Point(208, 67);
            this.lblBoardsLengthMax.Name = "lblBoardsLengthMax";
            this.lblBoardsLengthMax.Size = new System.Drawing.Size(90, 14);
            this.lblBoardsLengthMax.Text = "BoardsLengthMax";
            // 
            // txtBoardsLengthMax
            // 
            this.txtBoardsLengthMax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BoardsLengthMax", true));
            this.txtBoardsLengthMax.Location = new System.Drawing.Point(304, 64);
            this.txtBoardsLengthMax.Name = "txtBoardsLengthMax";
            this.txtBoardsLengthMax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBoardsLengthMax.Size = new System.Drawing.Size(100, 20);
            // 
            // lblBoardsWidthMin
            // 
            this.lblBoardsWidthMin.Location = new System.Drawing.Point(408, 67);
            this.lblBoardsWidthMin.Name = "lblBoardsWidthMin";
            this.lblBoardsWidthMin.Size = new System.Drawing.Size(90, 14);
            this.lblBoardsWidthMin.Text = "BoardsWidthMin";
            // 
            // txtBoardsWidthMin
            // 
            this.txtBoardsWidthMin.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BoardsWidthMin", true));
            this.txtBoardsWidthMin.Location = new System.Drawing.Point(504, 64);
            this.txtBoardsWidthMin.Name = "txtBoardsWidthMin";
            this.txtBoardsWidthMin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBoardsWidthMin.Size = new System.Drawing.Size(100, 20);
            // 
            // lblBoardsWidthMax
            // 
            this.lblBoardsWidthMax.Location = new System.Drawing.Point(608, 67);
            this.lblBoardsWidthMax.Name = "lblBoardsWidthMax";
            this.lblBoardsWidthMax.Size = new System.Drawing.Size(90, 14);
            this.lblBoardsWidthMax.Text = "BoardsWidthMax";
            // 
            // txtBoardsWidthMax
            // 
            this.txtBoardsWidthMax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BoardsWidthMax", true));
            this.txtBoardsWidthMax.Location = new System.Drawing.Point(704, 64);
            this.txtBoardsWidthMax.Name = "txtBoardsWidthMax";
            this.txtBoardsWidthMax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBoardsWidthMax.Size = new System.Drawing.Size(100, 20);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(808, 62);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(70, 24);
            this.btnQuery.Text = "Query";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 123);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(884, 617);
            this.gridControl.TabIndex = 2;
            this.gridControl.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControl_EmbeddedNavigator_ButtonClick);
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // BoardOffcutOutStorageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelQuery);
            this.Controls.Add(this.ribbonControl);
            this.Name = "BoardOffcutOutStorageView";
            this.Size = new System.Drawing.Size(884, 740);
            this.Load += new System.EventHandler(this.BoardOffcutOutStorageView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem btnOutStorage;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraEditors.PanelControl panelQuery;
        private DevExpress.XtraEditors.LabelControl lblBoardsCode;
        private DevExpress.XtraEditors.TextEdit txtBoardsCode;
        private DevExpress.XtraEditors.LabelControl lblBoardsMaterialCode;
        private DevExpress.XtraEditors.TextEdit txtBoardsMaterialCode;
        private DevExpress.XtraEditors.LabelControl lblBinCode;
        private DevExpress.XtraEditors.TextEdit txtBinCode;
        private DevExpress.XtraEditors.LabelControl lblPlanNo;
        private DevExpress.XtraEditors.TextEdit txtPlanNo;
        private DevExpress.XtraEditors.LabelControl lblUsePlanNo;
        private DevExpress.XtraEditors.TextEdit txtUsePlanNo;
        private DevExpress.XtraEditors.LabelControl lblFCode;
        private DevExpress.XtraEditors.TextEdit txtFCode;
        private DevExpress.XtraEditors.LabelControl lblBoardsLengthMin;
        private DevExpress.XtraEditors.TextEdit txtBoardsLengthMin;
        private DevExpress.XtraEditors.LabelControl lblBoardsLengthMax;
        private DevExpress.XtraEditors.TextEdit txtBoardsLengthMax;
        private DevExpress.XtraEditors.LabelControl lblBoardsWidthMin;
        private DevExpress.XtraEditors.TextEdit txtBoardsWidthMin;
        private DevExpress.XtraEditors.LabelControl lblBoardsWidthMax;
        private DevExpress.XtraEditors.TextEdit txtBoardsWidthMax;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    }
}
