/*
 * Runs a machining test screen: it lists orders read from a configured database in a paged grid,
 * lets the user pick a machine category, and turns that order's files into machine output files.
 * InitBind runs from the constructor and must finish in order: localize the controls, read the
 * current culture, record the database connection in a local JSON file, fill the database picker
 * from that file, then call Reload. Reload builds a SQL filter from the grid or search model, asks
 * the import-order service for list and count SQL, and runs both through FreeSql. Both buttons
 * share one path: settings, machine category and machining type, then ProcessFileAppService writes
 * output.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Customization;
using Fentavan.CamCenter.MachineCategories;
using Fentavan.CamCenter.MachiningTypes;
using Fentavan.DataCamCenter.Application;
using Fentavan.DataCamCenter.Application.Contracts;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.Drawing;
using Fentavan.Drawing.Domain.Dtos;
using Fentavan.Drawing.ViewModels;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.CamCenter.MachiningTypes.ViewModel;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.SplitOrder.ImportOrders;
using Fentavan.SplitOrder.Settings;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Collections.Specialized;
using Volo.Abp.Json;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Forms.CamCenter.MachineTest.ViewModel;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.CamCenter.MachineCategories;

namespace Fentavan.iShare.Client.Forms.CamCenter.MachineTest
{
    /// <summary>
    /// 加工方式测试
    /// </summary>
    public partial class MachiningTestView : DevExpress.XtraEditors.XtraUserControl, Volo.Abp.DependencyInjection.ITransientDependency
    {
        
        private readonly Fentavan.SplitOrder.ImportOrders.IImportOrderAppService _importOrderAppService;
        /// <summary>
        /// Supplies the version object whose connection string is used by Reload, InitDataBase and
        /// InitWccDataBase; each of them stops early when it returns null.
        /// </summary>
        private readonly InitWCCBindManager _initWCCBindManager;
        private readonly ILocalizationConfiguration L;
       
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;
        private Volo.Abp.Json.IJsonSerializer _jsonSerializer;
        private readonly IMachineCategoriesAppService _machineCategoriesAppService;
        private readonly IMachiningTypesAppService _machiningTypesAppService;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Created per instance; Reload reads the search view model from it to add name and status
        /// conditions when the grid has no filter of its own.
        /// </summary>
        private readonly DevExpress.Utils.MVVM.MVVMContext mvvmContext = new DevExpress.Utils.MVVM.MVVMContext();
        /// <summary>
        /// Shared by all instances; the folder and the JSON list of known database connections sit
        /// under the application base directory.
        /// </summary>
        private static string _dataBaseDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBase");
        private static string _dataBaseFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBase", "DataBase.json");
        /// <summary>
        /// Holds the paging state: Reload passes it to Paged for the list query and uses it to
        /// format the navigator's record text.
        /// </summary>
        private Fentavan.iShare.Client.Forms.Shared.Consts.PagedModel _page = new Fentavan.iShare.Client.Forms.Shared.Consts.PagedModel();
        /// <summary>
        /// Builds the view-model template that jsonBtn_Click serializes next to the PXM parts.
        /// </summary>
        private readonly JsonTemplate _jsonTemplate;
        private readonly Fentavan.IShare.Client.Core.ApplicationConfigurations.IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Set from the current culture in InitBind; both buttons pass it to the PXM parser through
        /// FileParameter.
        /// </summary>
        private Fentavan.Drawing.Domain.Dtos.LanguagesType _languagesType;
        public MachiningTestView(Fentavan.SplitOrder.ImportOrders.IImportOrderAppService importOrderAppService,
            Fentavan.iShare.Client.Core.Localizations.ILocalizationConfiguration l,
            Fentavan.Dictionary.PageConfigurations.IPageConfigurationAppService pageConfigurationAppService,
            ISplitOrderSettingsAppService splitOrderSettingsAppService,
               IJsonSerializer jsonSerializer,
               IMachineCategoriesAppService machineCategoriesAppService,
               IMachiningTypesAppService machiningTypesAppService,
              IObjectMapper objectMapper,
              JsonTemplate jsonTemplate,
              Fentavan.IShare.Client.Core.ApplicationConfigurations.IApplicationConfigurationProvider applicationConfigurationProvider,
              InitWCCBindManager initWCCBindManager)
        {
            _initWCCBindManager = initWCCBindManager;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            L = l;
            _jsonTemplate = jsonTemplate;
            _importOrderAppService = importOrderAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;
            _jsonSerializer = jsonSerializer;
            _machineCategoriesAppService = machineCategoriesAppService;
            _machiningTypesAppService = machiningTypesAppService;
            _objectMapper = objectMapper;
            // The designer controls must exist before InitBind, because it sets their prompts,
            // hints and captions.
            InitializeComponent();
            // InitBind is async void, so the constructor returns as soon as its first await
            // starts; the grid and the database picker fill in later.
            InitBind();
        }
        /// <summary>
        /// Localizes the controls, reads the culture for drawing output, then loads database data
        /// before the first Reload so the connection file already exists when the picker is filled.
        /// </summary>
        private async void InitBind()
        {
            this.MachiNamelookUpEdit.Properties.NullValuePrompt = L["CamCenter::ProcessType:MachiName"];
            this.TestButton.Text = L["CamCenter::ProcessType:Test"];

            // Indices 0 to 3 follow the order in which the designer adds the custom navigator
            // buttons: first, previous, next, last page.
            this.gridControl.EmbeddedNavigator.Buttons.CustomButtons[0].Hint = L["iShare::FirstPage"];
            this.gridControl.EmbeddedNavigator.Buttons.CustomButtons[1].Hint = L["iShare::PrevPage"];
            this.gridControl.EmbeddedNavigator.Buttons.CustomButtons[2].Hint = L["iShare::NextPage"];
            this.gridControl.EmbeddedNavigator.Buttons.CustomButtons[3].Hint = L["iShare::LastPage"];
            this.wccLookUpEdit.Properties.NullValuePrompt = L["SplitOrder::WccDataBase"];
            // Each column caption is looked up under "SplitOrder::" plus its field name.
            foreach (var column in this.wccLookUpEdit.Properties.Columns.ToList())
            {
                column.Caption = L["SplitOrder::" + column.FieldName];
            }



            // Turns the culture name into the drawing language that the PXM conversion needs.
            var result = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
            _languagesType = result.CurrentCulture.CultureName.GetDrawingLanguage();

            this.gridView.OptionsNotAllow();
            // Any change to the grid's sort columns runs the query again with the base filter, so
            // the new sort reaches the server.
            this.gridView.ColumnSortInfoCollectionChanged += GridView_ColumnSortInfoCollectionChanged;
            // Awaited before Reload, so the connection file and picker are ready before the grid
            // query runs.
            await InitWccBind();
            Reload("Type=173");
        }
        private void GridView_ColumnSortInfoCollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            Reload("Type=173");
        }
        /// <summary>
        /// InitDataBase writes the current connection into the JSON file and InitWccDataBase reads
        /// it back, so this order must stay.
        /// </summary>
        private async Task InitWccBind()
        {
            await InitDataBase();
            await InitWccDataBase();
        }

        /// <summary>
        /// Starts from the base filter text and appends conditions with " and ", so every query
        /// keeps the base condition.
        /// </summary>
        private async void Reload(string filterText = "Type=173")
        {

            // Without a version there is no connection string, so the grid and machine list are
            // left unchanged.
            var ixVersion = await _initWCCBindManager.GetIXVersionAsync();
            if (ixVersion == null) return;
            // A filter typed in the grid takes priority: when it exists, the search view model's
            // conditions are not added.
            var expression = this.gridView.GetFilterSqlExpression();
            if (string.IsNullOrEmpty(expression))
            {
                var viewModel = mvvmContext.GetViewModel<MachiningSearchViewModel>();
                //搜索条件
                if (viewModel != null)
                {

                    //工艺路径搜索匹配
                    if (!viewModel.Name.IsNullOrEmpty())
                    {
                        // Single quotes in the name are doubled so the text stays inside the
                        // N'...' literal, e.g. O'Neil becomes O''Neil inside '%...%'.
                        filterText += " and Name Like N'%{0}%'".FormatWith(viewModel.Name.Replace("'", "''"));
                    }
                    if (!viewModel.Status.IsNullOrEmpty())
                    {
                        // The status is compared with localized texts: "not imported" maps to 0,
                        // "import failed" to 1, and any other non-empty value to 2.
                        if (viewModel.Status == L["SplitOrder::UnImport"])
                        {
                            filterText += " and Status='{0}'".FormatWith("0");
                        }
                        else if (viewModel.Status == L["SplitOrder::ImportFailed"])
                        {
                            filterText += " and Status='{0}'".FormatWith("1");
                        }
                        else
                        {
                            filterText += " and Status='{0}'".FormatWith("2");
                        }
                    }
                }
            }
            else
            {
                //根据过滤条件重新组装请求条件
                filterText = filterText + " and " + expression;
            }

            // The service returns SQL text rather than rows; the list query carries the paging
            // state and the current sort expression.
            var resultSql = await _importOrderAppService.GetProadminListAsync(
                    new GetImportOrderInput()
                    {
                        FilterText = filterText,
                        Sorting = gridView.GetSortExpression(),
                    }.Paged(_page));
            // The count query uses the same filter but no paging, so it returns the total number
            // of matching rows.
            var countSql = await _importOrderAppService.GetProadminCountAsync(
                   new GetImportOrderInput()
                   {
                       FilterText = filterText,
                       Sorting = gridView.GetSortExpression(),
                   });
            // Runs the count SQL directly on the version's database connection and converts the
            // scalar to the total row count.
            var row = Fentavan.iShare.Client.Forms.Shared.FreeSqlHelper.GetFreeSql(ixVersion.GetDatabaseConnection).Ado.ExecuteScalar(countSql).ConvertTo<int>();
            // Runs the list SQL on the same connection and maps each row to a ProadminViewModel
            // for the grid.
            var datas = await Fentavan.iShare.Client.Forms.Shared.FreeSqlHelper.GetFreeSql(ixVersion.GetDatabaseConnection).Ado.QueryAsync<ProadminViewModel>(resultSql);
            this.gridControl.DataSource = datas;
            // Formats the navigator text from the page state and the total count, then looks the
            // result up through the localizer.
            this.gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], row)];
            // Loads an empty layout string after the new data source is set.
            this.gridView.LoadLayoutString("");


            // The machine list is fetched again on every Reload, including each sort change, and
            // bound as anonymous objects with MachineName shown and Id as the value.
            var machiningTypes = await _machineCategoriesAppService.GetListAsync(new GetMachineCategoriesInput());
            var Data = machiningTypes.Items.Select(m => new { MachineName = m.MachineCategory.MachineName, Id = m.MachineCategory.Id }).ToList();
            this.MachiNamelookUpEdit.Properties.DataSource = Data;
            this.MachiNamelookUpEdit.Properties.NullText = "";
            this.MachiNamelookUpEdit.Properties.DisplayMember = "MachineName";
            this.MachiNamelookUpEdit.Properties.ValueMember = "Id";

        }

        /// <summary>
        /// Records the current connection in the local JSON list, adding it at most once per data
        /// source and catalog pair, and selects its catalog in the picker.
        /// </summary>
        private async Task InitDataBase()
        {
            var ixVersion = await _initWCCBindManager.GetIXVersionAsync();
            if (ixVersion == null) return;
            if (ixVersion != null)
            {
                // The folder and an empty file are created first so the file can be read below
                // even on first start.
                if (!Directory.Exists(_dataBaseDir))
                {
                    Directory.CreateDirectory(_dataBaseDir);
                }
                if (!File.Exists(_dataBaseFile))
                {
                    File.Create(_dataBaseFile).Close();
                }
                var list = new List<DataBaseViewModel>();
                var dataBaseViewModel = new DataBaseViewModel();
                // Parses the connection string into key/value pairs; the default
                // NameValueCollection ignores key case, so "Data Source" finds the lower-cased key
                // "data source".
                var obj = GetConnectionString(ixVersion.GetDatabaseConnection);
                dataBaseViewModel.DataSource = obj["Data Source"];
                dataBaseViewModel.InitialCatalog = obj["Initial Catalog"];
                dataBaseViewModel.UserId = obj["User ID"];
                dataBaseViewModel.Password = obj["Password"];
                // An empty file means no entries yet; otherwise the stored list is read and the
                // current connection is appended only if no entry has the same catalog and data
                // source.
                var fileContent = FileHelper.ReadFile(_dataBaseFile);
                if (!string.IsNullOrEmpty(fileContent))
                {
                    list = _jsonSerializer.Deserialize<List<DataBaseViewModel>>(fileContent);
                    if (list.Where(t => t.InitialCatalog == dataBaseViewModel.InitialCatalog && t.DataSource == dataBaseViewModel.DataSource).Count() <= 0 && !string.IsNullOrEmpty(dataBaseViewModel.InitialCatalog))
                        list.Add(dataBaseViewModel);
                }
                else
                {
                    // An entry with an empty catalog is never stored, in either branch.
                    if (!string.IsNullOrEmpty(dataBaseViewModel.InitialCatalog))
                        list.Add(dataBaseViewModel);
                }
                // The whole list is written back, so existing entries keep their order and a new
                // one goes last.
                var content = _jsonSerializer.Serialize(list, true, false);
                FileHelper.WriteFile(content, _dataBaseFile);
                // The picker's value member is InitialCatalog, so this catalog name selects the
                // matching item once InitWccDataBase binds the list.
                this.wccLookUpEdit.EditValue = dataBaseViewModel.InitialCatalog;
            }
        }
        /// <summary>
        /// 初始化wcc数据库连接信息
        /// </summary>
        private async Task InitWccDataBase()
        {
            // Fills the database picker with the stored connections that belong to the current
            // server.
            var ixVersion = await _initWCCBindManager.GetIXVersionAsync();
            if (ixVersion == null) return;
            // Stays empty, and the picker gets no data source, when the file has no content.
            var connectionStr = new List<DataBaseViewModel>();
            var fileContent = FileHelper.ReadFile(_dataBaseFile);
            if (!string.IsNullOrEmpty(fileContent))
            {
                var modelList = _jsonSerializer.Deserialize<List<DataBaseViewModel>>(fileContent);
                if (ixVersion != null)
                {
                    // Only entries whose data source equals the first item of the version's
                    // database info list are offered.
                    var serviceAddress = ixVersion.GetDataBaseInfoList[0];
                    foreach (var list in modelList)
                    {
                        if (list.DataSource == serviceAddress)
                        {
                            connectionStr.Add(list);
                        }
                    }
                    // Both display and value are the catalog name, so the value set in
                    // InitDataBase is matched by name.
                    this.wccLookUpEdit.Properties.DisplayMember = "InitialCatalog";
                    this.wccLookUpEdit.Properties.ValueMember = "InitialCatalog";
                    this.wccLookUpEdit.Properties.DataSource = connectionStr;
                }
            }
        }
        /// <summary>
        /// Splits a connection string on ';' and then '=' into lower-cased, trimmed keys with
        /// trimmed values. Example: "Data Source=srv; Initial Catalog=db" gives "data source"→"srv"
        /// and "initial catalog"→"db". A part that does not split into exactly two pieces is left
        /// out, and a repeated key keeps its last value.
        /// </summary>
        public NameValueCollection GetConnectionString(string connString)
        {
            NameValueCollection dictionary = new NameValueCollection();

            if (dictionary.Count == 0)
            {
                var parms = connString.Split(new[] { ';' });
                for (var i = 0; i < parms.Length; i++)
                {
                    if (!String.IsNullOrWhiteSpace(parms[i]))
                    {
                        var keyValue = parms[i].Split(new[] { '=' });

                        if (keyValue.Length == 2)
                        {
                            dictionary[keyValue[0].Trim().ToLower()] = keyValue[1].Trim();
                        }
                    }
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Converts every .mpr file of the focused order with the chosen machine's settings and
        /// writes one output file per input into the machine's output folder.
        /// </summary>
        private async void simpleButton1_Click(object sender, EventArgs e)
        {
            // Needs both a focused order row and a chosen machine; otherwise it shows a message
            // and stops.
            var viewModel = this.gridView.GetFocusedRow() as ProadminViewModel;
            if (viewModel == null || string.IsNullOrWhiteSpace(this.MachiNamelookUpEdit.Text))
            {
                XtraMessageBox.Show(L["CamCenter::ProcessType:SelectOrderAndMachiNameNotNull"]);
                return;
            }
            // The settings give the root folder for the order's files and the standard machine
            // folder inside it.
            var configInfo = await _splitOrderSettingsAppService.GetAsync();
            // MPR files are read from MPRPath, then the order name, then the standard machine
            // name.
            var mprPath = System.IO.Path.Combine(configInfo.ImportOrderSettingDto.MPRPath, viewModel.NAME, configInfo.ImportOrderSettingDto.StandardMachineName);
            // The PXM file sits in a "PXM" subfolder and its name is built from the order name.
            var pxmPath = System.IO.Path.Combine(configInfo.ImportOrderSettingDto.MPRPath, viewModel.NAME, "PXM", $"PXM_{viewModel.NAME}_01_CADOUTPUT.xml");
            // EditValue holds the Id, as set by the lookup's ValueMember in Reload.
            var machineCategory = await _machineCategoriesAppService.GetAsync((Guid)this.MachiNamelookUpEdit.EditValue);
            var machiningTypeViewModel = await _machiningTypesAppService.GetAsync(machineCategory.MachiningTypeId.Value);
            // This check runs after both service calls, so an output path or suffix that is empty
            // stops the test before any file is touched.
            if (string.IsNullOrWhiteSpace(machineCategory.OutputFilePath) || string.IsNullOrWhiteSpace(machineCategory.OutputFileSuffix))
            {
                XtraMessageBox.Show(L["CamCenter::ProcessType:MachineOutputFilePathAndSuffixNotNull"]);
                return;
            }
            // Creates the output folder before any output file is written into it.
            DirectoryHelper.CreateDirectory(machineCategory.OutputFilePath);
            // Keys are the file paths that are read; values are the names used for matching and
            // for the output file name.
            var mprDic = FileHelper.GetAllFile(mprPath, "*.mpr");
            // The PXM file is parsed with fixed sizes of 2400 and 1200, the current drawing
            // language, and IsCutSize off.
            var fileParameter = new FileParameter() { Width = 2400, Height = 1200, languagesType = _languagesType, IsCutSize = false };
            List<pxmPart> pxmModel = ProcessFileFactory.ConvertPxmXml(pxmPath, fileParameter);
            // The machining type's settings are turned into one JSON string and reused for every
            // file.
            var settingStr = MachiningSettingStr(machiningTypeViewModel);
            IProcessFileAppService processAService = new ProcessFileAppService();
            foreach (var m in mprDic)
            {
                // Each MPR file is read in full as the content passed to the converter.
                var contentJson = System.IO.File.ReadAllText(m.Key);
                // Changes only the character five places from the end, and only if it is '2', to
                // '1'; e.g. "AB2CDEF" (length 7, index 2) becomes "AB1CDEF". The result is the
                // barcode looked up in the PXM parts.
                var mprStr = new StringBuilder(m.Value).Replace('2', '1', m.Value.Length - 5, 1).ToString();
                // When no part has that barcode, FirstOrDefault gives null and the JSON sent to
                // the converter is "null".
                var pxmMolel = pxmModel.Where(p => p.barcode == mprStr).FirstOrDefault();
                var viewModelStr = JsonConvert.SerializeObject(pxmMolel);
                var fileStr = "";
                // A conversion error shows its message and ends the whole run; files written for
                // earlier inputs stay in the folder.
                try
                {
                    fileStr = processAService.ProcessFile(contentJson, viewModelStr, settingStr);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    return;
                }
                // An empty result writes no file but does not stop the loop.
                if (!string.IsNullOrWhiteSpace(fileStr))
                {
                    // The output name is the input's name plus the machine's suffix, and an
                    // existing file with that name is overwritten.
                    System.IO.File.WriteAllText(System.IO.Path.Combine(machineCategory.OutputFilePath, (m.Value + machineCategory.OutputFileSuffix)), fileStr);
                }
            }
            // Shown after the loop ends, even when no file was written.
            XtraMessageBox.Show(L["CamCenter::ProcessType:TestSuccess"]);
        }

        /// <summary>
        /// Runs each time the grid gets a new data source, so columns created for new data are
        /// renamed under "SplitOrder::Proadmin:" plus the field name.
        /// </summary>
        private void gridView_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var column in this.gridView.Columns.ToList())
            {
                column.Caption = L["SplitOrder::Proadmin:" + column.FieldName];
            }
        }

        /// <summary>
        /// Only the Delete ("清空") button clears the selection; the combo button keeps its normal
        /// dropdown behavior.
        /// </summary>
        private void MachiNamelookUpEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.MachiNamelookUpEdit.EditValue = null;
            }
        }
        /// <summary>
        /// Builds the settings JSON for the converter: the stored ProcessTypeSetting JSON is read
        /// into a view model and mapped to MachiningSettingDto, then each non-blank criteria string
        /// is turned into a dictionary on the DTO. Criteria left blank keep whatever the mapping
        /// gave them.
        /// </summary>
        public string MachiningSettingStr(MachiningTypeDto machiningTypeDto)
        {
            // Fails with a JSON error if ProcessTypeSetting is not valid JSON for this view model.
            var view = JsonConvert.DeserializeObject<MachiningTypeViewModel>(machiningTypeDto.ProcessTypeSetting);
            var dto = _objectMapper.Map<MachiningTypeViewModel, MachiningSettingDto>(view);
            // Text criteria such as rotation, drill model, direction and RK go through
            // DicStrResult; numeric ones such as depths, diameters and lengths go through
            // DicDecimalResult.
            if (!string.IsNullOrWhiteSpace(view.RotCriteria))
            {
                Dictionary<string, string> criteriaRotDic = DicStrResult(view.RotCriteria);
                dto.ChangeRotateCriteria = criteriaRotDic;
            }
            if (!string.IsNullOrWhiteSpace(view.DepthCriteria))
            {
                Dictionary<string, decimal> criteriaDepDic = DicDecimalResult(view.DepthCriteria);
                dto.ChangeDrillDepthCriteria = criteriaDepDic;
            }
            if (!string.IsNullOrWhiteSpace(view.DiameterCriteria))
            {
                Dictionary<string, decimal> criteriaDepDic = DicDecimalResult(view.DiameterCriteria);
                dto.ChangeDrillDiameterCriteria = criteriaDepDic;
            }
            // The drill V-model criteria go to ChangeDrilModelCriteria, while DrillModelCriteria
            // below go to ChangeHDrilModelCriteria.
            if (!string.IsNullOrWhiteSpace(view.DrillVModelCriteria))
            {
                Dictionary<string, string> criteriaDepDic = DicStrResult(view.DrillVModelCriteria);
                dto.ChangeDrilModelCriteria = criteriaDepDic;
            }
            if (!string.IsNullOrWhiteSpace(view.HorizontalDepthCriteria))
            {
                Dictionary<string, decimal> criteriaDepDic = DicDecimalResult(view.HorizontalDepthCriteria);
                dto.ChangeHDrillDepthCriteria = criteriaDepDic;
            }
            if (!string.IsNullOrWhiteSpace(view.HorizontalDiameterCriteria))
            {
                Dictionary<string, decimal> criteriaDepDic = DicDecimalResult(view.HorizontalDiameterCriteria);
                dto.ChangeHDrillDiameterCriteria = criteriaDepDic;
            }
            if (!string.IsNullOrWhiteSpace(view.DrillModelCriteria))
            {
                Dictionary<string, string> criteriaDepDic = DicStrResult(view.DrillModelCriteria);
                dto.ChangeHDrilModelCriteria = criteriaDepDic;
            }
            if (!string.IsNullOrWhiteSpace(view.DirectionCriteria))
            {
                Dictionary<string, string> criteriaDepDic = DicStrResult(view.DirectionCriteria);
                dto.ChangeGrooveDirectionCriteria = criteriaDepDic;
            }
            if (!string.IsNullOrWhiteSpace(view.lengthLCriteria))
            {
                Dictionary<string, decimal> criteriaDepDic = DicDecimalResult(view.lengthLCriteria);
                dto.ChangeGrooveLengthCriteria = criteriaDepDic;
            }
            if (!string.IsNullOrWhiteSpace(view.GrooveDepthCriteria))
            {
                Dictionary<string, decimal> criteriaDepDic = DicDecimalResult(view.GrooveDepthCriteria);
                dto.ChangeGrooveDepthCriteria = criteriaDepDic;
            }
            if (!string.IsNullOrWhiteSpace(view.ThroughCriteria))
            {
                Dictionary<string, decimal> criteriaDepDic = DicDecimalResult(view.ThroughCriteria);
                dto.ChangeGrooveThroughCriteria = criteriaDepDic;
            }
            // The cutter's L length fills the start-length criteria and the R length below fills
            // the end-length criteria.
            if (!string.IsNullOrWhiteSpace(view.CutterLLength))
            {
                Dictionary<string, decimal> criteriaDepDic = DicDecimalResult(view.CutterLLength);
                dto.ChangeKonturfraesenLengthStartCriteria = criteriaDepDic;
            }
            if (!string.IsNullOrWhiteSpace(view.CutterRlength))
            {
                Dictionary<string, decimal> criteriaDepDic = DicDecimalResult(view.CutterRlength);
                dto.ChangeKonturfraesenLengthEndCriteria = criteriaDepDic;
            }
            if (!string.IsNullOrWhiteSpace(view.CutterDepthCriteria))
            {
                Dictionary<string, decimal> criteriaDepDic = DicDecimalResult(view.CutterDepthCriteria);
                dto.ChangeKonturfraesenDepthCriteria = criteriaDepDic;
            }
            if (!string.IsNullOrWhiteSpace(view.CutterDirectionCriteria))
            {
                Dictionary<string, string> criteriaDepDic = DicStrResult(view.CutterDirectionCriteria);
                dto.ChangeKonturfraesenDirCriteria = criteriaDepDic;
            }
            if (!string.IsNullOrWhiteSpace(view.KnifeRKCriteria))
            {
                Dictionary<string, string> criteriaDepDic = DicStrResult(view.KnifeRKCriteria);
                dto.ChangeKonturfraesenRKCriteria = criteriaDepDic;
            }
            if (!string.IsNullOrWhiteSpace(view.RectangularDepth))
            {
                Dictionary<string, decimal> criteriaDepDic = DicDecimalResult(view.RectangularDepth);
                dto.RectangularDepthCriteria = criteriaDepDic;
            }
            if (!string.IsNullOrWhiteSpace(view.CircularDepth))
            {
                Dictionary<string, decimal> criteriaDepDic = DicDecimalResult(view.CircularDepth);
                dto.CircularDepthCriteria = criteriaDepDic;
            }



            // The DTO with every filled dictionary is serialized once and passed as a string to
            // the converter.
            return JsonConvert.SerializeObject(dto);
        }
        /// <summary>
        /// Parses a DevExpress criteria string and returns it as a dynamic LINQ where clause; this
        /// string becomes the key in each criteria dictionary.
        /// </summary>
        public string RuleStr(string rule)
        {
            var key = DevExpress.Data.Filtering.CriteriaOperator.Parse(rule);
            return DevExpress.Data.Filtering.CriteriaToWhereClauseHelper.GetDynamicLinqWhere(key);
        }
        /// <summary>
        /// Returns a one-entry dictionary whose key is the converted rule and whose value is the
        /// value passed in.
        /// </summary>
        public Dictionary<string, T> DictionaryResult<T>(string key, T value)
        {
            var dataTyoe = value.GetType();
            return new Dictionary<string, T> { { RuleStr(key), value } };
        }

        /// <summary>
        /// Reads a JSON list of criteria/value pairs and maps each converted rule to its text
        /// value.
        /// </summary>
        public Dictionary<string, string> DicStrResult(string dirValue)
        {
            var dic = new Dictionary<string, string>();
            if (!string.IsNullOrWhiteSpace(dirValue))
            {
                var viewModelList = JsonConvert.DeserializeObject<List<CriteriaViewModel>>(dirValue);
                foreach (var critera in viewModelList)
                {
                    // Entries with a blank rule or a blank value are skipped rather than stored.
                    if (!string.IsNullOrWhiteSpace(critera.criteria) && !string.IsNullOrWhiteSpace(critera.criteriaValue))
                    {
                        var str = RuleStr(critera.criteria);
                        // Two rules that convert to the same where clause make Add throw, which
                        // stops building the settings.
                        dic.Add(str, critera.criteriaValue);
                    }
                }
            }
            return dic;
        }
        /// <summary>
        /// Same as DicStrResult, but each value is parsed as a decimal, e.g. "1.5" becomes 1.5
        /// under a culture that uses '.' as decimal mark.
        /// </summary>
        public Dictionary<string, decimal> DicDecimalResult(string dirValue)
        {
            var dic = new Dictionary<string, decimal>();
            if (!string.IsNullOrWhiteSpace(dirValue))
            {
                var viewModelList = JsonConvert.DeserializeObject<List<CriteriaViewModel>>(dirValue);
                foreach (var critera in viewModelList)
                {
                    if (!string.IsNullOrWhiteSpace(critera.criteria) && !string.IsNullOrWhiteSpace(critera.criteriaValue))
                    {
                        var str = RuleStr(critera.criteria);
                        // decimal.Parse uses the current culture and throws on text that is not a
                        // number, which ends the whole settings build.
                        dic.Add(str, decimal.Parse(critera.criteriaValue));
                    }
                }
            }
            return dic;
        }

        /// <summary>
        /// Builds a JSON template from the order's PXM file and writes it as the order name plus
        /// ".json" in the machine's output folder. It checks the same selection rules as the test
        /// button.
        /// </summary>
        private async void jsonBtn_Click(object sender, EventArgs e)
        {
            var viewModel = gridView.GetFocusedRow() as ProadminViewModel;
            if (viewModel == null || string.IsNullOrWhiteSpace(this.MachiNamelookUpEdit.Text))
            {
                XtraMessageBox.Show(L["CamCenter::ProcessType:SelectOrderAndMachiNameNotNull"]);
                return;
            }
             // The settings give the folder of the order's PXM file.
             var configInfo = await _splitOrderSettingsAppService.GetAsync();
            // Only the PXM file is needed here; the MPR files are not read.
            var pxmPath = System.IO.Path.Combine(configInfo.ImportOrderSettingDto.MPRPath, viewModel.NAME, "PXM", $"PXM_{viewModel.NAME}_01_CADOUTPUT.xml");
            // The machine's Id comes from the lookup, as in the test button.
            var machineCategory = await _machineCategoriesAppService.GetAsync((Guid)this.MachiNamelookUpEdit.EditValue);
            var machiningTypeViewModel = await _machiningTypesAppService.GetAsync(machineCategory.MachiningTypeId.Value);
            if (string.IsNullOrWhiteSpace(machineCategory.OutputFilePath) || string.IsNullOrWhiteSpace(machineCategory.OutputFileSuffix))
            {
                XtraMessageBox.Show(L["CamCenter::ProcessType:MachineOutputFilePathAndSuffixNotNull"]);
                return;
            }
            DirectoryHelper.CreateDirectory(machineCategory.OutputFilePath);
            // The same fixed sizes and language settings as the test button are used for parsing
            // the PXM file.
            var fileParameter = new FileParameter() { Width = 2400, Height = 1200, languagesType = _languagesType, IsCutSize = false };
            List<pxmPart> pxmModel = ProcessFileFactory.ConvertPxmXml(pxmPath, fileParameter);
            var settingStr = MachiningSettingStr(machiningTypeViewModel);
            IProcessFileAppService processAService = new ProcessFileAppService();
            var fileStr = "";
            try
            {
                // With no parts parsed, nothing is converted and fileStr stays empty, so no file
                // is written.
                if (pxmModel != null && pxmModel.Count > 0)
                {
                    var partJson = JsonConvert.SerializeObject(pxmModel);
                    // The template is built from the order name, the PXM path and the language; it
                    // is awaited inside the try, so its errors are shown too.
                    var VMJson = JsonConvert.SerializeObject(await _jsonTemplate.GetJsonTemplate(viewModel.NAME, pxmPath, _languagesType));
                    // The parts, the template and the settings JSON go to the converter, which
                    // returns the JSON text to save.
                    fileStr = processAService.ProcessPXMToJsonFile(partJson, VMJson, settingStr);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                return;
            }
            // An empty result skips the write but still reaches the success message.
            if (!string.IsNullOrWhiteSpace(fileStr))
            {
                // The name is the order name plus ".json"; the machine's suffix is checked above
                // but not used here, and an existing file is overwritten.
                System.IO.File.WriteAllText(System.IO.Path.Combine(machineCategory.OutputFilePath, (viewModel.NAME + ".json")), fileStr);
            }
            XtraMessageBox.Show(L["CamCenter::ProcessType:TestSuccess"]);
        }
    }
}
