/*
 * Lists BOM sync publish records in a grid and lets the user revoke, delete or re-download them.
 * InitBind runs from the constructor and sets IsHeadquarters from whether the current tenant has
 * an Id. That flag drives the row filter in GridControl1Reload, the confirmation texts, row
 * colouring and which ribbon buttons show. Each action handler reads the checked rows as
 * BomSyncPublishViewModel, runs SQL through the report output service, then reloads the grid, and
 * the rebind relabels and hides columns. A download fetches a zip by its file token, unpacks it
 * under the YAML OrderPath, copies it into a folder named by the order id prefix, and registers
 * that folder in a second database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.iShare.FileManagement.Files;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.SplitOrder.BomSyncPublishes;
using Fentavan.SplitOrder.Settings;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.CustomizeProject.Jobs;
using Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik.ViewModels;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Volo.Abp.DependencyInjection;
using Volo.Abp.MultiTenancy;
using Volo.Abp.ObjectMapping;
using Volo.FileManagement.Files;
using ELTATO.Helpers;
using Fentavan.Utility.IO;
using Fentavan.Utility.Extensions;

using DevExpress.XtraGrid.Columns;
using ELTATO.Version;
using Fentavan.iShare.Client.Forms.Shared;

using System.Linq;

using System.Net;

namespace Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik
{
    /// <summary>
    /// Registered as a transient dependency, so each resolution builds a new dialog with its own
    /// IsHeadquarters flag and grid state.
    /// </summary>
    public class PublicationBomDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Settings file in the Contents folder under the application base directory; only its
        /// "OrderPath" key is read, in the download handler.
        /// </summary>
        private readonly YAMLHelper _yaml = new YAMLHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents", "BOMDataSetting.yml"));
        /// <summary>
        /// Localization lookup used for the form title, button captions, message boxes and every
        /// grid column caption.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly ICurrentTenant _currentTenant;

        private readonly IBomSyncPublishesAppService _bomSyncPublishesAppService;
        private readonly IFileDescriptorAppService _fileDescriptorAppService;
        private readonly iShareFileDescriptorAppService _iShareFileDescriptorAppService;
        private readonly IReportOutputLocalService _reportOutputLocalService;

        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

        private readonly IAddDynamicButtonService _addDynamicButtonService;

        private readonly InitWCCBindManager _initWCCBindManager;

        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;

        /// <summary>
        /// True when the current tenant has no Id. It selects the query filter, the delete prompt,
        /// the row colouring and the visible buttons; it stays false until InitBind sets it.
        /// </summary>
        private bool IsHeadquarters;

        private IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private BarButtonItem barPublishedBom;
        private BarButtonItem btnDelete;
        private BarButtonItem btnReload;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barUpdateDatabase;
        private BarButtonItem barPublishLog;
        private BarButtonItem barButtonItem7;
        private BarEditItem barEditItem1;
        private BarSubItem barSubItemLayout1;
        private BarButtonItem barTenantsPublicationDatabase;
        private BarEditItem barEffectiveDate;
        private BarEditItem txtselect;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barBomDownloadUpdatezip;

        /// <summary>
        /// Services are stored before InitializeComponent and InitBind run, because InitBind and
        /// the reload it triggers use them.
        /// </summary>
        public PublicationBomDialog(
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            ICurrentTenant currentTenant,
            IBomSyncPublishesAppService bomSyncPublishesAppService,
            IFileDescriptorAppService fileDescriptorAppService,
            iShareFileDescriptorAppService iShareFileDescriptorAppService,
            IReportOutputLocalService reportOutputLocalService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IAddDynamicButtonService addDynamicButtonService,
            ISplitOrderSettingsAppService splitOrderSettingsAppService,
            InitWCCBindManager initWCCBindManager) 
        { 
            _initWCCBindManager=initWCCBindManager;
            L = l;
            _objectMapper = objectMapper;
            _bomSyncPublishesAppService = bomSyncPublishesAppService;

            _fileDescriptorAppService = fileDescriptorAppService;
            _iShareFileDescriptorAppService = iShareFileDescriptorAppService;
            _currentTenant = currentTenant;
            _reportOutputLocalService = reportOutputLocalService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _addDynamicButtonService = addDynamicButtonService;

            _splitOrderSettingsAppService=splitOrderSettingsAppService;




            // The ribbon items and grid must exist before InitBind touches their captions,
            // visibility and data source.
            InitializeComponent();

            // InitBind is async void, so the constructor returns at its first await and the rest
            // of the setup finishes later on the UI thread.
            InitBind();

        }


        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null and interpolates as an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Resolves both paths to full form and gives the base exactly one trailing separator
        /// before the case-insensitive prefix test. That keeps C:\Orders2 from matching base
        /// C:\Orders. A path equal to the base itself also fails, since C:\Orders lacks the
        /// trailing separator, and C:\Orders\..\x resolves to C:\x and fails too.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }


        private async void InitBind()
        {
            this.SetFormControlsStyle((string)L["CustomizeProject::Permission:StandardSetting"], L, "iShare");

            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);


            // A host user has no tenant Id and works in headquarters mode; any tenant user gets
            // the tenant view.
            IsHeadquarters = !_currentTenant.Id.HasValue;


            barPublishedBom.InitImageAndLanguage("CustomizeProject::Permission:RevokePublish", L);
            barButtonItem4.InitImageAndLanguage("CustomizeProject::Permission:Delete", L);

            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);


            barBomDownloadUpdatezip.InitImageAndLanguage("SplitOrder::BomSynchronization:BomUpdateDownloadAgain", L);


            // Headquarters can revoke but not re-download; tenants get the opposite, as revoke is
            // hidden for them.
            if (IsHeadquarters)
            {
                Text = L["CustomizeProject::Permission:PublishLog"];


                barBomDownloadUpdatezip.Visibility = BarItemVisibility.Never;

                GridControl1Reload();
            }
            else
            {
                barPublishedBom.Visibility = BarItemVisibility.Never;
                Text = L["CustomizeProject::Permission:UpdateLog"];
                GridControl1Reload();

            }
        }

        /// <summary>
        /// Builds a WHERE clause by mode, optionally narrows it by the OrderId text box, queries
        /// the publish table and binds the result.
        /// </summary>
        public async void GridControl1Reload()
        {

            string sql = "";

            if (IsHeadquarters)
            {
                // Headquarters sees records with Status 2 or 3.
                sql = $" Status >1 and Status<4";
            }
            else
            {
                // Tenants see only Status 3 records whose comma-separated PublishContent names
                // them. Wrapping both sides in commas makes the match whole-name, so tenant B
                // matches "A,B" through ",A,B," but not "AB,C".
                sql = $@"  Status=3 and  ','+PublishContent+','  like '%,{EscapeSql(_currentTenant.Name)},%'  ";
            }
            if (!string.IsNullOrWhiteSpace(barEditItem2.EditValue.ToString()))
            {
                // Adds a substring match on OrderId when the search box holds non-blank text.
                sql = sql + $" and OrderId like '%{EscapeSql(barEditItem2.EditValue.ToString())}%'";

            }

            string sqlText = $@"select Id,TenantId, OrderId,PublishVersion,PublishStatus,BomType,FileName,Publisher,PublishDate,PublishContent,EffectiveDate,IsEnable,Downloader,DownloadTime,IsDownload,Status,FileToken,CreationTime,LastModificationTime,CreatorId,LastModifierId,FileToken  from  [dbo].[T_SplitOrder_BomSyncPublishes] where    {sql}  order by  Status";


            // Rows come back ordered by Status, so records of each status group together in the
            // grid.
            DataTable dt = await _reportOutputLocalService.GetDataTableAsync(sqlText);


            // The action handlers cast grid rows to BomSyncPublishViewModel, so they rely on this
            // typed list being bound; the raw table is bound only when mapping returns null.
            var model = ModelHandler<BomSyncPublishViewModel>.FillModel(dt);

            if (model == null)
            {

                gridControl1.DataSource = dt;

                return;
            }
            gridControl1.DataSource = model;

        }

        /// <summary>
        /// Runs after every rebind. Each column's caption comes from a localization key formed from
        /// its field name, and columns not in the list are hidden.
        /// </summary>
        private void gridControl1_DataSourceChanged(object sender, EventArgs e)
        {


            // Leading and trailing commas make the lookup exact, so ",Id," is not found inside
            // ",OrderId," and Id stays hidden along with TenantId, Status and FileToken.
            string strheader = ",OrderId,PublishVersion,PublishStatus,BomType,FileName,Publisher,PublishDate,PublishContent,EffectiveDate,IsEnable,Downloader,DownloadTime,CreationTime,LastModificationTime,";

            foreach (GridColumn item in gridView1.Columns.ToList())
            {
                item.Caption = L["SplitOrder::BomSynchronization:" + item.FieldName];

                if (strheader.Contains("," + item.FieldName + ","))
                {

                }
                else
                {
                    item.Visible = false;
                }


            }



        }

        private void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {


            GridControl1Reload();

        }

        /// <summary>
        /// Revokes publication for each checked row by its FileToken. Status 2 records sharing that
        /// token are deleted, and Status 5 records are reset to Status 1 with a fixed status text.
        /// Records with other statuses are left alone. Both statements go in one batch, and the
        /// grid reloads after all rows are done.
        /// </summary>
        private async void barPublishedBom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var indexs = gridView1.GetSelectedRows();

            string strinfo = L["CustomizeProject::Permission:RevokePublishInfo"];

            // Nothing happens unless at least one row is checked and the user answers Yes; with no
            // rows checked the prompt is never shown.
            if (indexs.Length == 0 || XtraMessageBox.Show(strinfo, L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }



            foreach (var item in indexs)

            {
                var viewModel = gridView1.GetRow(item) as BomSyncPublishViewModel;


                string sql = $@"delete [dbo].[T_SplitOrder_BomSyncPublishes]   where   Status=2 and  FileToken='{viewModel.FileToken}'
 update [dbo].[T_SplitOrder_BomSyncPublishes] set Status=1,PublishStatus=N'已上传'  where   Status=5 and  FileToken='{viewModel.FileToken}'
 ";


                await _reportOutputLocalService.ExecuteNonQueryAsync(sql);


            }

            GridControl1Reload();

        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridControl1Reload();

        }

        /// <summary>
        /// Deletes each checked record by Id. The stored file goes only with the last active
        /// record: once no record with Status below 5 shares the token, the Status 5 records and
        /// the file descriptor are deleted as well.
        /// </summary>
        private async void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var indexs = gridView1.GetSelectedRows();


            string strinfo = "";
            if (IsHeadquarters)
            {
                strinfo = L["CustomizeProject::Permission:DeletLogInfo2"];
            }
            else
            {
                strinfo = L["CustomizeProject::Permission:DeletLogInfo"];
            }

            if (indexs.Length == 0 || XtraMessageBox.Show(strinfo, L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }




            foreach (var item in indexs)

            {
                var viewModel = gridView1.GetRow(item) as BomSyncPublishViewModel;


                string sql = $"select * from  [dbo].[FmFileDescriptors] where   Id= '{viewModel.FileToken}'";


                // The descriptor is looked up before the record is deleted; when none exists, only
                // the record itself is removed.
                DataTable dt = await _reportOutputLocalService.GetDataTableAsync(sql);

                // The record is removed before the count below so it does not count itself as a
                // remaining user of the file.
                await _reportOutputLocalService.ExecuteNonQueryAsync($"delete [dbo].[T_SplitOrder_BomSyncPublishes] where Id='{viewModel.Id}' ");



                if (dt.Rows.Count > 0)
                {
                    sql = $"select * from  [dbo].[T_SplitOrder_BomSyncPublishes] where   Status<5  and  FileToken='{viewModel.FileToken}' ";

                    dt = await _reportOutputLocalService.GetDataTableAsync(sql);

                    if (dt.Rows.Count == 0)
                    {

                        await _reportOutputLocalService.ExecuteNonQueryAsync($"delete [dbo].[T_SplitOrder_BomSyncPublishes] where   Status=5 and  FileToken='{viewModel.FileToken}' ");

                        await _reportOutputLocalService.ExecuteNonQueryAsync($"delete [dbo].FmFileDescriptors where Id='{viewModel.FileToken}' ");


                    }


                }


            }

            GridControl1Reload();


        }

        private void PublicationBomDialog_Shown(object sender, EventArgs e)
        {
            GridControl1Reload();

        }



        /// <summary>
        /// In headquarters mode, rows with Status 3 are painted green-yellow. The value is compared
        /// as text "3". Tenant mode loads only Status 3, so it leaves rows uncoloured.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

            if (gridView1.GetRowCellValue(e.RowHandle, "Status").ToString() == "3"
                && IsHeadquarters
                )
            {
                e.Appearance.BackColor = System.Drawing.Color.GreenYellow;

            }



        }

        /// <summary>
        /// Re-downloads each checked record's zip and unpacks it under OrderPath. It then registers
        /// the order in the database reached through the version object and marks the record
        /// downloaded.
        /// </summary>
        private async void barBomDownloadUpdatezip_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var orders = gridView1.GetSelectedRows();





            string msg = L["CustomizeProject::Permission:DownloadUpdateInfo"];



            // The version object supplies the connection string and database user for the order
            // registration below; when it is null the handler stops before any prompt.
            IJudgeVersion version = await _initWCCBindManager.GetIXVersionAsync();

            if (version == null)
            {
                return;
            }

            var userdto = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();


            if (orders.Length == 0 || XtraMessageBox.Show(msg, L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }



            foreach (var rindex in orders)
            {
                var viewModel = gridView1.GetRow(rindex) as BomSyncPublishViewModel;


                // The base folder is read from the YAML settings for each row.
                string orderPath = _yaml["OrderPath"];


                string filename = "";

                // Order id prefix before the first dash, e.g. "A100-2" gives "A100"; an id without
                // a dash is used whole.
                string orderid = viewModel.OrderId.Split("-")[0];

                try
                {
                    // Rejects the row unless the full-id folder, the prefix folder and the decoded
                    // zip name all resolve strictly inside OrderPath; the exception lands in the
                    // catch below.
                    if (!IsInsideFolder(orderPath, Path.Combine(orderPath, viewModel.OrderId))
                        || !IsInsideFolder(orderPath, Path.Combine(orderPath, orderid))
                        || !IsInsideFolder(orderPath, Path.Combine(orderPath, WebUtility.UrlDecode(viewModel.OrderId + ".zip"))))
                    {
                        throw new InvalidDataException("OrderId does not name an entry inside the order path.");
                    }

                    // The file is fetched in two steps: a download token is requested for the file
                    // id and tenant, then sent back with the download request.
                    var dto = new FentavanFileDownloadDto();
                    dto.Id = Guid.Parse(viewModel.FileToken);
                    dto.TenandId = viewModel.TenantId;

                    var token = await _iShareFileDescriptorAppService.GetDownloadTokenAsync(dto);
                    dto.Token = token.Token;

                    using (var file = await _iShareFileDescriptorAppService.GetDownloadAsync(dto))
                    {

                        // Both the full-id and the prefix folders are cleared, and an empty prefix
                        // folder is created so the copy below starts fresh.
                        if (DirectoryHelper.IsExistDirectory(Path.Combine(orderPath, viewModel.OrderId)))
                        {
                            DirectoryHelper.Delete(Path.Combine(orderPath, viewModel.OrderId), true);
                        }

                        if (DirectoryHelper.IsExistDirectory(Path.Combine(orderPath, orderid)))
                        {
                            DirectoryHelper.Delete(Path.Combine(orderPath, orderid), true);
                        }

                        DirectoryHelper.CreateDirectory(Path.Combine(orderPath, orderid));

                        filename = System.IO.Path.Combine(orderPath, WebUtility.UrlDecode(viewModel.OrderId + ".zip"));

                        // A leftover zip is removed first, so the OpenOrCreate stream below always
                        // writes into an empty file.
                        if (FileHelper.IsExistFile(filename))
                        {
                            FileHelper.DeleteFile(filename, false);
                        }

                        FileStream fs = new FileStream(filename, FileMode.OpenOrCreate);
                        await file.GetStream().CopyToAsync(fs);
                        fs.Close();
                    }

                }
                catch (Exception)
                {
                    // Any failure here, including a FileToken that is not a Guid, shows one
                    // message and ends the whole loop. Rows handled earlier stay downloaded and
                    // the grid is not reloaded.
                    XtraMessageBox.Show(L["CustomizeProject::Permission:FilerLost"]);

                    return;
                }



                try
                {

                    // The zip is unpacked into OrderPath and then deleted; the steps below expect
                    // it to contain a folder named by the full OrderId.
                    ZipHelper.UnZipFile(filename, orderPath);

                    FileHelper.DeleteFile(filename, false);




                    // When the unpacked folder is absent, the row is skipped: nothing is copied,
                    // registered or marked, and no message is shown.
                    if (DirectoryHelper.IsExistDirectory(Path.Combine(orderPath, viewModel.OrderId)))
                    {

                        var files = FileHelper.GetFiles(Path.Combine(orderPath, viewModel.OrderId), "*.*");

                        foreach (var file in files)
                        {
                            // Moves each path onto the prefix folder by replacing the full-id
                            // folder part, e.g. OrderPath\A100-2\x.dat becomes
                            // OrderPath\A100\x.dat.
                            var newfilename = file.Key.Replace(Path.Combine(orderPath, viewModel.OrderId), Path.Combine(orderPath, orderid));

                            FileHelper.CopyFile(file.Key, newfilename, false);
                        }

                        //经营订单管理中增加订单

                        string sqlText = $" " + Environment.NewLine +
                        $@"delete IMORDFOLDER where NAME=N'{EscapeSql(orderid)}'" + Environment.NewLine +
                            $@"delete PROADMIN where TYPE='173' and NAME=N'{EscapeSql(orderid)}'" + Environment.NewLine +
                            $@"INSERT INTO IMORDFOLDER (NAME,TYPE,PARENT_ID) values (N'{EscapeSql(orderid)}','173','120') " + Environment.NewLine +
                        $@"INSERT INTO PROADMIN ( [TYPE]
      ,[NAME]
	   ,[DATECREATE]
      ,[CNT]
      ,[STATUS]
      ,[SOURCE]
		) 
	  values ('173'
	  ,N'{EscapeSql(orderid)}'
,GETDATE()
	  ,'1'
	  ,'1'
	  ,N'{EscapeSql(version.GetDbUser)}')";

                        // The batch deletes any existing folder and admin entries for the prefix
                        // before inserting new ones, so a repeated download leaves one entry each.
                        // It runs synchronously on the version's connection.
                        FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.ExecuteNonQuery(sqlText);

                        // Status 3 is the state the tenant filter shows and headquarters colours;
                        // the current user's name and the server time record who downloaded and
                        // when.
                        sqlText = $@"  update [dbo].[T_SplitOrder_BomSyncPublishes] set Status=3,PublishStatus=N'已下载',Downloader=N'{EscapeSql(userdto.UserName)}',DownloadTime=getdate()  where Id='{viewModel.Id}'  ";


                        await _reportOutputLocalService.ExecuteNonQueryAsync(sqlText);

                    }

                }
                catch (Exception esc)
                {

                    // The error is shown and the loop stops; files already unpacked for this row
                    // remain on disk.
                    XtraMessageBox.Show(esc.FormatMessage());

                    return;


                }




            }



            // Reload runs only once every checked row has finished without error.
            GridControl1Reload();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon with three groups and the read-only grid. CheckBoxRowSelect
        /// multi-select mode is what the handlers read through GetSelectedRows. Wires the click,
        /// Shown, DataSourceChanged and RowCellStyle handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PublicationBomDialog));
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barPublishedBom = new BarButtonItem();
            this.btnDelete = new BarButtonItem();
            this.btnReload = new BarButtonItem();
            this.barButtonItem5 = new BarButtonItem();
            this.barButtonItem6 = new BarButtonItem();
            this.barUpdateDatabase = new BarButtonItem();
            this.barPublishLog = new BarButtonItem();
            this.barButtonItem7 = new BarButtonItem();
            this.barEditItem1 = new BarEditItem();
            this.barSubItemLayout1 = new BarSubItem();
            this.barTenantsPublicationDatabase = new BarButtonItem();
            this.barEffectiveDate = new BarEditItem();
            this.txtselect = new BarEditItem();
            this.barButtonItem1 = new BarButtonItem();
            this.barButtonItem3 = new BarButtonItem();
            this.barEditItem2 = new BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItem4 = new BarButtonItem();
            this.barBomDownloadUpdatezip = new BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barButtonItem2 = new BarButtonItem();
            ((ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.barPublishedBom,
            this.btnDelete,
            this.btnReload,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barUpdateDatabase,
            this.barPublishLog,
            this.barButtonItem7,
            this.barEditItem1,
            this.barSubItemLayout1,
            this.barTenantsPublicationDatabase,
            this.barEffectiveDate,
            this.txtselect,
            this.barButtonItem1,
            this.barButtonItem3,
            this.barEditItem2,
            this.barButtonItem4,
            this.barBomDownloadUpdatezip});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 25;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl2.Size = new System.Drawing.Size(1002, 31);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barPublishedBom
            // 
            this.barPublishedBom.Caption = "撤回发布";
            this.barPublishedBom.Id = 1;
            this.barPublishedBom.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barPublishedBom.ImageOptions.Image")));
            this.barPublishedBom.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barPublishedBom.ImageOptions.LargeImage")));
            this.barPublishedBom.Name = "barPublishedBom";
            this.barPublishedBom.ItemClick += new ItemClickEventHandler(this.barPublishedBom_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 3;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            // 
            // btnReload
            // 
            this.btnReload.Caption = "Reload";
            this.btnReload.Id = 4;
            this.btnReload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReload.ImageOptions.SvgImage")));
            this.btnReload.Name = "btnReload";
            this.btnReload.ItemClick += new ItemClickEventHandler(this.btnReload_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Layout";
            this.barButtonItem5.Id = 5;
            this.barButtonItem5.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_16x16;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "LayoutRestore";
            this.barButtonItem6.Id = 6;
            this.barButtonItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem6.ImageOptions.SvgImage")));
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barUpdateDatabase
            // 
            this.barUpdateDatabase.Caption = "UpdateDatabase";
            this.barUpdateDatabase.Id = 9;
            this.barUpdateDatabase.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barUpdateDatabase.ImageOptions.SvgImage")));
            this.barUpdateDatabase.Name = "barUpdateDatabase";
            // 
            // barPublishLog
            // 
            this.barPublishLog.Caption = "PublishLog";
            this.barPublishLog.Id = 10;
            this.barPublishLog.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barPublishLog.ImageOptions.SvgImage")));
            this.barPublishLog.Name = "barPublishLog";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "save";
            this.barButtonItem7.Id = 11;
            this.barButtonItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem7.ImageOptions.SvgImage")));
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "DatabaseStoragePath";
            this.barEditItem1.Edit = null;
            this.barEditItem1.EditWidth = 200;
            this.barEditItem1.Id = 12;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // barSubItemLayout1
            // 
            this.barSubItemLayout1.Caption = "barSubItemLayout1";
            this.barSubItemLayout1.Id = 13;
            this.barSubItemLayout1.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.barSubItemLayout1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barButtonItem5),
            new LinkPersistInfo(this.barButtonItem6)});
            this.barSubItemLayout1.Name = "barSubItemLayout1";
            // 
            // barTenantsPublicationDatabase
            // 
            this.barTenantsPublicationDatabase.Caption = "TenantsPublicationDatabase";
            this.barTenantsPublicationDatabase.Id = 14;
            this.barTenantsPublicationDatabase.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barTenantsPublicationDatabase.ImageOptions.Image")));
            this.barTenantsPublicationDatabase.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barTenantsPublicationDatabase.ImageOptions.LargeImage")));
            this.barTenantsPublicationDatabase.Name = "barTenantsPublicationDatabase";
            // 
            // barEffectiveDate
            // 
            this.barEffectiveDate.Caption = "barEffectiveDate";
            this.barEffectiveDate.Edit = null;
            this.barEffectiveDate.EditWidth = 150;
            this.barEffectiveDate.Id = 15;
            this.barEffectiveDate.Name = "barEffectiveDate";
            // 
            // txtselect
            // 
            this.txtselect.Caption = "查询";
            this.txtselect.Edit = null;
            this.txtselect.EditValue = "";
            this.txtselect.EditWidth = 150;
            this.txtselect.Id = 18;
            this.txtselect.Name = "txtselect";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 19;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "发布日志";
            this.barButtonItem3.Id = 21;
            this.barButtonItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.Image")));
            this.barButtonItem3.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.LargeImage")));
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barEditItem2
            // 
            this.barEditItem2.Edit = this.repositoryItemTextEdit1;
            this.barEditItem2.EditValue = "";
            this.barEditItem2.EditWidth = 150;
            this.barEditItem2.Id = 22;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "删除";
            this.barButtonItem4.Id = 23;
            this.barButtonItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.Image")));
            this.barButtonItem4.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.LargeImage")));
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barBomDownloadUpdatezip
            // 
            this.barBomDownloadUpdatezip.Caption = "BomDownload";
            this.barBomDownloadUpdatezip.Id = 24;
            this.barBomDownloadUpdatezip.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBomDownloadUpdatezip.ImageOptions.Image")));
            this.barBomDownloadUpdatezip.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBomDownloadUpdatezip.ImageOptions.LargeImage")));
            this.barBomDownloadUpdatezip.Name = "barBomDownloadUpdatezip";
            this.barBomDownloadUpdatezip.ItemClick += new ItemClickEventHandler(this.barBomDownloadUpdatezip_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup5,
            this.ribbonPageGroup1});
            this.ribbonPage2.Name = "ribbonPage2";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barPublishedBom);
            this.ribbonPageGroup4.ItemLinks.Add(this.barEffectiveDate);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem4);
            this.ribbonPageGroup4.ItemLinks.Add(this.barBomDownloadUpdatezip);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.txtselect);
            this.ribbonPageGroup1.ItemLinks.Add(this.barEditItem2);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl1.EmbeddedNavigator.CustomButtons.AddRange(new NavigatorCustomButton[] {
            new NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
            new NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.gridControl1.EmbeddedNavigator.TextLocation = NavigatorButtonsTextLocation.Center;
            this.gridControl1.Location = new System.Drawing.Point(0, 31);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1002, 510);
            this.gridControl1.TabIndex = 17;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DataSourceChanged += new EventHandler(this.gridControl1_DataSourceChanged);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Delete";
            this.barButtonItem2.Id = 3;
            this.barButtonItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem2.ImageOptions.SvgImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // PublicationBomDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 541);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.ribbonControl2);
            this.Name = "PublicationBomDialog";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Shown += new EventHandler(this.PublicationBomDialog_Shown);
            ((ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
