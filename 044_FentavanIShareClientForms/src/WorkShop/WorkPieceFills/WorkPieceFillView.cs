/*
 * Loads and shows workpiece fill data in two grids: on first load it reads the CSV path from the
 * exe's app.config, checks that the YAML fill settings hold the needed keys and that the
 * optimiser's .upx file exists, then fetches the stored CSV rows for that file name from an
 * application service as a DataTable. Bookkeeping columns are dropped, and the table goes with the
 * upx data to AnalysisCsv. Reload then binds CsvWorkpieceViewModels and SawWorkpieceViewModels to
 * gridControl1 and gridControl2. Retrying file read/write helpers, an app.config writer and a grid
 * caption routine support this flow.
 */
using ELTATO.Helpers;
using DevExpress.Data.Mask;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.WorkpieceFillReadCsvDatas;
using Fentavan.Optimization.WorkPieceFillRecords;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.EventBus;
using Volo.Abp.ObjectMapping;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Threading;

namespace Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills
{
    /// <summary>
    /// 按扫描下料清单功能
    /// </summary>
    public partial class WorkPieceFillView: DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private List<dynamic> CsvWorkpieceViewModels;//csv读取后数据
        private DataTable CsvDatatable;         //csv转换的datatable
        private string[] sawlines;              //saw文件每行内容
        private string[] csvlines;              //csv文件每行内容
        private string csvFileFullName;         //CSV文件全路径(带文件名)
        private string sawFileFullName;         //SAW文件全路径(带文件名)
        private string sawFileName;
        private string csvFileName;
        private List<string> BRD2List;
        private List<string> XBRD2List;
        private List<string> PNL2List;
        private List<string> PTN2List;
        private List<string> PTNRList;
        private List<string> PTNList;
        private List<string> MAT2List;
        private float BlockEdgButton;
        private float BlockEdgLeft;
        private float BlockEdgRight;
        private float BlockEdgTop;
        private float SawingThk;
        private decimal sawRadius;
        private Encoding encoding;
        private List<dynamic> OffcutViewModels;
        private IContainer components;
        private GridControl gridControl1;
        private GridView gridView1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 保存样式ToolStripMenuItem;
        private GridControl gridControl2;
        private GridView gridView2;
        private GridColumn WorkDescription;
        private GridColumn WorkMaterial;
        private GridColumn WorkLength;
        private GridColumn WorkWidth;
        private GridColumn WorkQty;
        private GridColumn WorkGrain;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tab_csvData;
        private XtraTabPage tab_sawData;
        private RibbonControl ribbonControl;
        private BarButtonItem btnSave;
        private BarButtonItem btnImportCsv;
        private BarButtonItem btnImportSaw;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private BarStaticItem labCsv;
        private RibbonPageGroup ribbonPageGroup2;
        private IWorkpieceFillReadCsvDatasAppService _workpieceFillReadCsvDatasAppService;
        private IWorkPieceFillRecordsAppService _workPieceFillRecordsAppService;
        private ILocalizationConfiguration L;
        private IObjectMapper _objectMapper;
        private IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// The fill settings that the fill optimisation settings screen saves: paths, the UPI positions, the
        /// optimiser's import parameter and the fill limits.
        /// </summary>
        private static YAMLHelper _yaml = new YAMLHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents", "OffcutWorkpiecePack.yml"));
        /// <summary>
        /// CSV路径
        /// </summary>
        public string CsvFilePath { get; set; }
        /// <summary>
        /// upx路径
        /// </summary>
        public string UpxFilePath { get; set; }
        /// <summary>
        /// 获取后台读取CSV路径和验证yaml文件是否正确
        /// </summary>
        private bool GetConfigAndVilidateYaml()
        {
            //CSV路径
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // A missing key yields null rather than a NullReferenceException; a key present with
            // an empty value comes through as an empty string.
            CsvFilePath = configuration.AppSettings.Settings["OffcutWorkpieceCsvFilePath"] == null ? null : configuration.AppSettings.Settings["OffcutWorkpieceCsvFilePath"].Value;
            if (CsvFilePath != null)
            {
                // The caption is set before the YAML checks, so the configured path is shown even
                // when validation later fails.
                labCsv.Caption = "CSV路径：" + CsvFilePath;
            }
            else
            {
                labCsv.Caption = "CSV路径：";
            }
            // All four keys must be non-empty; if any is missing the method returns false and
            // InitDataBindLoadAsync stops without a message, leaving both grids unbound.
            if (_yaml == null || string.IsNullOrEmpty(_yaml?["UpiCsvPosition"]) ||
                string.IsNullOrEmpty(_yaml?["UpiSawPosition"]) ||
                string.IsNullOrEmpty(_yaml?["ImportParameter"]) ||
                string.IsNullOrEmpty(_yaml?["UpxPath"]))
            {
                return false;
            }
            UpxFilePath = Path.Combine(_yaml?["UpxPath"], _yaml?["ImportParameter"] + (Path.GetExtension(_yaml?["ImportParameter"]) == "" ? ".upx" : ""));//upx文件全路径
            // A missing .upx file also counts as invalid configuration, with the same silent stop
            // as a missing key.
            if (!File.Exists(UpxFilePath))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 添加修改APP.config中的数据
        /// </summary>
        /// <param name="LabelPrinterName">Key</param>
        /// <param name="LabelPrinter">Value</param>
        private static void AddConfig(string LabelPrinterName, string LabelPrinter)
        {
            // Whatever the parameter names suggest, any key/value pair is stored: an absent key is
            // added, an existing one overwritten, and only modified settings are saved back to the
            // exe's config file.
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (!configuration.AppSettings.Settings.AllKeys.Contains(LabelPrinterName))
            {
                configuration.AppSettings.Settings.Add(new KeyValueConfigurationElement(LabelPrinterName, LabelPrinter));
            }
            else
            {
                configuration.AppSettings.Settings[LabelPrinterName].Value = LabelPrinter;
            }
            configuration.Save(ConfigurationSaveMode.Modified);
        }
        /// <summary>
        /// These start as empty lists, so Reload can bind SawWorkpieceViewModels to gridControl2
        /// even when nothing has been added to it.
        /// </summary>
        private List<dynamic> SawWorkpieceViewModels = new List<dynamic>();
        private List<dynamic> SawWorkpieceViewModelsTemp = new List<dynamic>();
        private List<dynamic> SawWorkpieceWriteViewModels = new List<dynamic>();
        private List<dynamic> CsvWorkpieceViewModelsTemp = new List<dynamic>();//存储上次生成物料后记载的csv的临时数据
        private string INFO4 = "";//临时存储支撑轴信息
        private string InitialDirectory = "C:\\";//文件路径浏览器
        public WorkPieceFillView(ILocalizationConfiguration l, IObjectMapper objectMapper, IWorkpieceFillReadCsvDatasAppService workpieceFillReadCsvDatasAppService,
            IWorkPieceFillRecordsAppService workPieceFillRecordsAppService, IAddDynamicButtonService addDynamicButtonService)
        {
            // Must run first: it creates labCsv, the ribbon buttons and the grids that
            // GetConfigAndVilidateYaml, InitDataBindLoadAsync and Reload use.
            InitializeComponent();
            L = l;
            _objectMapper = objectMapper;
            _workpieceFillReadCsvDatasAppService = workpieceFillReadCsvDatasAppService;
            _workPieceFillRecordsAppService = workPieceFillRecordsAppService;
            _addDynamicButtonService = addDynamicButtonService;
        }

       
        /// <summary>
        /// As an async void override nothing awaits this; it relies on InitDataBindLoadAsync
        /// catching its own exceptions and showing them in a message box.
        /// </summary>
        protected override async void OnFirstLoad()
        {
            await InitDataBindLoadAsync();
        }



        private async Task InitDataBindLoadAsync()
        {
            try
            {
                btnImportCsv.InitImageAndLanguage("iShare::Permission:ImportCsv", L);
                btnImportSaw.InitImageAndLanguage("iShare::Permission:ImportSaw", L);
                btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
                // Custom buttons are added before configuration is validated, so they appear on
                // ribbonPage1 even when loading stops early.
                await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
                if (!GetConfigAndVilidateYaml())
                {
                    return;
                }
                // With no configured CSV path nothing is loaded and the grids keep no data source.
                if (!string.IsNullOrEmpty(CsvFilePath))
                {
                    // Takes the text between the last backslash and the last dot: for
                    // "C:\data\cut.csv" the backslash is at 7 and the dot at 11, so Substring(8,
                    // 3) gives "cut" and csvFileName becomes "cut.csv". A path without a dot gives
                    // a negative length, whose ArgumentOutOfRangeException lands in the catch
                    // below.
                    var tempfilename = CsvFilePath.Substring(CsvFilePath.LastIndexOf("\\") + 1, (CsvFilePath.LastIndexOf(".") - CsvFilePath.LastIndexOf("\\") - 1));
                    var fileExtension = Path.GetExtension(CsvFilePath);
                    csvFileName = tempfilename + fileExtension;
                    //处理upx数据
                    var upxDataDictionary = GetUpxData(UpxFilePath);
                    #region 读取CsvData文件数据
                    // Only the bare file name is sent, not the full path, so the stored rows are
                    // matched by name.
                    var TableData = await _workpieceFillReadCsvDatasAppService.GetWorkpieceFillReadCsvDataDataTable
                        (new GetWorkpieceFillReadCsvDatasInput { FileName = csvFileName });
                    // The service returns an untyped result; it is cast to a System.Text.Json
                    // JsonElement and its raw JSON is handed to Newtonsoft to build the DataTable,
                    // so any other result type throws InvalidCastException here.
                    JsonElement jsondata = (JsonElement)TableData;
                    DataTable Dtable = JsonConvert.DeserializeObject<DataTable>(jsondata.GetRawText());
                    // Each Remove is guarded by Contains because removing an absent column throws
                    // ArgumentException; only the columns that are present are dropped.
                    if (Dtable.Columns.Contains("UPI"))
                    {
                        Dtable.Columns.Remove("UPI");
                    }
                    if (Dtable.Columns.Contains("FileName"))
                    {
                        Dtable.Columns.Remove("FileName");
                    }
                    if (Dtable.Columns.Contains("Priority"))
                    {
                        Dtable.Columns.Remove("Priority");
                    }
                    if (Dtable.Columns.Contains("TenantId"))
                    {
                        Dtable.Columns.Remove("TenantId");
                    }
                    if (Dtable.Columns.Contains("Id"))
                    {
                        Dtable.Columns.Remove("Id");
                    }
                    CsvDatatable = Dtable;
                    //处理csv里后一段部分数据生成物料并生成view
                    AnalysisCsv(CsvDatatable, upxDataDictionary);
                    Reload(CsvWorkpieceViewModels, SawWorkpieceViewModels);
                    #endregion
                }

            }
            catch (Exception ex)
            {
                // Every failure in the load, including service, cast and parsing errors, ends here
                // and is shown as its bare message text.
                XtraMessageBox.Show(ex.Message);
            }
        }
        
        private void Reload(object gridControl1Datasource, object gridControl2Datasource)
        {
            // Both grids are rebound together, replacing whatever data source each held before.
            gridControl1.DataSource = gridControl1Datasource;
            gridControl2.DataSource = gridControl2Datasource;
            this.gridView1.LoadLayoutString("");
            this.gridView2.LoadLayoutString("");
        }

        /// <summary>
        /// Retries only on IOException, such as a file still locked by another process: up to 30
        /// attempts with 500 ms sleeps between them, blocking the calling thread for up to 14.5 s.
        /// Other exceptions propagate at once, and the 30th IOException is rethrown with its
        /// original stack.
        /// </summary>
        public void ReadAllLines(string filePath, out string[] resultStrs, Encoding encoding = null)
        {
            if (encoding == null)
            {
                //设置默认的编码
                encoding = Encoding.Default;
            }

            int retry = 0;
            while (true)
            {
                try
                {
                    retry++;
                    resultStrs = File.ReadAllLines(filePath, encoding);
                    break;
                }
                catch (IOException)
                {
                    //最大重试30次
                    if (retry == 30)
                        throw;

                    System.Threading.Thread.Sleep(500);
                }
            }
        }

        public void WriteAllText(string filePath, string[] values, Encoding encoding = null)
        {
            if (encoding == null)
            {
                //设置默认的编码
                encoding = Encoding.Default;
            }

            // Uses the same 30-attempt, 500 ms retry as ReadAllLines. The 30th IOException is
            // rethrown, so the caller learns that the file was not written.
            int retry = 0;
            while (true)
            {
                try
                {
                    retry++;

                    // WriteAllLines replaces the whole file and ends every element of values with
                    // a line break.
                    File.WriteAllLines(filePath, values, encoding);//覆盖原文件;
                    break;
                }
                catch (IOException)
                {
                    //最大重试30次
                    if (retry == 30)
                        throw;

                    System.Threading.Thread.Sleep(500);
                }
            }
        }

        #region localization:本地化
        /// <summary>
        /// PopulateColumns builds one column per field of the grid's current data source, so this
        /// only makes sense after DataSource has been set. Auto width is turned off so every column
        /// keeps a fixed 180-pixel width and the grid scrolls sideways. Each caption comes from the
        /// control's resources under the column's field name; a field without a non-blank resource
        /// string is hidden, so only resourced fields stay visible.
        /// </summary>
        public void localization(GridView gridView)
        {
            gridView.PopulateColumns();
            gridView.OptionsView.ColumnAutoWidth = false;
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                gridView.Columns[i].Width = 180;
                // A new resource manager is built on every pass; it reads the same resources each
                // time, so the result does not depend on the loop index.
                System.ComponentModel.ComponentResourceManager res = new ComponentResourceManager(typeof(WorkPieceFillView));
                if (!string.IsNullOrWhiteSpace(res.GetString(gridView.Columns[i].FieldName)))
                {
                    gridView.Columns[i].Caption = res.GetString(gridView.Columns[i].FieldName);
                }
                else
                {
                    gridView.Columns[i].Visible = false;
                }
            }
            // Refreshes the view so the new captions, widths and visibility show at once.
            gridView.RefreshData();
        }
        #endregion
    }
}
