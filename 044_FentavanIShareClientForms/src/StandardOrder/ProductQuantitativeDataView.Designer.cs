namespace Fentavan.iShare.Client.Forms.StandardOrder
{
    partial class ProductQuantitativeDataView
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
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panelQuery = new DevExpress.XtraEditors.PanelControl();
            this.lbltxtFilterText = new DevExpress.XtraEditors.LabelControl();
            this.txtFilterText = new DevExpress.XtraEditors.TextEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PartName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PartClassification = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WorksNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RatedQuantification = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WorksRatedQuantification = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MachineType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UnitCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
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
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.btnReload});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 5;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl.Size = new System.Drawing.Size(884, 31);
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "AddNew";
            this.btnAdd.Id = 1;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Edit";
            this.btnEdit.Id = 2;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 3;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnReload
            // 
            this.btnReload.Caption = "Reload";
            this.btnReload.Id = 4;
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
            this.ribbonPageGroup.ItemLinks.Add(this.btnAdd);
            this.ribbonPageGroup.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup.Name = "ribbonPageGroup";
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.lbltxtFilterText);
            this.panelQuery.Controls.Add(this.txtFilterText);
            this.panelQuery.Controls.Add(this.btnQuery);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Location = new System.Drawing.Point(0, 31);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(884, 36);
            // 
            // lbltxtFilterText
            // 
            this.lbltxtFilterText.Location = new System.Drawing.Point(8, 11);
            this.lbltxtFilterText.Name = "lbltxtFilterText";
            this.lbltxtFilterText.Size = new System.Drawing.Size(90, 14);
            this.lbltxtFilterText.Text = "FilterText";
            // 
            // txtFilterText
            // 
            this.txtFilterText.Location = new System.Drawing.Point(104, 8);
            this.txtFilterText.Name = "txtFilterText";
            this.txtFilterText.Size = new System.Drawing.Size(160, 20);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(276, 6);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(90, 24);
            this.btnQuery.Text = "Query";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 67);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(884, 673);
            this.gridControl.TabIndex = 2;
            this.gridControl.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControl_EmbeddedNavigator_ButtonClick);
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ItemCode,
            this.Code,
            this.PartName,
            this.PartClassification,
            this.WorksNumber,
            this.RatedQuantification,
            this.WorksRatedQuantification,
            this.MachineType,
            this.OPCode,
            this.OPName,
            this.UnitCode,
            this.UnitName});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // ItemCode
            // 
            this.ItemCode.Caption = "ItemCode";
            this.ItemCode.FieldName = "ProductQuantitativeData.ItemCode";
            this.ItemCode.Name = "ItemCode";
            this.ItemCode.Visible = true;
            this.ItemCode.VisibleIndex = 0;
            this.ItemCode.Width = 120;
            // 
            // Code
            // 
            this.Code.Caption = "Code";
            this.Code.FieldName = "ProductQuantitativeData.Code";
            this.Code.Name = "Code";
            this.Code.Visible = true;
            this.Code.VisibleIndex = 1;
            this.Code.Width = 120;
            // 
            // PartName
            // 
            this.PartName.Caption = "PartName";
            this.PartName.FieldName = "ProductQuantitativeDataSettingMultilingual.Name";
            this.PartName.Name = "PartName";
            this.PartName.Visible = true;
            this.PartName.VisibleIndex = 2;
            this.PartName.Width = 160;
            // 
            // PartClassification
            // 
            this.PartClassification.Caption = "PartClassification";
            this.PartClassification.FieldName = "ProductQuantitativeData.PartClassification";
            this.PartClassification.Name = "PartClassification";
            this.PartClassification.Visible = true;
            this.PartClassification.VisibleIndex = 3;
            this.PartClassification.Width = 120;
            // 
            // WorksNumber
            // 
            this.WorksNumber.Caption = "WorksNumber";
            this.WorksNumber.FieldName = "ProductQuantitativeData.WorksNumber";
            this.WorksNumber.Name = "WorksNumber";
            this.WorksNumber.Visible = true;
            this.WorksNumber.VisibleIndex = 4;
            this.WorksNumber.Width = 90;
            // 
            // RatedQuantification
            // 
            this.RatedQuantification.Caption = "RatedQuantification";
            this.RatedQuantification.FieldName = "ProductQuantitativeData.RatedQuantification";
            this.RatedQuantification.Name = "RatedQuantification";
            this.RatedQuantification.Visible = true;
            this.RatedQuantification.VisibleIndex = 5;
            this.RatedQuantification.Width = 110;
            // 
            // WorksRatedQuantification
            // 
            this.WorksRatedQuantification.Caption = "WorksRatedQuantification";
            this.WorksRatedQuantification.FieldName = "ProductQuantitativeData.WorksRatedQuantification";
            this.WorksRatedQuantification.Name = "WorksRatedQuantification";
            this.WorksRatedQuantification.Visible = true;
            this.WorksRatedQuantification.VisibleIndex = 6;
            this.WorksRatedQuantification.Width = 130;
            // 
            // MachineType
            // 
            this.MachineType.Caption = "MachineType";
            this.MachineType.FieldName = "ProductQuantitativeData.MachineType";
            this.MachineType.Name = "MachineType";
            this.MachineType.Visible = true;
            this.MachineType.VisibleIndex = 7;
            this.MachineType.Width = 100;
            // 
            // OPCode
            // 
            this.OPCode.Caption = "OPCode";
            this.OPCode.FieldName = "StandardOrderOperation.OPCode";
            this.OPCode.Name = "OPCode";
            this.OPCode.Visible = true;
            this.OPCode.VisibleIndex = 8;
            this.OPCode.Width = 100;
            // 
            // OPName
            // 
            this.OPName.Caption = "OPName";
            this.OPName.FieldName = "OperationSettingMultilingual.Name";
            this.OPName.Name = "OPName";
            this.OPName.Visible = true;
            this.OPName.VisibleIndex = 9;
            this.OPName.Width = 140;
            // 
            // UnitCode
            // 
            this.UnitCode.Caption = "UnitCode";
            this.UnitCode.FieldName = "StandardOrderUnit.UnitCode";
            this.UnitCode.Name = "UnitCode";
            this.UnitCode.Visible = true;
            this.UnitCode.VisibleIndex = 10;
            this.UnitCode.Width = 100;
            // 
            // UnitName
            // 
            this.UnitName.Caption = "UnitName";
            this.UnitName.FieldName = "UnitSettingMultilingual.Name";
            this.UnitName.Name = "UnitName";
            this.UnitName.Visible = true;
            this.UnitName.VisibleIndex = 11;
            this.UnitName.Width = 140;
            // 
            // ProductQuantitativeDataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelQuery);
            this.Controls.Add(this.ribbonControl);
            this.Name = "ProductQuantitativeDataView";
            this.Size = new System.Drawing.Size(884, 740);
            this.Load += new System.EventHandler(this.ProductQuantitativeDataView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup;
        private DevExpress.XtraEditors.PanelControl panelQuery;
        private DevExpress.XtraEditors.LabelControl lbltxtFilterText;
        private DevExpress.XtraEditors.TextEdit txtFilterText;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn ItemCode;
        private DevExpress.XtraGrid.Columns.GridColumn Code;
        private DevExpress.XtraGrid.Columns.GridColumn PartName;
        private DevExpress.XtraGrid.Columns.GridColumn PartClassification;
        private DevExpress.XtraGrid.Columns.GridColumn WorksNumber;
        private DevExpress.XtraGrid.Columns.GridColumn RatedQuantification;
        private DevExpress.XtraGrid.Columns.GridColumn WorksRatedQuantification;
        private DevExpress.XtraGrid.Columns.GridColumn MachineType;
        private DevExpress.XtraGrid.Columns.GridColumn OPCode;
        private DevExpress.XtraGrid.Columns.GridColumn OPName;
        private DevExpress.XtraGrid.Columns.GridColumn UnitCode;
        private DevExpress.XtraGrid.Columns.GridColumn UnitName;
    }
}
