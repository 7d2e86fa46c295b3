/*
 * Shows a grid of material rows and uploads them to the material service on save. The SQL text
 * comes from the import-order service and runs against the database connection of the version
 * returned by InitWCCBindManager. Reload fills the grid; the constructor does not call it, so the
 * caller must await it after construction. Save runs the same query again rather than reading the
 * grid, maps the rows to create DTOs, can overwrite each MaterialsCode from a field picked in the
 * ribbon lookup, and sends the list as one JSON string.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.Optimization.Materials;
using Fentavan.SplitOrder.ImportOrders;
using Fentavan.SplitOrder.Settings;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;


using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.Optimization.Materials
{
    public class MatListDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;

        private readonly IImportOrderAppService _importOrderAppService;

        private readonly IObjectMapper _objectMapper;

        private readonly IMaterialAppService _materialAppService;

        private readonly IJsonSerializer _jsonSerializer;

        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;


        /// <summary>
        /// Supplies the version whose database connection is queried. A null version makes both
        /// Reload and save return without doing anything.
        /// </summary>
        private readonly InitWCCBindManager _initWCCBindManager;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraBars.Ribbon.RibbonControl mainRibbonControl;
        private DevExpress.XtraBars.BarEditItem ddlSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar ribbonMiniToolbar1;
        private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar ribbonMiniToolbar2;
        private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar ribbonMiniToolbar3;
        private DevExpress.XtraBars.Ribbon.RibbonPage mainRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup mainRibbonPageGroup;
        private DevExpress.XtraBars.BarHeaderItem labMat;
        private DevExpress.XtraBars.BarEditItem ddlSelectMat;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;

        public MatListDialog(


            IImportOrderAppService importOrderAppService,
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IMaterialAppService materialAppService,
            IJsonSerializer jsonSerializer,
            ISplitOrderSettingsAppService splitOrderSettingsAppService,
            InitWCCBindManager initWCCBindManager)
        {
            _initWCCBindManager = initWCCBindManager;
            _importOrderAppService = importOrderAppService;
            L = l;
            _objectMapper = objectMapper;
            _materialAppService = materialAppService;
            _jsonSerializer = jsonSerializer;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;
            // Must run before InitBind and InitDropDownList, because they set properties on
            // controls that are only created here.
            InitializeComponent();
            InitBind();

            InitDropDownList();


        }

        private void InitBind()
        {
            btnUpdate.Text = L["AbpUi::Save"];
            btnCancel.Text = L["AbpUi::Close"];
            labMat.Caption = L["Optimization::Select"];
            Text = L["Optimization::Permission:Materials"];
        }

        private void InitDropDownList()
        {
            // Fills repositoryItemLookUpEdit2, the editor behind ddlSelectMat, from the MatType
            // enum. Captions are looked up under the "SplitOrder::MAT:" prefix, the same prefix
            // the grid column captions use.
            Shared.Helpers.LookupEditControlHelper<Enums.MatType>
               .InitLookupEditDatasource(repositoryItemLookUpEdit2, L, "SplitOrder::MAT:");
        }

        /// <summary>
        /// If no version is found, it returns early and leaves the grid's current data source
        /// untouched.
        /// </summary>
        public async Task Reload()
        {

            var version = await _initWCCBindManager.GetIXVersionAsync();
            if (version == null)
            {
                return;
            }

            string sql = await _importOrderAppService.GetMatListAsync();
            // The query runs on the version's own connection. FreeSql's Ado.QueryAsync maps result
            // columns onto MatViewModel properties by name.
            var matList = await Shared.FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<Materials.ViewModels.MatViewModel>(sql);


            // Assigning the data source raises gridView1_DataSourceChanged, which relabels the
            // columns.
            gridControl1.DataSource = matList;
        }

        /// <summary>
        /// This is an async void handler with try/finally and no catch. An exception from the
        /// lookup, query or upload escapes to the UI thread after the wait form closes.
        /// </summary>
        private async void btnUpdate_Click(object sender, EventArgs e)
        {
            var version = await _initWCCBindManager.GetIXVersionAsync();
            if (version == null)
            {
                return;
            }

            // The wait form is shown only after a version is found, so the early return never
            // leaves it open; if a query or the upload throws, the wait form is still closed and
            // the dialog result stays unset.
            splashScreenManager1.ShowWaitForm();
            try
            {
            splashScreenManager1.SetWaitFormCaption(L["Optimization::Material:Sync"]);
            splashScreenManager1.SetWaitFormDescription(L["Optimization::Material:SyncWait"]);

            // The rows are fetched again here, so the upload reflects the database at save time,
            // which can differ from what the grid shows.
            string sql = await _importOrderAppService.GetMatListAsync();
            var matList = await Shared.FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<Materials.ViewModels.MatViewModel>(sql);

            var matData = _objectMapper.Map<List<Materials.ViewModels.MatViewModel>, List<MaterialCreateDto>>(matList);

            // With nothing selected, each MaterialsCode keeps whatever value the object mapper
            // produced.
            if (ddlSelectMat.EditValue != null)
            {
                foreach (var item in matData)
                {
                    // Each option copies one field into MaterialsCode in upper case, using the
                    // current culture. For example, with ORDERID selected and OrderId "ab12", the
                    // code becomes "AB12". A null or empty source gives "". Any other selection
                    // value leaves the code unchanged.
                    switch (ddlSelectMat.EditValue.ToString())
                    {
                        case "TEXT":
                            item.MaterialsCode = !string.IsNullOrEmpty(item.MaterialsDescription) ? item.MaterialsDescription.ToUpper() : "";
                            break;
                        case "BESTELLUNG":
                            item.MaterialsCode = !string.IsNullOrEmpty(item.Bestellung) ? item.Bestellung.ToUpper() : "";
                            break;
                        case "ORDERID":
                            item.MaterialsCode = !string.IsNullOrEmpty(item.OrderId) ? item.OrderId.ToUpper() : "";
                            break;
                        case "COMMENT":
                            item.MaterialsCode = !string.IsNullOrEmpty(item.Comment) ? item.Comment.ToUpper() : "";
                            break;
                    }
                }
            }
            // The whole list becomes a single JSON string, so the upload is one call however many
            // rows there are.
            string data = _jsonSerializer.Serialize(matData);

            await _materialAppService.ImportMatDataAsync(new ImportMatDto { MaterialsData = data });
            }
            finally
            {
                splashScreenManager1.CloseWaitForm();
            }
            // This line is reached only when the upload finished without throwing. On a modal
            // form, setting DialogResult closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Each caption key is built from the field name. For example, field "OrderId" looks up
            // "SplitOrder::MAT:OrderId".
            var gridCols = gridView1.Columns.ToList();
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridCols)
            {
                col.Caption = L[$"SplitOrder::MAT:{col.FieldName}"];
            }



        }

        /// <summary>
        /// Disposes the designer container, which owns the mini toolbars created with it, and then
        /// the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. ribbonControl1 carries the labMat header and the ddlSelectMat lookup.
        /// mainRibbonControl is sized to zero height. The splash manager shows LoginWaitForm, and
        /// handlers for the buttons and the grid view are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            mainRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            ribbonMiniToolbar1 = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar(components);
            ribbonMiniToolbar2 = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar(components);
            ribbonMiniToolbar3 = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar(components);
            repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ddlSelect = new DevExpress.XtraBars.BarEditItem();
            mainRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            labMat = new DevExpress.XtraBars.BarHeaderItem();
            ddlSelectMat = new DevExpress.XtraBars.BarEditItem();
            repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            mainRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(LoginWaitForm), true, true);
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mainRibbonControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 25);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(740, 481);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(btnCancel);
            panelControl1.Controls.Add(btnUpdate);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new System.Drawing.Point(0, 506);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(740, 53);
            panelControl1.TabIndex = 1;
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(641, 18);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Cancel";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnUpdate
            // 
            btnUpdate.Location = new System.Drawing.Point(547, 18);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.Size = new System.Drawing.Size(75, 23);
            btnUpdate.TabIndex = 0;
            btnUpdate.Text = "Update";
            btnUpdate.Click += new EventHandler(btnUpdate_Click);
            // 
            // mainRibbonControl
            // 
            mainRibbonControl.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            mainRibbonControl.ExpandCollapseItem.Id = 0;
            mainRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                mainRibbonControl.ExpandCollapseItem,
                mainRibbonControl.SearchEditItem });
            mainRibbonControl.Location = new System.Drawing.Point(0, 0);
            mainRibbonControl.MaxItemId = 11;
            mainRibbonControl.MiniToolbars.Add(ribbonMiniToolbar1);
            mainRibbonControl.MiniToolbars.Add(ribbonMiniToolbar2);
            mainRibbonControl.MiniToolbars.Add(ribbonMiniToolbar3);
            mainRibbonControl.Name = "mainRibbonControl";
            mainRibbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemLookUpEdit1 });
            mainRibbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.TabletOffice;
            mainRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            mainRibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            mainRibbonControl.Size = new System.Drawing.Size(740, 0);
            mainRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // ribbonMiniToolbar1
            // 
            ribbonMiniToolbar1.ParentControl = this;
            // 
            // ribbonMiniToolbar2
            // 
            ribbonMiniToolbar2.ParentControl = this;
            // 
            // ribbonMiniToolbar3
            // 
            ribbonMiniToolbar3.ParentControl = this;
            // 
            // repositoryItemLookUpEdit1
            // 
            repositoryItemLookUpEdit1.AutoHeight = false;
            repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // ddlSelect
            // 
            ddlSelect.Edit = null;
            ddlSelect.Name = "ddlSelect";
            // 
            // mainRibbonPage
            // 
            mainRibbonPage.MergeOrder = 0;
            mainRibbonPage.Name = "mainRibbonPage";
            mainRibbonPage.Text = "Home";
            // 
            // ribbonPage1
            // 
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonControl1
            // 
            ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                ribbonControl1.ExpandCollapseItem,
                ribbonControl1.SearchEditItem,
                labMat,
                ddlSelectMat });
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.MaxItemId = 15;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage2 });
            ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryItemComboBox1,
                repositoryItemLookUpEdit2 });
            ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.TabletOffice;
            ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            ribbonControl1.Size = new System.Drawing.Size(740, 25);
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // labMat
            // 
            labMat.Id = 13;
            labMat.Name = "labMat";
            // 
            // ddlSelectMat
            // 
            ddlSelectMat.Edit = repositoryItemLookUpEdit2;
            ddlSelectMat.Id = 14;
            ddlSelectMat.Name = "ddlSelectMat";
            // 
            // repositoryItemLookUpEdit2
            // 
            repositoryItemLookUpEdit2.AutoHeight = false;
            repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // ribbonPage2
            // 
            ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { mainRibbonPageGroup });
            ribbonPage2.MergeOrder = 0;
            ribbonPage2.Name = "ribbonPage2";
            ribbonPage2.Text = "Home";
            // 
            // mainRibbonPageGroup
            // 
            mainRibbonPageGroup.AllowTextClipping = false;
            mainRibbonPageGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            mainRibbonPageGroup.ItemLinks.Add(labMat);
            mainRibbonPageGroup.ItemLinks.Add(ddlSelectMat);
            mainRibbonPageGroup.Name = "mainRibbonPageGroup";
            mainRibbonPageGroup.Text = "Tasks";
            // 
            // repositoryItemComboBox1
            // 
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // MatListDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(740, 559);
            Controls.Add(gridControl1);
            Controls.Add(ribbonControl1);
            Controls.Add(mainRibbonControl);
            Controls.Add(panelControl1);
            Name = "MatListDialog";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "MatListDialog";
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mainRibbonControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
