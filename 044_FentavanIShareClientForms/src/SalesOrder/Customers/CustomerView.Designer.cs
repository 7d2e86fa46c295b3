namespace Fentavan.iShare.Client.Forms.SalesOrder.Customers
{
    partial class CustomerView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerView));
            ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnAddNew = new DevExpress.XtraBars.BarButtonItem();
            btnEdit = new DevExpress.XtraBars.BarButtonItem();
            btnDelete = new DevExpress.XtraBars.BarButtonItem();
            btnReload = new DevExpress.XtraBars.BarButtonItem();
            btnAddMR = new DevExpress.XtraBars.BarButtonItem();
            btnDeleteMR = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            btnAddChild = new DevExpress.XtraBars.BarButtonItem();
            btnLayout = new DevExpress.XtraBars.BarButtonItem();
            btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            CustomerGridView = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            CustomerCode = new DevExpress.XtraGrid.Columns.GridColumn();
            CustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            Tel = new DevExpress.XtraGrid.Columns.GridColumn();
            Address = new DevExpress.XtraGrid.Columns.GridColumn();
            CustomerType = new DevExpress.XtraGrid.Columns.GridColumn();
            WoodNetOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            Dealers = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CustomerGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemHyperLinkEdit1).BeginInit();
            SuspendLayout();
            // 
            // ribbonControl2
            // 
            ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.True;
            ribbonControl2.ExpandCollapseItem.Id = 0;
            ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl2.ExpandCollapseItem, ribbonControl2.SearchEditItem, btnAddNew, btnEdit, btnDelete, btnReload, btnAddMR, btnDeleteMR, barButtonItem1, btnAddChild, btnLayout, btnLayoutRestore, barSubItemLayout });
            ribbonControl2.Location = new System.Drawing.Point(0, 0);
            ribbonControl2.MaxItemId = 12;
            ribbonControl2.Name = "ribbonControl2";
            ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage2 });
            ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbonControl2.Size = new System.Drawing.Size(856, 31);
            ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Below;
            // 
            // btnAddNew
            // 
            btnAddNew.Caption = "Add";
            btnAddNew.Id = 1;
            btnAddNew.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAddNew.ImageOptions.SvgImage");
            btnAddNew.Name = "btnAddNew";
            btnAddNew.ItemClick += btnAddNew_ItemClick;
            // 
            // btnEdit
            // 
            btnEdit.Caption = "Edit";
            btnEdit.Id = 2;
            btnEdit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnEdit.ImageOptions.SvgImage");
            btnEdit.Name = "btnEdit";
            btnEdit.ItemClick += btnEdit_ItemClick;
            // 
            // btnDelete
            // 
            btnDelete.Caption = "Delete";
            btnDelete.Id = 3;
            btnDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDelete.ImageOptions.SvgImage");
            btnDelete.Name = "btnDelete";
            btnDelete.ItemClick += btnDelete_ItemClick;
            // 
            // btnReload
            // 
            btnReload.Caption = "Reload";
            btnReload.Id = 4;
            btnReload.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnReload.ImageOptions.SvgImage");
            btnReload.Name = "btnReload";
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
            // barButtonItem1
            // 
            barButtonItem1.Caption = "Add";
            barButtonItem1.Id = 7;
            barButtonItem1.Name = "barButtonItem1";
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
            btnLayout.ImageOptions.Image = Properties.Resources.tablelayout_16x16;
            btnLayout.Name = "btnLayout";
            btnLayout.ItemClick += btnLayout_ItemClick;
            // 
            // btnLayoutRestore
            // 
            btnLayoutRestore.Caption = "LayoutRestore";
            btnLayoutRestore.Id = 10;
            btnLayoutRestore.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage");
            btnLayoutRestore.Name = "btnLayoutRestore";
            btnLayoutRestore.ItemClick += btnLayoutRestore_ItemClick;
            // 
            // ribbonPage2
            // 
            ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup8, ribbonPageGroup9, ribbonPageGroup1 });
            ribbonPage2.Name = "ribbonPage2";
            ribbonPage2.Text = "OrderImport";
            // 
            // ribbonPageGroup8
            // 
            ribbonPageGroup8.ItemLinks.Add(btnAddNew);
            ribbonPageGroup8.ItemLinks.Add(btnEdit);
            ribbonPageGroup8.ItemLinks.Add(btnDelete);
            ribbonPageGroup8.Name = "ribbonPageGroup8";
            // 
            // ribbonPageGroup9
            // 
            ribbonPageGroup9.ItemLinks.Add(btnReload);
            ribbonPageGroup9.Name = "ribbonPageGroup9";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(barSubItemLayout);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // CustomerGridView
            // 
            CustomerGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            CustomerGridView.EmbeddedNavigator.Buttons.Append.Visible = false;
            CustomerGridView.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            CustomerGridView.EmbeddedNavigator.Buttons.Edit.Visible = false;
            CustomerGridView.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            CustomerGridView.EmbeddedNavigator.Buttons.First.Visible = false;
            CustomerGridView.EmbeddedNavigator.Buttons.Last.Visible = false;
            CustomerGridView.EmbeddedNavigator.Buttons.Next.Visible = false;
            CustomerGridView.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            CustomerGridView.EmbeddedNavigator.Buttons.Prev.Visible = false;
            CustomerGridView.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            CustomerGridView.EmbeddedNavigator.Buttons.Remove.Visible = false;
            CustomerGridView.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] { new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "", "FirstPage"), new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"), new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"), new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage") });
            CustomerGridView.EmbeddedNavigator.ButtonClick += CustomerGridView_EmbeddedNavigator_ButtonClick;
            CustomerGridView.Location = new System.Drawing.Point(0, 31);
            CustomerGridView.MainView = gridView;
            CustomerGridView.Name = "CustomerGridView";
            CustomerGridView.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemLookUpEdit, repositoryItemHyperLinkEdit1, repositoryItemTextEdit1 });
            CustomerGridView.Size = new System.Drawing.Size(856, 622);
            CustomerGridView.TabIndex = 2;
            CustomerGridView.UseEmbeddedNavigator = true;
            CustomerGridView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { CustomerCode, CustomerName, Tel, Address, CustomerType, WoodNetOrderId, Remark, Dealers });
            gridView.GridControl = CustomerGridView;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.EditForm;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.RowUpdated += gridView_RowUpdated;
            // 
            // CustomerCode
            // 
            CustomerCode.Caption = "gridColumn1";
            CustomerCode.FieldName = "CustomerCode";
            CustomerCode.Name = "CustomerCode";
            CustomerCode.Visible = true;
            CustomerCode.VisibleIndex = 0;
            // 
            // CustomerName
            // 
            CustomerName.Caption = "gridColumn1";
            CustomerName.FieldName = "CustomerName";
            CustomerName.Name = "CustomerName";
            CustomerName.Visible = true;
            CustomerName.VisibleIndex = 1;
            // 
            // Tel
            // 
            Tel.Caption = "gridColumn1";
            Tel.FieldName = "Phone";
            Tel.Name = "Tel";
            Tel.Visible = true;
            Tel.VisibleIndex = 2;
            // 
            // Address
            // 
            Address.Caption = "gridColumn1";
            Address.FieldName = "Address";
            Address.Name = "Address";
            Address.Visible = true;
            Address.VisibleIndex = 3;
            // 
            // CustomerType
            // 
            CustomerType.Caption = "gridColumn1";
            CustomerType.FieldName = "CustomerType";
            CustomerType.Name = "CustomerType";
            CustomerType.Visible = true;
            CustomerType.VisibleIndex = 4;
            // 
            // WoodNetOrderId
            // 
            WoodNetOrderId.Caption = "gridColumn1";
            WoodNetOrderId.FieldName = "WoodNetOrderId";
            WoodNetOrderId.Name = "WoodNetOrderId";
            WoodNetOrderId.Visible = true;
            WoodNetOrderId.VisibleIndex = 5;
            // 
            // Remark
            // 
            Remark.Caption = "gridColumn1";
            Remark.ColumnEdit = repositoryItemTextEdit1;
            Remark.FieldName = "Remark";
            Remark.Name = "Remark";
            Remark.Visible = true;
            Remark.VisibleIndex = 6;
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // Dealers
            // 
            Dealers.Caption = "gridColumn1";
            Dealers.ColumnEdit = repositoryItemLookUpEdit;
            Dealers.FieldName = "DealerId";
            Dealers.Name = "Dealers";
            Dealers.Visible = true;
            Dealers.VisibleIndex = 7;
            // 
            // repositoryItemLookUpEdit
            // 
            repositoryItemLookUpEdit.AutoHeight = false;
            repositoryItemLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemLookUpEdit.Name = "repositoryItemLookUpEdit";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            repositoryItemHyperLinkEdit1.AutoHeight = false;
            repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // barSubItemLayout
            // 
            barSubItemLayout.Caption = "barSubItemLayout";
            barSubItemLayout.Id = 11;
            barSubItemLayout.ImageOptions.Image = Properties.Resources.flowlayout_16x16;
            barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnLayout), new DevExpress.XtraBars.LinkPersistInfo(btnLayoutRestore) });
            barSubItemLayout.Name = "barSubItemLayout";
            // 
            // CustomerView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(CustomerGridView);
            Controls.Add(ribbonControl2);
            Name = "CustomerView";
            Size = new System.Drawing.Size(856, 653);
            ((System.ComponentModel.ISupportInitialize)ribbonControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)CustomerGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemHyperLinkEdit1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        public DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem btnAddNew;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.BarButtonItem btnAddMR;
        private DevExpress.XtraBars.BarButtonItem btnDeleteMR;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnAddChild;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraGrid.GridControl CustomerGridView;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn CustomerCode;
        private DevExpress.XtraGrid.Columns.GridColumn CustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn Tel;
        private DevExpress.XtraGrid.Columns.GridColumn Address;
        private DevExpress.XtraGrid.Columns.GridColumn CustomerType;
        private DevExpress.XtraGrid.Columns.GridColumn WoodNetOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn Remark;
        private DevExpress.XtraGrid.Columns.GridColumn Dealers;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
    }
}
