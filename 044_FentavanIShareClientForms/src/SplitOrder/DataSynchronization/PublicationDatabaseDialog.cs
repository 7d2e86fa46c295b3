/*
 * Creates or edits a database sync publication held in a DatabaseSyncPublishViewModel that the
 * caller places in bindingSource. InitBind localizes the labels, removes publish types the licence
 * does not cover and loads the master and slave lookups; the caller then sets Type and FilePath
 * and calls Init, which picks up the bound model. On Save the publish type decides the work: a new
 * Database publication exports the master database's tables to XML files and zips them under
 * FilePath, while Planlink and Cam publications check the uploaded archive, the effective date and
 * the version, and fill in the WCC server details. Nothing here writes the publication record:
 * success only sets DialogResult to OK, and every early return leaves the dialog open.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using ELTATO;
using ELTATO.Helpers;
using Fentavan.Utility.IO;
using Fentavan.ProductionScheduling.SubOrderWSWaterNumbers;
using Fentavan.SplitOrder.DataSynchronizations;
using Fentavan.SplitOrder.DatabaseSyncPublishes;
using Fentavan.SplitOrder.Settings;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.Managers;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.CustomMenu.LicenseVersions;
using MimeTypes;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Volo.FileManagement.Files;
using Volo.Abp.Application.Dtos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ComboBox = System.Windows.Forms.ComboBox;
using XtraForm = DevExpress.XtraEditors.XtraForm;
using System.Text.RegularExpressions;
using System.Collections.Specialized;

namespace Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization
{
    public partial class PublicationDatabaseDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Localization lookup used for every caption and message; keys follow the
        /// Module::Entity:Name pattern.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IDataSynchronizationsAppService _dataSynchronizationsAppService;
        private readonly IDatabaseSyncPublishesAppService _databaseSyncPublishesAppService;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Supplies the SQL statements that switch the master database between single-user and
        /// multi-user mode around the export.
        /// </summary>
        private readonly DatabaseSyncPublishMananger _databaseSyncPublishMananger;
        private readonly ISubOrderWSWaterNumbersAppService _subOrderWSWaterNumbersAppService;
        /// <summary>
        /// Reads the IX version record, whose connection string gives the WCC server and database
        /// for Planlink and Cam publications.
        /// </summary>
        private readonly InitWCCBindManager _initWCCBindManager;
        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;
        private readonly ILicenseVersionsAppService _licenseVersionsAppService;
        private readonly IFileDescriptorAppService _fileDescriptorAppService;
        /// <summary>
        /// Root folder for Database exports; the per-version working folder and the finished zip
        /// are both created under it.
        /// </summary>
        public string FilePath { get; set; }
        /// <summary>
        /// Compared against "add" and "edit": Init makes the publish type and master read-only for
        /// "edit", and Save runs the export only for "add".
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// Set by Save on a new Database publication to the Id of the focused master row, then used
        /// as the FactoryId filter for the version lookup.
        /// </summary>
        public Guid DataSynchronizationId { get; set; }
        /// <summary>
        /// Working model. Init and the master-lookup change handler replace it with the bound
        /// object, so changes made here land on the same instance the binding shows.
        /// </summary>
        private DatabaseSyncPublishViewModel letModel = new DatabaseSyncPublishViewModel();
        public PublicationDatabaseDialog(
            ILocalizationConfiguration l,
            IDataSynchronizationsAppService dataSynchronizationsAppService,
            IObjectMapper objectMapper,
            IDatabaseSyncPublishesAppService databaseSyncPublishesAppService,
            DatabaseSyncPublishMananger databaseSyncPublishMananger,
            ISubOrderWSWaterNumbersAppService subOrderWSWaterNumbersAppService,
            ISplitOrderSettingsAppService splitOrderSettingsAppService,
            ILicenseVersionsAppService licenseVersionsAppService,
            IFileDescriptorAppService fileDescriptorAppService,
            InitWCCBindManager initWCCBindManager
            )
        {
            _initWCCBindManager = initWCCBindManager;
            L = l;
            _dataSynchronizationsAppService = dataSynchronizationsAppService;
            _databaseSyncPublishesAppService = databaseSyncPublishesAppService;
            _databaseSyncPublishMananger = databaseSyncPublishMananger;
            _subOrderWSWaterNumbersAppService = subOrderWSWaterNumbersAppService;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;
            _licenseVersionsAppService = licenseVersionsAppService;
            _fileDescriptorAppService = fileDescriptorAppService;
            _objectMapper = objectMapper;

            // InitializeComponent must run first because InitBind sets text and data sources on
            // the controls it creates.
            InitializeComponent();
            // InitBind is not awaited: it runs synchronously up to its first licence check, and
            // the rest continues later, so the publish type list can still shrink after the
            // constructor returns.
            InitBind();
        }
        private async Task InitBind()
        {
            #region 更新布局中字段显示文本
            this.SetFormControlsStyle("", L, "SplitOrder", "DatabaseSyncPublish", true, false, false, true);
            // The designer texts are raw property names; these lines replace them with localized
            // captions. layoutControlItem14 and layoutControlItem15 are never shown, so they keep
            // their designer text.
            layoutControlItem1.Text = L["SplitOrder::DatabaseSyncPublish:PublishType"];
            layoutControlItem2.Text = L["SplitOrder::DatabaseSyncPublish:MasterDsName"];
            layoutControlItem3.Text = L["SplitOrder::DatabaseSyncPublish:SlaveDsName"];
            layoutControlItem5.Text = L["SplitOrder::DatabaseSyncPublish:IXDataType"];
            layoutControlItem6.Text = L["SplitOrder::DatabaseSyncPublish:ServerName"];
            layoutControlItem7.Text = L["SplitOrder::DatabaseSyncPublish:DatabaseName"];
            layoutControlItem8.Text = L["SplitOrder::DatabaseSyncPublish:PublishContent"];
            layoutControlItem13.Text = L["SplitOrder::DatabaseSyncPublish:EffectiveDate"];
            Save.Text = L["SplitOrder::DataSynchronization:Release"];
            Close.Text = L["AbpUi::Close"];
            btnZIP.Text = L["SplitOrder::DatabaseSyncPublish:UploadAttachments"];
            #endregion
            #region 根据许可证过滤发布类型
            // Fills textEdit1 with one entry per PublishType value, captioned from
            // "SplitOrder::Enum:PublishType:" keys. The cast below expects that data source to be
            // a BindingList of EnumLookupDto so entries can be removed from it.
            LookupEditControlHelper<PublishType>.InitLookupEditDatasource(textEdit1, L, "SplitOrder::Enum:PublishType:");
            var publishTypeSource = textEdit1.Properties.DataSource as BindingList<EnumLookupDto<PublishType>>;
            // Each licence feature is checked on its own, and a missing licence removes only its
            // matching publish type. Types other than Database, Planlink and Cam are never
            // removed.
            if (!await _licenseVersionsAppService.CheckLicenseAsync("SplitOrder.DatabaseSyncPublishes.IXWorkstationDataUpdate"))
            {
                // FindIndex returns -1 when the entry is absent, so the guard skips the removal
                // instead of throwing.
                int databaseIndex = publishTypeSource.FindIndex(w => w.Id == PublishType.Database);
                if (databaseIndex >= 0)
                {
                    publishTypeSource.RemoveAt(databaseIndex);
                }
            }
            if (!await _licenseVersionsAppService.CheckLicenseAsync("SplitOrder.DatabaseSyncPublishes.PlanLinkUpdateDownload"))
            {
                int planlinkIndex = publishTypeSource.FindIndex(w => w.Id == PublishType.Planlink);
                if (planlinkIndex >= 0)
                {
                    publishTypeSource.RemoveAt(planlinkIndex);
                }
            }
            if (!await _licenseVersionsAppService.CheckLicenseAsync("SplitOrder.DatabaseSyncPublishes.CAMUpdateDownload"))
            {
                int camIndex = publishTypeSource.FindIndex(w => w.Id == PublishType.Cam);
                if (camIndex >= 0)
                {
                    publishTypeSource.RemoveAt(camIndex);
                }
            }
            #endregion
            // Master grid column captions come from DataSynchronization keys named after each
            // column's FieldName; the CustomDisplayText handler repeats the same loop.
            foreach (GridColumn column in ((ColumnView)ItemMasterSearchLookUpEdit.Properties.View).Columns.ToList())
            {
                column.Caption = L[$"SplitOrder::DataSynchronization:{column.FieldName}"];
            }
            // LookUpEditInitBind is async void, so this call returns before the lookups are
            // filled.
            LookUpEditInitBind();
        }
        #region 初始化按钮绑定
        /// <summary>
        /// Loads the enabled DataSynchronization records once and splits them by ServerType: Master
        /// rows feed the single-choice search lookup and Slave rows feed the checked combo. Both
        /// use DSName as display and value, so the bound DsName and SlaveDsName hold DSName text,
        /// not Ids.
        /// </summary>
        public async void LookUpEditInitBind()
        {
            #region Master
            // The IsEnable = true filter keeps disabled synchronizations out of both lists.
            var dataSynchronization = await _dataSynchronizationsAppService.GetListAsync(new GetDataSynchronizationsInput { IsEnable = true });
            var source = _objectMapper.Map<IReadOnlyList<DataSynchronizationDto>, IReadOnlyList<DataSynchronizationViewModel>>(dataSynchronization.Items.Where(w => w.ServerType == ServerType.Master).ToList());
            ItemMasterSearchLookUpEdit.Properties.DataSource = source;
            ItemMasterSearchLookUpEdit.Properties.DisplayMember = "DSName";
            ItemMasterSearchLookUpEdit.Properties.ValueMember = "DSName";
            #endregion
            #region Slave
            var dataSynchronization1 = _objectMapper.Map<IReadOnlyList<DataSynchronizationDto>, IReadOnlyList<DataSynchronizationViewModel>>(dataSynchronization.Items.Where(w => w.ServerType == ServerType.Slave).ToList());
            ItemSlaveSearchLookUpEdit.Properties.DataSource = dataSynchronization1;
            ItemSlaveSearchLookUpEdit.Properties.DisplayMember = "DSName";
            ItemSlaveSearchLookUpEdit.Properties.ValueMember = "DSName";
            #endregion

        }
        /// <summary>
        /// Each branch closes the overlay before it returns. Database with "add" runs the full
        /// export. Planlink or Cam checks the upload and fills in version and WCC data. Database
        /// with "edit" only rechecks for an enabled conflict. Any other combination goes straight
        /// to OK.
        /// </summary>
        private async void Save_Click(object sender, EventArgs e)
        {
            // A failed layout validation stops the save before the overlay appears.
            if (!dataLayoutControl1.ValidationConrol())
            {
                return;
            }
            #region 添加数据库发布信息
            var handle = SplashScreenManager.ShowOverlayForm(this);
            // Compared below against the enum names "Database", "Planlink" and "Cam".
            var publishType = textEdit1.EditValue.ToString();
            string strConnect;
            if (publishType == "Database" && Type == "add")
            {
                // An empty FilePath passes this check; only a non-empty path that does not exist
                // stops the save.
                if (!string.IsNullOrEmpty(FilePath) && !Directory.Exists(FilePath))
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                    XtraMessageBox.Show($"{ L["SplitOrder::DataSynchronization:PathNotFound"]}");
                    return;
                }
                #region 获取数据库连接字符串
                // Connection details come from the grid's focused row, not from EditValue, so that
                // row must be the master shown in the lookup. With no focused row the save ends
                // without a message.
                var dataSynchronization_VM = ((ColumnView)ItemMasterSearchLookUpEdit.Properties.View).GetFocusedRow() as DataSynchronizationViewModel;
                if (dataSynchronization_VM == null)
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                    return;
                }
                // Builds a SQL Server connection string from the master row's server, database and
                // credentials, each value in single quotes. The same string serves the test, both
                // mode switches and every table read.
                strConnect = $"server='{dataSynchronization_VM.ServerName}';database='{dataSynchronization_VM.DataBase}';uid='{dataSynchronization_VM.UserName}';pwd='{dataSynchronization_VM.Password}'";
                #region 保存发布数据库对应DataSynchronizationId
                DataSynchronizationId = dataSynchronization_VM.Id;
                #endregion
                #endregion
                // ConnectTest opens and closes a separate connection, so a bad server or login is
                // reported before any folder is created or the database mode changes.
                if (!ConnectTest(strConnect))
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                    XtraMessageBox.Show($"{ L["SplitOrder::DataSynchronization:ThereIsAnErrorInTheDatabaseConnectionPleaseCheck"]}");
                    return;
                }
                string TabName = string.Empty;
                bool singleUserSet = false;
                try
                {
                    #region 判断 update subOrder_wsWaterNumber
                    // Looks up Database publications for the same master DSName. If one of them is
                    // enabled and this model is also enabled, the user must confirm; answering No
                    // only clears IsEnable on this model, and the export continues.
                    var databaseList = await _databaseSyncPublishesAppService.GetListAsync(new GetDatabaseSyncPublishesInput { DsName = ItemMasterSearchLookUpEdit.EditValue.ToString(), PublishType = PublishType.Database });
                    if (databaseList.Items.Count > 0)
                    {
                        if (databaseList.Items.Where(w => w.IsEnable == true).ToList().Count > 0 && letModel.IsEnable)
                        {
                            if (XtraMessageBox.Show(L["SplitOrder::DatabaseSyncPublish:TheCurrentMainWorkstationAlreadyHasEnabledInformation"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                            {
                                letModel.IsEnable = false;
                            }
                        }
                    }
                    #endregion

                    // No SubOrderWSWaterNumbers rows for this master's Id gives version 1.
                    // Otherwise the version is the first row's SerialNumber plus one: SerialNumber
                    // 7 gives PublishVersion 8 and PublishVersionNo "V8".
                    var subOrderWSWaterNumbers = await _subOrderWSWaterNumbersAppService.GetListAsync(new GetSubOrderWSWaterNumbersInput { FactoryId = DataSynchronizationId });
                    if (subOrderWSWaterNumbers == null || subOrderWSWaterNumbers.Items == null || subOrderWSWaterNumbers.Items.Count == 0)
                    {
                        letModel.PublishVersion = 1;
                    }
                    else
                    {
                        var subOrderWSWaterNumbersModel = subOrderWSWaterNumbers.Items.FirstOrDefault();
                        letModel.PublishVersion = subOrderWSWaterNumbersModel.SerialNumber + 1;
                    }

                    letModel.PublishVersionNo = "V" + letModel.PublishVersion;
                    #region 创建文件到指定路径文件夹中
                    // The working folder is FilePath joined with DsName and the version. For
                    // example, master "M1" at V8 gives folder "M1V8", which receives the table XML
                    // files.
                    var outFilePath = Path.Combine(FilePath, letModel.DsName + letModel.PublishVersionNo);
                    if (!Directory.Exists(outFilePath))
                    {
                        DirectoryHelper.CreateDirectory(outFilePath);
                    }
                    #endregion
                    #region Zip压缩包文件名集合
                    // Holds only the XML files actually written, and decides whether a zip is
                    // built.
                    List<string> fileNames = new List<string>();
                    #endregion
                    #region 开启单用户模式
                    // Single-user mode is turned on before any table is read, and multi-user mode
                    // is restored at the end of a successful run. An exception inside the
                    // loop jumps to the catch, which restores multi-user mode there.
                    string singleUserSql = _databaseSyncPublishMananger.DatabaseSingleUser(dataSynchronization_VM.DataBase);
                    ELTATO.Data.DataProvider.Instance(strConnect).ExecuteNonQuery(singleUserSql);
                    // Set only after the statement succeeds, so the catch switches back to
                    // multi-user only when single-user mode was really applied.
                    singleUserSet = true;
                    #endregion
                    #region 导出
                    // The returned query lists the tables to export; column 0 of each row is used
                    // as the table name.
                    var selectTableNameSql = _dataSynchronizationsAppService.GetImportWccModelDataSQLAsync().Result;
                    var data = ELTATO.Data.DataProvider.Instance(strConnect).GetDataTable(selectTableNameSql);
                    #region 进度条设置
                    // Shows the progress row. With Step at 0, PerformStep adds nothing, so
                    // Position alone moves the bar.
                    layoutControlItem16.Visibility = LayoutVisibility.Always;
                    this.progressBarControl1.Properties.Minimum = 0;
                    this.progressBarControl1.Properties.Maximum = 100;
                    this.progressBarControl1.Properties.Step = 0;
                    this.progressBarControl1.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
                    #endregion
                    for (var q = 0; q < data.Rows.Count; q++)
                    {
                        // Each table goes to "<table>.xml" in the working folder. The DataTable
                        // takes the table name so that WriteXml uses it for the row elements.
                        TabName = data.Rows[q][0].ToString();
                        var path = Path.Combine(outFilePath, TabName + ".xml");
                        DataTable result = new DataTable();
                        result.TableName = TabName;

                        // Names are compared upper-cased, so case does not matter. Four tables are
                        // read with a Condition passed unchanged to GetTableNameDataSqlAsync,
                        // every table on the exclusion list below is skipped, and every other
                        // table is read in full.
                        if (TabName.ToUpper() == "IMOS")
                        {
                            var input = new Fentavan.SplitOrder.DataSynchronizations.GetTableNamesInput();
                            input.TableName = TabName;
                            input.Condition = "where ORDERID=''";
                            var selectTableNameSql1 = _dataSynchronizationsAppService.GetTableNameDataSqlAsync(input).Result;
                            result = ELTATO.Data.DataProvider.Instance(strConnect).GetDataTable(selectTableNameSql1);
                            result.TableName = TabName;
                            // A query with no rows writes no file and adds nothing to fileNames.
                            if (result.Rows.Count > 0)
                            {
                                result.WriteXml(path);
                                fileNames.Add(path);
                            }
                        }
                        else if (TabName.ToUpper() == "FAVORITES")
                        {
                            var input = new Fentavan.SplitOrder.DataSynchronizations.GetTableNamesInput();
                            input.TableName = TabName;
                            input.Condition = "where inorder=''";
                            var selectTableNameSql1 = _dataSynchronizationsAppService.GetTableNameDataSqlAsync(input).Result;
                            result = ELTATO.Data.DataProvider.Instance(strConnect).GetDataTable(selectTableNameSql1);
                            result.TableName = TabName;
                            if (result.Rows.Count > 0)
                            {
                                result.WriteXml(path);
                                fileNames.Add(path);
                            }
                        }
                        else if (TabName.ToUpper() == "PROADMIN")
                        {
                            var input = new Fentavan.SplitOrder.DataSynchronizations.GetTableNamesInput();
                            input.TableName = TabName;
                            input.Condition = "where type != 173 and type != 351 and type != 673  and type != 1000001";
                            var selectTableNameSql1 = _dataSynchronizationsAppService.GetTableNameDataSqlAsync(input).Result;
                            result = ELTATO.Data.DataProvider.Instance(strConnect).GetDataTable(selectTableNameSql1);
                            result.TableName = TabName;
                            if (result.Rows.Count > 0)
                            {
                                result.WriteXml(path);
                                fileNames.Add(path);
                            }
                        }
                        else if (TabName.ToUpper() == "IMORDFOLDER")
                        {
                            var input = new Fentavan.SplitOrder.DataSynchronizations.GetTableNamesInput();
                            input.TableName = TabName;
                            input.Condition = "where type =1000032";
                            var selectTableNameSql1 = _dataSynchronizationsAppService.GetTableNameDataSqlAsync(input).Result;
                            result = ELTATO.Data.DataProvider.Instance(strConnect).GetDataTable(selectTableNameSql1);
                            result.TableName = TabName;
                            if (result.Rows.Count > 0)
                            {
                                result.WriteXml(path);
                                fileNames.Add(path);
                            }
                        }
                        else if (TabName.ToUpper() != "CMSINCIDENTTEXT" &&
                                TabName.ToUpper() != "CMSINCIDENTPRICE" &&
                                TabName.ToUpper() != "CMSINCIDENTCALCDEF" &&
                                TabName.ToUpper() != "CMSINCIDENTCON" &&
                                TabName.ToUpper() != "CMSINCIDENTADRESS" &&
                                TabName.ToUpper() != "CMSINCIDENTDATE" &&
                                TabName.ToUpper() != "CMSINCIDENT" &&
                                TabName.ToUpper() != "CMSINCIDENTCONFOLDER" &&
                                TabName.ToUpper() != "CMSPRODUCTIONPART" &&
                                TabName.ToUpper() != "CMSPRODUCTIONELEMENT" &&
                                TabName.ToUpper() != "CMSPRODUCTIONORDER" &&
                                TabName.ToUpper() != "CMSPRODUCTIONSTATUS" &&
                                TabName.ToUpper() != "CMSPRODUCTIONSUPPLIER" &&
                                TabName.ToUpper() != "CMSPRODUCTIONTOURDEF" &&
                                TabName.ToUpper() != "CMSPRODUCTIONTOURMAPPING" &&
                                TabName.ToUpper() != "CMSPRODUCTIONORDERFOLDER" &&
                                TabName.ToUpper() != "CMSPROJECTS" &&
                                TabName.ToUpper() != "CMSCALC" &&
                                TabName.ToUpper() != "IDBGEOM" &&
                                TabName.ToUpper() != "IDBCAMPP" &&
                                TabName.ToUpper() != "IDBPRF" &&
                                TabName.ToUpper() != "IDBATT" &&
                                TabName.ToUpper() != "IDBVERSO" &&
                                TabName.ToUpper() != "IDBINFO" &&
                                TabName.ToUpper() != "IDBSPP" &&
                                TabName.ToUpper() != "IDBPATTERN" &&
                                TabName.ToUpper() != "IDBREFS" &&
                                TabName.ToUpper() != "IDBDRAWREFERENCE" &&
                                TabName.ToUpper() != "IDBCALC" &&
                                 TabName.ToUpper() != "IDBGPL" &&
                                 TabName.ToUpper() != "IDBGRPS" &&
                                 TabName.ToUpper() != "IDBPURCH" &&
                                 TabName.ToUpper() != "IDBVAR" &&
                                 TabName.ToUpper() != "IDBWG" &&
                                 TabName.ToUpper() != "IDBCAMATTRVALUE" &&
                                 TabName.ToUpper() != "IDBCAMPROGRAM" &&
                                 TabName.ToUpper() != "IDBCAMOPERATION" &&
                                 TabName.ToUpper() != "DRAWREF" &&
                                 TabName.ToUpper() != "ORDERLOG" &&
                                 TabName.ToUpper() != "ORDERLOGGING" &&
                                 TabName.ToUpper() != "DATACHANGELOG" &&
                                 TabName.ToUpper() != "CAMNCNOINFO" &&
                                 TabName.ToUpper() != "CAMPARTINFO" &&
                                 TabName.ToUpper() != "IDBEXT" &&
                                 TabName.ToUpper() != "CMSINCIDENTATTACHMENTS" &&
                                 TabName.ToUpper() != "OT_OH_ORDERHEADERDATA" &&
                                 TabName.ToUpper() != "OT_H_HISTORY" &&
                                 TabName.ToUpper() != "OT_HI_HISTORYINFO" &&
                                 TabName.ToUpper() != "OT_SITES" &&
                                 TabName.ToUpper() != "OT_T_TRANSMITTED" &&
                                 TabName.ToUpper() != "IDBBARCODE" &&
                                 TabName.ToUpper() != "IDBDOOR"
                            )
                        {
                            // Tables outside the four filtered names and the exclusion list get no
                            // Condition, so all of their rows are exported.
                            var input = new Fentavan.SplitOrder.DataSynchronizations.GetTableNamesInput();
                            input.TableName = TabName;
                            var selectTableNameSql1 = _dataSynchronizationsAppService.GetTableNameDataSqlAsync(input).Result;
                            result = ELTATO.Data.DataProvider.Instance(strConnect).GetDataTable(selectTableNameSql1);
                            result.TableName = TabName;
                            if (result.Rows.Count > 0)
                            {
                                result.WriteXml(path);
                                fileNames.Add(path);
                            }
                        }
                        // Progress is set after each table. Table 5 of 20 gives 5 / 20 * 100 = 25.
                        // The float cast stops integer division from rounding down to 0, and the
                        // last table sets 95, not 100.
                        var zz = (float)q / data.Rows.Count * 100;
                        this.progressBarControl1.Position = (int)zz;
                        this.progressBarControl1.PerformStep();
                        // Refresh repaints the bar at once, because the synchronous reads in this
                        // loop keep the form from repainting on its own.
                        this.progressBarControl1.Refresh();
                    }
                    #endregion
                    #region 卸载单用户模式
                    // This must run after the last table is read and before the zip is built. It
                    // returns the master database to multi-user mode on success; the catch below
                    // does so on failure.
                    string multiUserSql = _databaseSyncPublishMananger.DatabaseMultiUser(dataSynchronization_VM.DataBase);
                    ELTATO.Data.DataProvider.Instance(strConnect).ExecuteNonQuery(multiUserSql);
                    #endregion
                    #region 生成zip文件
                    // When no table had rows, no zip is made and PublishFileToken and
                    // PublishVersionName keep their earlier values.
                    if (fileNames.Count > 0)
                    {
                        string zipFileName = letModel.DsName + letModel.PublishVersionNo + ".zip";
                        string fileSaveName = Path.Combine(FilePath, zipFileName);
                        // Packs every written XML file into "<DsName><version>.zip", stored
                        // directly in FilePath next to the working folder.
                        ZipUtils.CompressMulti(fileNames, fileSaveName, false, "ZIP_PASSWORD_PLACEHOLDER");
                        #region 删除该文件夹下文件
                        // The working folder is removed only after the zip is written, so a failed
                        // compression jumps to the catch and leaves the XML files in place.
                        DirectoryHelper.DeleteDirectory(outFilePath);
                        #endregion
                        #region 添加发布文件
                        // For Database publications the token holds the output folder and the
                        // version name holds the zip file name; the two together locate the
                        // archive.
                        letModel.PublishFileToken = FilePath;
                        letModel.PublishVersionName = zipFileName;
                        #endregion
                    }
                    #endregion
                    // Hides the progress row again after success; the catch leaves it visible.
                    layoutControlItem16.Visibility = LayoutVisibility.Never;
                }
                catch (Exception ex)
                {
                    // Restoring multi-user mode is tried here, and any error from that attempt is
                    // swallowed so that the original exception is the one shown.
                    if (singleUserSet)
                    {
                        try
                        {
                            string multiUserSql = _databaseSyncPublishMananger.DatabaseMultiUser(dataSynchronization_VM.DataBase);
                            ELTATO.Data.DataProvider.Instance(strConnect).ExecuteNonQuery(multiUserSql);
                        }
                        catch
                        {
                        }
                    }
                    XtraMessageBox.Show(ex.Message);
                    SplashScreenManager.CloseOverlayForm(handle);
                    // Returning here leaves DialogResult unset, so the dialog stays open for
                    // another try.
                    return;
                }
            }
            #endregion
            #region 添加Plan导出
            else if (publishType == "Planlink"||publishType=="Cam")
            {
                // txtZIP shows the path chosen with the upload button. It is empty when nothing
                // was picked or the picker was cancelled.
                if (string.IsNullOrEmpty(txtZIP.Text))
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                    XtraMessageBox.Show($"{ L["SplitOrder::DatabaseSyncPublish:UpdatingAttachmentsMustBeUploaded"]}");
                    return;
                }
                // Planlink and Cam require an effective date. The presence check reads the editor
                // text, but the value is taken from EditValue.
                if (string.IsNullOrEmpty(dateEdit1.Text))
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                    XtraMessageBox.Show($"{ L["生效日期必填！"]}");
                    return;
                }
                letModel.EffectiveDate = Convert.ToDateTime(dateEdit1.EditValue);
                // FileToken is the Id returned by the upload in btnZIP_Click; without it there is
                // no stored archive to publish.
                if (string.IsNullOrEmpty(letModel.FileToken))
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                    XtraMessageBox.Show($"{ L["未获取到文件ID，请重新保存！"]}");
                    return;
                }
                #region ZIP格式化
                // When there is no token yet, or the version name no longer equals the text, the
                // token takes the full text of txtZIP and the version name takes its lower-cased
                // file name. For example, "Plan12.ZIP" becomes "plan12.zip".
                if (string.IsNullOrEmpty(letModel.PublishFileToken)||letModel.PublishVersionName!= txtZIP.Text)
                {
                    letModel.PublishFileToken = txtZIP.Text;
                    string fileName = System.IO.Path.GetFileName(txtZIP.Text).ToLower();
                    letModel.PublishVersionName = fileName;
                }
                else
                {
                    // When the version name already equals the text, token and name are reset only
                    // if they point to different files, compared by lower-cased file name.
                    if (!string.IsNullOrEmpty(letModel.PublishFileToken) && letModel.PublishFileToken != letModel.PublishVersionName)
                    {
                        string format1 = Path.GetFileName(letModel.PublishFileToken).ToLower(); ;
                        string format2 = Path.GetFileName(letModel.PublishVersionName).ToLower(); ;
                        if (format1!=format2)
                        {
                            letModel.PublishFileToken = txtZIP.Text;
                            string fileName = System.IO.Path.GetFileName(txtZIP.Text).ToLower();
                            letModel.PublishVersionName = fileName;
                        }

                    }
                }
                #endregion

                #region 版本号获取
                if (publishType == "Planlink")
                {
                    // The version is every digit in the file name joined together: "plan12.zip"
                    // gives 12 and "plan_v2_10.zip" gives 210. A digit run beyond int range makes
                    // int.Parse throw OverflowException.
                    string version = Regex.Replace(letModel.PublishVersionName, "[^0-9]+", "");
                    if (!string.IsNullOrEmpty(version))
                    {
                        letModel.PublishVersion = int.Parse(version);
                        // Compares only with Planlink publications of the same server, database
                        // and master. If a lower-numbered one takes effect after the new effective
                        // date, publishing is refused; for example, V11 effective later than the
                        // new V12.
                        var basicData = (await _databaseSyncPublishesAppService.GetListAsync(new GetDatabaseSyncPublishesInput() { DatabaseName=letModel.DatabaseName, DsName=letModel.DsName,ServerName=letModel.ServerName, PublishType = PublishType.Planlink })).Items;
                        if (basicData != null)
                        {
                            // Versions equal to or above the new one are ignored; only strictly
                            // lower ones are compared.
                            basicData = basicData.Where(w => w.PublishVersion < letModel.PublishVersion).ToList();
                            if (basicData.Count() > 0)
                            {
                                basicData = basicData.Where(w => w.EffectiveDate > letModel.EffectiveDate).ToList();
                                if (basicData.Count()>0)
                                {
                                    XtraMessageBox.Show($"{ L["生效时间早于之前版本的生效时间，发布失败！"]}");
                                    SplashScreenManager.CloseOverlayForm(handle);
                                    return;
                                }
                            }                      
                        }
                    }
                }
                #endregion

                #region 根据工位将文件更新到发布库
                // The WCC server and database come from the IX version record's connection string.
                // With no record the save ends without a message.
                var versionData = await _initWCCBindManager.GetIXVersionAsync();
                if (versionData != null)
                {
                    // Keys are stored lower-cased, but NameValueCollection's default lookup
                    // ignores case, so "Data Source" still finds "data source".
                    NameValueCollection item = GetConnectionString(versionData.GetDatabaseConnection);
                    letModel.WCCServerName = item["Data Source"];
                    letModel.WCCDatabaseName = item["Initial Catalog"];
                }
                else
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                    return;
                }
                #endregion
                // A Planlink or Cam publication without a slave name gets a generated one: today's
                // date as yyyyMMdd followed by a three-digit counter.
                if (string.IsNullOrEmpty(letModel.SlaveDsName))
                {
                    // On this path strConnect holds only the date prefix, not a connection string.
                    strConnect = DateTime.Now.ToString("yyyyMMdd");
                    if (publishType=="Planlink")
                    {
                        var planData = await _databaseSyncPublishesAppService.GetListAsync(new GetDatabaseSyncPublishesInput() { PublishType = PublishType.Planlink });
                        if (planData != null && planData.Items.Count > 0)
                        {
                            // The counter is one more than the number of records of the same
                            // publish type published today, across all masters; two earlier today
                            // gives 003. Both dates are formatted with ToShortDateString in the
                            // current culture before comparing.
                            int count = planData.Items.Where(w => w.PublishDate.ToShortDateString() == DateTime.Now.ToShortDateString()).ToList().Count() + 1;
                            string name = strConnect + count.ToString("000");
                            letModel.SlaveDsName = name;
                        }
                        else
                        {
                            int count = 1;
                            string name = strConnect + count.ToString("000");
                            letModel.SlaveDsName = name;
                        }
                    }
                    else
                    {
                        var camData = await _databaseSyncPublishesAppService.GetListAsync(new GetDatabaseSyncPublishesInput() { PublishType = PublishType.Cam});
                        if (camData != null && camData.Items.Count > 0)
                        {
                            // Same counting as the Planlink branch, applied to Cam records.
                            int count = camData.Items.Where(w => w.PublishDate.ToShortDateString() == DateTime.Now.ToShortDateString()).ToList().Count() + 1;
                            string name = strConnect + count.ToString("000");
                            letModel.SlaveDsName = name;
                        }
                        else
                        {
                            int count = 1;
                            string name = strConnect + count.ToString("000");
                            letModel.SlaveDsName = name;
                        }
                    }

                }
            }
            #endregion
            #region 修改
            else if (publishType == "Database" && Type == "edit")
            {
                // Edit mode only checks for another enabled Database publication of the same
                // master, leaving out this record by Id. Declining the prompt clears IsEnable on
                // this model, and saving continues.
                var basicData = await _databaseSyncPublishesAppService.GetListAsync(new GetDatabaseSyncPublishesInput { DsName = ItemMasterSearchLookUpEdit.EditValue.ToString(), PublishType = PublishType.Database, IsEnable = true });
                if (basicData.Items.Count > 0)
                {
                    if (basicData.Items.Where(w => w.Id != letModel.Id).ToList().Count > 0 && letModel.IsEnable)
                    {
                        if (XtraMessageBox.Show(L["SplitOrder::DatabaseSyncPublish:TheCurrentMainWorkstationAlreadyHasEnabledInformation"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            letModel.IsEnable = false;
                        }
                    }
                }
            }
            #endregion
            // Reached by every path that did not return early; setting DialogResult on a modal
            // form closes it.
            SplashScreenManager.CloseOverlayForm(handle);
            DialogResult = DialogResult.OK;
        }
        #endregion
        #region 解析connectionString
        /// <summary>
        /// Splits the string on ';' and each part on '=' into a collection of lower-cased, trimmed
        /// keys and trimmed values. Blank parts are skipped, and a part that does not split into
        /// exactly two pieces, such as a value containing '=', is dropped. For example, "Data
        /// Source=S1; Initial Catalog=D1" gives data source=S1 and initial catalog=D1.
        /// </summary>
        public NameValueCollection GetConnectionString(string connString)
        {
            NameValueCollection values = new NameValueCollection();
            if (values.Count == 0)
            {
                //解析连接字符串
                string[] ss = connString.Split(';');
                for (int i = 0; i < ss.Length; i++)
                {
                    if (!string.IsNullOrWhiteSpace(ss[i]))
                    {
                        string[] ss1 = ss[i].Split('=');
                        if (ss1.Length == 2)
                        {
                            values[ss1[0].Trim().ToLower()] = ss1[1].Trim();
                        }
                    }
                }
            }
            return values;
        }
        #endregion
        #region 连接数据库判断
        /// <summary>
        /// Returns true only when Open succeeds and leaves the state Open. Any exception while
        /// opening gives false, and finally closes the connection in every case.
        /// </summary>
        public bool ConnectTest(string strConnect)
        {
            bool flage = false;
            SqlConnection conn = new SqlConnection(strConnect);
            try
            {
                conn.Open();
                if (conn.State == ConnectionState.Open)
                {
                    flage = true;
                }
                else
                {
                    flage = false;
                }
            }
            catch
            {
                flage = false;
            }
            finally
            {
                conn.Close();
            }
            return flage;
        }
        #endregion
        #region 关闭
        /// <summary>
        /// The button field named Close hides the inherited Form.Close method inside this class, so
        /// base.Close is needed to close the form.
        /// </summary>
        private void Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        #endregion

        /// <summary>
        /// Call after bindingSource.DataSource holds a DatabaseSyncPublishViewModel and Type is
        /// set; letModel then refers to that bound object. Edit mode locks the publish type and
        /// master so the record keeps its identity.
        /// </summary>
        public void Init()
        {
            letModel = new DatabaseSyncPublishViewModel();
            letModel = bindingSource.DataSource as DatabaseSyncPublishViewModel;
            if (Type == "edit")
            {
                textEdit1.Properties.ReadOnly = true;
                ItemMasterSearchLookUpEdit.Properties.ReadOnly = true;
            }
            else
            {
                textEdit1.Properties.ReadOnly = false;
                ItemMasterSearchLookUpEdit.Properties.ReadOnly = false;
            }
        }
        /// <summary>
        /// Uploads the chosen zip through the file management service and keeps the returned Id in
        /// FileToken. Cancelling the picker clears txtZIP but leaves FileToken as it was.
        /// </summary>
        private async void btnZIP_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                //设置文件类型
                openFileDialog.Filter = "|*.zip";
                if (openFileDialog.ShowDialog() == DialogResult.Cancel)
                {
                    txtZIP.Text = string.Empty;
                    return;
                }
                var handle = SplashScreenManager.ShowOverlayForm(this);
                txtZIP.Text = openFileDialog.FileName;
                FileInfo file = new FileInfo(openFileDialog.FileName);
                // ExportTime is the file's last write time; the round trip through a string drops
                // fractions of a second.
                letModel.ExportTime = DateTime.Parse(file.LastWriteTime.ToString());
                string str = MimeTypeMap.GetMimeType(file.Extension);
                var compressionStream = File.OpenRead(file.FullName);
                var uploadResult = await _fileDescriptorAppService.CreateAsync(
                    null,
                    new CreateFileInputWithStream
                    {
                        File = new Volo.Abp.Content.RemoteStreamContent(compressionStream, file.Name, str),
                        Name = file.Name
                    }
                );
                // On a null result the old FileToken and its stored file are kept, although txtZIP
                // already shows the new path.
                if (uploadResult == null)
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                    XtraMessageBox.Show($"{L["SplitOrder::UploadFail"]}");
                    return;
                }
                // The previous upload is deleted only after the new one has succeeded, so the
                // service keeps just the latest file for this dialog.
                if (!string.IsNullOrEmpty(letModel.FileToken))
                {
                    await _fileDescriptorAppService.DeleteAsync(Guid.Parse(letModel.FileToken));
                }
                letModel.FileToken = uploadResult.Id.ToString();
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }
        /// <summary>
        /// Shows the fields each publish type needs. Database shows the slave list and hides the
        /// archive, upload button and effective date; Planlink and Cam do the reverse and also
        /// clear the master. Both branches clear the slave and archive values, and the progress row
        /// is always hidden.
        /// </summary>
        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {
            var publishType = textEdit1.EditValue.ToString();
            layoutControlItem16.Visibility = LayoutVisibility.Never;
            if (publishType == "Database")
            {
                ItemSlaveSearchLookUpEdit.EditValue = null;
                txtZIP.EditValue = null;
                layoutControlItem3.Visibility = LayoutVisibility.Always;
                layoutControlItem12.Visibility = LayoutVisibility.Never;
                layoutControlItem4.Visibility = LayoutVisibility.Never;
                layoutControlItem13.Visibility = LayoutVisibility.Never;
            }
            else if(publishType == "Planlink" || publishType == "Cam")
            {
                ItemSlaveSearchLookUpEdit.EditValue = null;
                txtZIP.EditValue = null;
                ItemMasterSearchLookUpEdit.EditValue = null;
                layoutControlItem3.Visibility = LayoutVisibility.Never;
                layoutControlItem12.Visibility = LayoutVisibility.Always;
                layoutControlItem4.Visibility = LayoutVisibility.Always;
                layoutControlItem13.Visibility = LayoutVisibility.Always;
                // VistaEditTime adds time editing to the date popup, matching the editor's
                // date-and-time mask.
                dateEdit1.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            }
        }
        /// <summary>
        /// Reapplies localized captions to the master grid columns each time the lookup asks for
        /// display text, so columns that exist only after the data source is loaded get captions
        /// too.
        /// </summary>
        private void ItemMasterSearchLookUpEdit_Properties_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            foreach (GridColumn column in ((ColumnView)ItemMasterSearchLookUpEdit.Properties.View).Columns.ToList())
            {
                column.Caption = L[$"SplitOrder::DataSynchronization:{column.FieldName}"];
            }
        }
        /// <summary>
        /// Wired to the master lookup's EditValueChanged. Clearing the master blanks the server and
        /// database boxes; otherwise the focused row supplies DatabaseName, ServerName and
        /// IpAddress.
        /// </summary>
        private void textEdit2_EditValueChanged(object sender, EventArgs e)
        {
            if (ItemMasterSearchLookUpEdit.EditValue == null)
            {
                textEdit6.EditValue = string.Empty;
                textEdit7.EditValue = string.Empty;
                return;
            }
            var dataSynchronization_VM = ((ColumnView)ItemMasterSearchLookUpEdit.Properties.View).GetFocusedRow() as DataSynchronizationViewModel;
            if (dataSynchronization_VM == null)
            {
                return;
            }
            // Re-reads the bound model so the details go to the object the binding shows.
            letModel = bindingSource.DataSource as DatabaseSyncPublishViewModel;
            // Details are copied only when the model has no DsName yet or its DsName equals the
            // focused row's DSName; a mismatch leaves every field unchanged.
            if (letModel.DsName == null || dataSynchronization_VM.DSName == letModel.DsName)
            {
                letModel.DatabaseName = dataSynchronization_VM.DataBase;
                letModel.ServerName = dataSynchronization_VM.ServerName;
                letModel.IpAddress = dataSynchronization_VM.IpAddress;
                textEdit6.EditValue = dataSynchronization_VM.ServerName;
                textEdit7.EditValue = dataSynchronization_VM.DataBase;
                textEdit2.EditValue = dataSynchronization_VM.IpAddress;
            }
        }
    }
}
