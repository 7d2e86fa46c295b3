/*
 * Loads and saves the project-order packaging settings for this client, plus the RFID template
 * paths kept in a local JSON file. The constructor stores the injected services, builds the
 * designer controls and starts an async loader. The loader localizes the captions, checks the save
 * permission and fetches the stored settings, machines, list reports and work groups. It also
 * builds local lists of installed printers, COM ports and baud rates, binds them to the lookups
 * and preselects the stored values. The save handler reads every editor into a new DTO and sends
 * it through UpdateAsync, and both ribbons' Save buttons run that same handler.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Util;

namespace Fentavan.iShare.Client.Forms.Package.PackageSettings
{
    public partial class ProjectOrderPASettingView : DevExpress.XtraEditors.XtraUserControl, Volo.Abp.DependencyInjection.ITransientDependency
    {
        private readonly Volo.Abp.ObjectMapping.IObjectMapper _objectMapper;
        /// <summary>
        /// Localization lookup indexed by resource key; every caption set in InitDataBindLoadAsync
        /// comes from it, as do the enum item texts and the save-success message.
        /// </summary>
        private readonly Core.Localizations.ILocalizationConfiguration L;
        private readonly Fentavan.Package.Settings.IPackageSettingAppService _packageSettingAppService;
        /// <summary>
        /// Both ends of the settings round trip: GetAsync fills the editors on load and UpdateAsync
        /// receives the rebuilt DTO on save.
        /// </summary>
        private readonly Fentavan.EngineeringOrder.PackageSettings.IProjectOrderPackageSettingAppService _projectOrderPackageSettingAppService;
        private readonly Fentavan.IShare.Client.Core.ApplicationConfigurations.IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly Fentavan.Report.StimulsoftReports.IStimulsoftReportAppService _stimulsoftReportAppService;
        private readonly Fentavan.ProductionScheduling.Machines.IMachineAppService _machineAppService;
        private readonly Dictionary.DataDictionaries.IDataDictionaryAppService _dataDictionaryAppService;
        private readonly Fentavan.ProductionScheduling.WorkGroups.IWorkGroupAppService _workgroupAppService;
        private Volo.Abp.Json.IJsonSerializer _jsonSerializer;
        /// <summary>
        /// One dialog instance kept for the control's lifetime and reused on every click, so its
        /// SQL property is overwritten from the text box each time it opens.
        /// </summary>
        private readonly BtwSQLDialog _btwSQLDialog;
        private readonly Forms.BasicSetup.CustomizeButton.Services.IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// Stays true until InitDataBindLoadAsync has bound and preselected every editor, and is
        /// set to false as its last step.
        /// </summary>
        private bool isInit = true;
        /// <summary>
        /// ABP resolves this control through ITransientDependency, so each resolve builds a new
        /// view, and with it a new load of all lists from the services.
        /// </summary>
        public ProjectOrderPASettingView(
            Volo.Abp.ObjectMapping.IObjectMapper objectMapper,
            Volo.Abp.Json.IJsonSerializer jsonSerializer,
            Core.Localizations.ILocalizationConfiguration l,
            Fentavan.Package.Settings.IPackageSettingAppService packageSettingAppService,
            Fentavan.IShare.Client.Core.ApplicationConfigurations.IApplicationConfigurationProvider applicationConfigurationProvider,
            Fentavan.Report.StimulsoftReports.IStimulsoftReportAppService stimulsoftReportAppService,
            Dictionary.DataDictionaries.IDataDictionaryAppService dataDictionaryAppService,
            Fentavan.ProductionScheduling.Machines.IMachineAppService machineAppService,
            Fentavan.ProductionScheduling.WorkGroups.IWorkGroupAppService workgroupAppService,
             Fentavan.EngineeringOrder.PackageSettings.IProjectOrderPackageSettingAppService projectOrderPackageSettingAppService,
             BtwSQLDialog projectOrderBtwSQLDialog,
            Forms.BasicSetup.CustomizeButton.Services.IAddDynamicButtonService addDynamicButtonService
            )
        {
            _btwSQLDialog = projectOrderBtwSQLDialog;
            _projectOrderPackageSettingAppService = projectOrderPackageSettingAppService;
            _jsonSerializer = jsonSerializer;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            _objectMapper = objectMapper;
            L = l;
            _packageSettingAppService = packageSettingAppService;
            _stimulsoftReportAppService = stimulsoftReportAppService;
            _dataDictionaryAppService = dataDictionaryAppService;
            _machineAppService = machineAppService;
            _workgroupAppService = workgroupAppService;
            _addDynamicButtonService = addDynamicButtonService;
            // Must stay the last statement because the loader reads every field assigned above.
            // The call is not awaited, so the constructor returns once the loader reaches its
            // first await that does not complete at once, and the rest finishes later on the UI
            // thread.
            RunInitDataBindLoad();
        }

        /// <summary>
        /// Async void wrapper so the constructor can start the load without awaiting it. Any
        /// exception from a service call, a Guid.Parse or a null settings DTO ends the load at that
        /// point and is shown in a message box, so editors after the failing step stay unbound.
        /// </summary>
        private async void RunInitDataBindLoad()
        {
            try
            {
                await InitDataBindLoadAsync();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Work happens in a fixed order: captions first, then the permission check, then the
        /// remote fetches, then the local lists, then binding and preselecting each editor. Every
        /// preselect is skipped when the stored string is null or empty, which leaves the lookup
        /// showing its empty NullText.
        /// </summary>
        private async System.Threading.Tasks.Task InitDataBindLoadAsync()
        {
            //assmblysetting
            ProductAssemblyMachine.Text = L["Package::OMSClient:ProductAssemblyMachine"];
            ComponentAssemblyMachine.Text = L["Package::OMSClient:ComponentAssemblyMachine"];
            CabinetAssemblyMachine.Text = L["Package::OMSClient:CabinetAssemblyMachine"];
            this.itemProductAssemblyWorkGroup.Text = L["Package::OMSClient:ProductAssemblyWorkGroup"];
            this.itemCabinetAssemblyWorkGroup.Text = L["Package::OMSClient:CabinetAssemblyWorkGroup"];
            this.itemComponentAssemblyWorkGroup.Text = L["Package::OMSClient:ComponentAssemblyWorkGroup"];

            // Styles the child controls through the shared SetControlsStyle extension; it runs
            // before the remaining captions are assigned below.
            this.Controls.SetControlsStyle(null, "", "", true);
            //rfid
            this.BtnRfidSql.Text = L["Package::DataScan:BtwDbUrl"];
            this.BtnRfidPathChoose.Text = L["Package::DataScan:BtwUrl"];
            RfidGroup.Text = L["Package::DataScan:RfidSetting"];
            layIsPrintRfidLable.Text = L["Package::DataScan:IsRfidForPackage"];

            //工序员工多工位扫描
            IsMultiStationScanText.Text = L["Package::OMSClient:MultiStationSetting"];
            layIsMultiStationScan.Text = L["Package::OMSClient:IsMultiStationScan"];

            PAScanGun.Text = L["Package::OMSClient:ScanGun"];
            itemPASetingPortText.Text = L["Package::OMSClient:PortText"];
            itemPASetingBaudText.Text = L["Package::OMSClient:BaudText"];
            xtraTabPagePackageSeting.Text = L["Package::OMSClient:ProjectOrderPackageSeting"];
            btnPackageSeting.InitImageAndLanguage("iShare::Permission:Save", L);
            PackagePAMachineText.Text = L["Package::OMSClient:PAMachineText"];
            PackageSetWorkGroup.Text = L["Package::DataScan:SetWorkGroup"];
            PackagePrinterSeting.Text = L["Package::OMSClient:PrinterSeting"];
            PackageTemplateSeting.Text = L["Package::OMSClient:PackageTemplateSeting"];
            PackagePrinterSetings.Text = L["Package::OMSClient:PrinterSetings"];
            itemPackageClientMachine.Text = L["Package::OMSClient:ClientMachine"];
            itemPackageMachineWorkGroup.Text = L["Package::DataScan:MachineWorkGroup"];
            layPackageAutoPrintLabelText.Text = L["Package::OMSClient:AutoPrintLabelText"];
            layPackageAutoPrintListText.Text = L["Package::OMSClient:AutoPrintListText"];
            layPackageAutoPrintSolutionListText.Text = L["Package::OMSClient:AutoPrintSolutionListText"];
            layPackageInBoundListText.Text = L["Package::OMSClient:AutoPrintInBoundListText"];
            itemPackageTagTemplateText.Text = L["Package::OMSClient:TagTemplateText"];
            itemPackageDetailedTemplateText.Text = L["Package::OMSClient:DetailedTemplateText"];
            itemPackageSchemeDetailedTemplateText.Text = L["Package::OMSClient:SchemeDetailedTemplateText"];
            itemInBoundDetailedTemplateText.Text = L["Package::OMSClient:InBoundDetailedTemplateText"];
            itemPackageLabelPrinterText.Text = L["Package::OMSClient:LabelPrinterText"];
            itemPackageInBoundListPrinterText.Text = L["Package::OMSClient:PackageInBoundListPrinterText"];
            itemPackageListPrinterText.Text = L["Package::OMSClient:ListPrinterText"];
            itemPackageSolutionListPrinterText.Text = L["Package::OMSClient:SolutionListPrinterText"];

            // Adds the configurable extra buttons to ribbonPage2, the page on the package tab's
            // ribbon, next to the Save button.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);
            //权限
            btnPackageSeting.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderPASettings.Save")
                 ? BarItemVisibility.Always : BarItemVisibility.Never;

            PackageInOutBoundsGroup.Text = L["Package::Permission:PackageInOutBounds"];
            InBoundBinModeType.Text = L["Package::InBoundBinModeType"];
            //加载系统默认设置
            var packageSettingDto = await _projectOrderPackageSettingAppService.GetAsync();
            //获取机台
            var machines = await _machineAppService.GetMachineAsync(new Fentavan.ProductionScheduling.Machines.GetMachinesInput());
            // The mapped machine list is shared by the four machine lookups, each of which applies
            // its own TypeName filter below.
            var machineDatas = _objectMapper.Map<IReadOnlyList<Fentavan.ProductionScheduling.Machines.MachineWithTypeNameDto>, List<Forms.WorkShop.ViewModels.MachineModel>>(machines);
            // The blank entry has TypeName "", so it passes every `TypeName == ""` filter below
            // and each machine lookup offers a way to clear the choice; choosing it stores
            // Guid.Empty as text rather than nothing.
            var emptyMachine = new Forms.WorkShop.ViewModels.MachineModel() { MDCode = string.Empty, Id = Guid.Empty, TypeName = string.Empty };
            machineDatas.Add(emptyMachine);
            //获取报表
            var ddoOption = new Fentavan.Report.StimulsoftReports.Dto.GetStimulsoftReportInput() { MaxResultCount = 999, ReportSettingType = Fentavan.Report.Reports.ReportSettingType.ListReport, IsEnabled = true };
            var reports = await _stimulsoftReportAppService.GetStimulsoftReportsAsync(ddoOption);
            var reportDatas = _objectMapper.Map<IReadOnlyList<Fentavan.Report.StimulsoftReports.Dto.StimulsoftReportDto>, List<Forms.WorkShop.ViewModels.ReportModel>>(reports.Items);
            // Blank report with Guid.Empty, appended so each template lookup can be set back to no
            // report.
            var emptyReport = new Forms.WorkShop.ViewModels.ReportModel() { Id = Guid.Empty, Name = string.Empty, ReportSettingType = Fentavan.Report.Reports.ReportSettingType.ListReport };
            reportDatas.Add(emptyReport);

            //获取工位
            var workGroups = await _workgroupAppService.GetListAsync(new Fentavan.ProductionScheduling.WorkGroups.GetWorkGroupsInput());
            // Feeds only PackageMachineWorkGroup; the blank WGCode entry added next gives it an
            // empty choice.
            var workGroupDatas = _objectMapper.Map<IReadOnlyList<Fentavan.ProductionScheduling.WorkGroups.WorkGroupDto>, List<Forms.WorkShop.ViewModels.WorkGroupModel>>(workGroups.Items);
            var emptyWorkGroup = new Forms.WorkShop.ViewModels.WorkGroupModel() { WGCode = string.Empty, Id = Guid.Empty };
            workGroupDatas.Add(emptyWorkGroup);

            //加载打印机列表
            List<Forms.WorkShop.ViewModels.PrinterSettingModel> printerSettings = new List<Forms.WorkShop.ViewModels.PrinterSettingModel>();
            // Ids are just the enumeration index, for example two printers give Ids 0 and 1 and
            // the blank entry Id 999. The lookups use PrinterName as the value, so these Ids never
            // reach the saved settings.
            for (int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
            {
                var printerSetting = new Forms.WorkShop.ViewModels.PrinterSettingModel();
                printerSetting.Id = i;
                printerSetting.PrinterName = System.Drawing.Printing.PrinterSettings.InstalledPrinters[i];
                printerSettings.Add(printerSetting);
            }
            var emptyPrinterSetting = new Forms.WorkShop.ViewModels.PrinterSettingModel() { Id = 999, PrinterName = string.Empty };
            printerSettings.Add(emptyPrinterSetting);

            //加载串口列表
            List<Forms.WorkShop.ViewModels.ScanPortSettingModel> scanPortSettings = new List<Forms.WorkShop.ViewModels.ScanPortSettingModel>();
            // The loop runs i = 1..16, giving "COM1" to "COM16", 16 entries, plus a blank entry
            // with Id 0 appended after them.
            for (int i = 1; i < 17; i++)
            {
                var scanPortSetting = new Forms.WorkShop.ViewModels.ScanPortSettingModel();
                scanPortSetting.Id = i;
                scanPortSetting.Port = "COM" + i;
                scanPortSettings.Add(scanPortSetting);
            }
            var emptyScanPortSetting = new Forms.WorkShop.ViewModels.ScanPortSettingModel() { Id = 0, Port = string.Empty };
            scanPortSettings.Add(emptyScanPortSetting);

            //加载串口波特率
            List<Forms.WorkShop.ViewModels.ScanBaudSettingModel> scanBaudSettings = new List<Forms.WorkShop.ViewModels.ScanBaudSettingModel>()
            {
                new Forms.WorkShop.ViewModels.ScanBaudSettingModel(){ Id=0,Baud=string.Empty},
                new Forms.WorkShop.ViewModels.ScanBaudSettingModel(){ Id=1,Baud="9600"},
                new Forms.WorkShop.ViewModels.ScanBaudSettingModel(){ Id=2,Baud="19200"},
                new Forms.WorkShop.ViewModels.ScanBaudSettingModel(){ Id=3,Baud="38400"},
                new Forms.WorkShop.ViewModels.ScanBaudSettingModel(){ Id=4,Baud="115200"},
            };
            #region rfid打印

            // The RFID paths live in Rfid_EngineeringOrder.json beside the executable, not in the
            // server settings. A missing file is created with both values empty; an existing file
            // fills the read-only text boxes.
            try
            {
                var rfidPath = Path.Combine(AppContext.BaseDirectory, "Rfid_EngineeringOrder.json");
                if (!File.Exists(rfidPath))
                {
                    var saveConfig = new Forms.Package.PackageScan.ViewModels.RfidSaveModel() { BtwUrl = string.Empty, BtwDbUrl = string.Empty };
                    using (StreamWriter file = File.CreateText(rfidPath))
                    {
                        JsonSerializer serializer = new JsonSerializer();
                        serializer.Serialize(file, saveConfig);
                    }
                }
                else
                {
                    // A missing key casts to null and an empty string fails the IsNullOrEmpty
                    // test, so either leaves its text box unchanged. An empty or malformed file
                    // throws and is swallowed by the bare catch below, so the rest of the form
                    // still loads.
                    var jsonConfig = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(rfidPath));
                    var BtwUrl = (string)jsonConfig["BtwUrl"];
                    var BtwDbUrl = (string)jsonConfig["BtwDbUrl"];
                    if (!string.IsNullOrEmpty(BtwUrl)) { textRfidPath.Text = BtwUrl; }
                    if (!string.IsNullOrEmpty(BtwDbUrl)) { textRfidSql.Text = BtwDbUrl; }
                }
            }
            catch
            {

            }

            #endregion
            #region PAScanGun

            //串口Port
            PASetingPortText.Properties.DisplayMember = "Port";
            // Value and display are both the port text, so EditValue is a string such as "COM3"
            // that compares directly with the stored ComPort and is saved back unchanged.
            PASetingPortText.Properties.ValueMember = "Port";
            PASetingPortText.Properties.DataSource = scanPortSettings;
            PASetingPortText.Properties.Columns.Add(new LookUpColumnInfo { FieldName = "Port" });
            PASetingPortText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.ComPort))
            {
                PASetingPortText.EditValue = packageSettingDto.ComPort;
            }

            //串口波特率
            PASetingBaudText.Properties.DisplayMember = "Baud";
            PASetingBaudText.Properties.ValueMember = "Baud";
            PASetingBaudText.Properties.DataSource = scanBaudSettings;
            PASetingBaudText.Properties.Columns.Add(new LookUpColumnInfo { FieldName = "Baud" });
            PASetingBaudText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.Baudrate))
            {
                PASetingBaudText.EditValue = packageSettingDto.Baudrate;
            }
            #endregion

            #region PackageSeting
            //设置基础值
            PackageClientMachine.Properties.DisplayMember = "MDCode";
            PackageClientMachine.Properties.ValueMember = "Id";
            // Only machines whose TypeName is "PA", plus the blank entry, are offered; the
            // deferred Where query is enumerated by the lookup against machineDatas.
            PackageClientMachine.Properties.DataSource = machineDatas.Where(x => x.TypeName == "PA" || x.TypeName == "");
            PackageClientMachine.Properties.Columns.Add(new LookUpColumnInfo { FieldName = "MDCode" });
            PackageClientMachine.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.PAMachine))
            {
                // The stored value is the text of a Guid written by the save handler's ToString,
                // and Guid.Parse reads it back. Any text that is not a GUID throws FormatException
                // here, which stops the load.
                PackageClientMachine.EditValue = Guid.Parse(packageSettingDto.PAMachine);
            }

            PackageMachineWorkGroup.Properties.DisplayMember = "WGCode";
            PackageMachineWorkGroup.Properties.ValueMember = "Id";
            PackageMachineWorkGroup.Properties.DataSource = workGroupDatas;
            PackageMachineWorkGroup.Properties.Columns.Add(new LookUpColumnInfo { FieldName = "WGCode" });
            PackageMachineWorkGroup.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.WorkGroupCode))
            {
                PackageMachineWorkGroup.EditValue = Guid.Parse(packageSettingDto.WorkGroupCode);
            }
            // Check boxes take the stored booleans directly; there is no empty state to guard.
            PackageAutoPrintLabelText.Checked = packageSettingDto.AutoPrintLabel;
            IsPrintRfidLable.Checked = packageSettingDto.IsRfidForPackage;
            PackageAutoPrintListText.Checked = packageSettingDto.AutoPrintList;
            //工序员工多工位扫描
            IsMultiStationScan.Checked = packageSettingDto.IsMultiStationScan;
            PackageAutoPrintSolutionListText.Checked = packageSettingDto.AutoPrintSolutionList;
            PackageAutoPrintInBoundListText.Checked = packageSettingDto.AutoPrintInBoundList;
            //tag模板
            PackageTagTemplateText.Properties.DisplayMember = "Name";
            PackageTagTemplateText.Properties.ValueMember = "Id";
            // The same reportDatas list backs all four template lookups, so each one offers the
            // identical set of enabled list reports.
            PackageTagTemplateText.Properties.DataSource = reportDatas;
            PackageTagTemplateText.Properties.Columns.Add(new LookUpColumnInfo { FieldName = "Name" });
            PackageTagTemplateText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.LabelReport))
            {
                // Same Guid round trip as the machine lookup: the saved ToString text is parsed
                // back into the Id value member.
                PackageTagTemplateText.EditValue = Guid.Parse(packageSettingDto.LabelReport);
            }
            //清单模板
            PackageDetailedTemplateText.Properties.DisplayMember = "Name";
            PackageDetailedTemplateText.Properties.ValueMember = "Id";
            PackageDetailedTemplateText.Properties.DataSource = reportDatas;
            PackageDetailedTemplateText.Properties.Columns.Add(new LookUpColumnInfo { FieldName = "Name" });
            PackageDetailedTemplateText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.ListReport))
            {
                PackageDetailedTemplateText.EditValue = Guid.Parse(packageSettingDto.ListReport);
            }

            //收货清单模板
            PackageSchemeDetailedTemplateText.Properties.DisplayMember = "Name";
            PackageSchemeDetailedTemplateText.Properties.ValueMember = "Id";
            PackageSchemeDetailedTemplateText.Properties.DataSource = reportDatas;
            PackageSchemeDetailedTemplateText.Properties.Columns.Add(new LookUpColumnInfo { FieldName = "Name" });
            PackageSchemeDetailedTemplateText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.SolutionListReport))
            {
                PackageSchemeDetailedTemplateText.EditValue = Guid.Parse(packageSettingDto.SolutionListReport);
            }

            //外协收货清单模板
            InBoundDetailedTemplateText.Properties.DisplayMember = "Name";
            InBoundDetailedTemplateText.Properties.ValueMember = "Id";
            InBoundDetailedTemplateText.Properties.DataSource = reportDatas;
            InBoundDetailedTemplateText.Properties.Columns.Add(new LookUpColumnInfo { FieldName = "Name" });
            InBoundDetailedTemplateText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.InBoundListReport))
            {
                InBoundDetailedTemplateText.EditValue = Guid.Parse(packageSettingDto.InBoundListReport);
            }

            //标签打印机
            PackageLabelPrinterText.Properties.DisplayMember = "PrinterName";
            // Printers are stored and matched by name, so a saved name that is not in the
            // installed list has no matching row.
            PackageLabelPrinterText.Properties.ValueMember = "PrinterName";
            PackageLabelPrinterText.Properties.DataSource = printerSettings;
            PackageLabelPrinterText.Properties.Columns.Add(new LookUpColumnInfo { FieldName = "PrinterName" });
            PackageLabelPrinterText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.LabelPrinter))
            {
                PackageLabelPrinterText.EditValue = packageSettingDto.LabelPrinter;
            }

            //清单打印机
            PackageListPrinterText.Properties.DisplayMember = "PrinterName";
            PackageListPrinterText.Properties.ValueMember = "PrinterName";
            PackageListPrinterText.Properties.DataSource = printerSettings;
            PackageListPrinterText.Properties.Columns.Add(new LookUpColumnInfo { FieldName = "PrinterName" });
            PackageListPrinterText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.ListPrinter))
            {
                PackageListPrinterText.EditValue = packageSettingDto.ListPrinter;
            }

            //收货清单打印机
            PackageSolutionListPrinterText.Properties.DisplayMember = "PrinterName";
            PackageSolutionListPrinterText.Properties.ValueMember = "PrinterName";
            PackageSolutionListPrinterText.Properties.DataSource = printerSettings;
            PackageSolutionListPrinterText.Properties.Columns.Add(new LookUpColumnInfo { FieldName = "PrinterName" });
            PackageSolutionListPrinterText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.SolutionListPrinter))
            {
                PackageSolutionListPrinterText.EditValue = packageSettingDto.SolutionListPrinter;
            }

            //外协清单打印机
            PackageInBoundListPrinterText.Properties.DisplayMember = "PrinterName";
            PackageInBoundListPrinterText.Properties.ValueMember = "PrinterName";
            PackageInBoundListPrinterText.Properties.DataSource = printerSettings;
            PackageInBoundListPrinterText.Properties.Columns.Add(new LookUpColumnInfo { FieldName = "PrinterName" });
            PackageInBoundListPrinterText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.InBoundLabelPrinter))
            {
                PackageInBoundListPrinterText.EditValue = packageSettingDto.InBoundLabelPrinter;
            }
            #endregion
            #region assmblysetting
            lueProductAssemblyMachine.Properties.DisplayMember = "MDCode";
            lueProductAssemblyMachine.Properties.ValueMember = "Id";
            // Filters to TypeName "ZZ" plus the blank entry; the cabinet and component lookups
            // below use "ZG" and "ZJ" in the same way.
            lueProductAssemblyMachine.Properties.DataSource = machineDatas.Where(x => x.TypeName == "ZZ" || x.TypeName == "");
            lueProductAssemblyMachine.Properties.Columns.Add(new LookUpColumnInfo { FieldName = "MDCode" });
            lueProductAssemblyMachine.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.ProductAssemblyMachine))
            {
                lueProductAssemblyMachine.EditValue = Guid.Parse(packageSettingDto.ProductAssemblyMachine);
            }


            //柜体
            lueCabinetAssemblyMachine.Properties.DisplayMember = "MDCode";
            lueCabinetAssemblyMachine.Properties.ValueMember = "Id";
            lueCabinetAssemblyMachine.Properties.DataSource = machineDatas.Where(x => x.TypeName == "ZG" || x.TypeName == "");
            lueCabinetAssemblyMachine.Properties.Columns.Add(new LookUpColumnInfo { FieldName = "MDCode" });
            lueCabinetAssemblyMachine.Properties.ShowHeader = false;

            if (!string.IsNullOrEmpty(packageSettingDto.CabinetAssemblyMachine))
            {
                lueCabinetAssemblyMachine.EditValue = Guid.Parse(packageSettingDto.CabinetAssemblyMachine);
            }

            //部件
            lueComponentAssemblyMachine.Properties.DisplayMember = "MDCode";
            lueComponentAssemblyMachine.Properties.ValueMember = "Id";
            lueComponentAssemblyMachine.Properties.DataSource = machineDatas.Where(x => x.TypeName == "ZJ" || x.TypeName == "");
            lueComponentAssemblyMachine.Properties.Columns.Add(new LookUpColumnInfo { FieldName = "MDCode" });
            lueComponentAssemblyMachine.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(packageSettingDto.ComponentAssemblyMachine))
            {
                lueComponentAssemblyMachine.EditValue = Guid.Parse(packageSettingDto.ComponentAssemblyMachine);
            }
            #endregion

            #region Packageinoutbounds
            // One combo item per enum member, each pairing the member with the localized text
            // under "Package::Enum:InBoundBinModeType:" plus the member name.
            foreach (Fentavan.EngineeringOrder.EngineerPackageInOutBounds.InBoundModeType value in Enum.GetValues(typeof(Fentavan.EngineeringOrder.EngineerPackageInOutBounds.InBoundModeType)))
            {
                InBoundBinModeTypeText.Properties.Items.Add(
                    new EnumModel(
                        L[$"Package::Enum:InBoundBinModeType:{value.ToString()}"],
                        value));
            }

            // The stored mode is wrapped in a new EnumModel built with the same caption key, so
            // the combo shows the same text as the matching list item.
            InBoundBinModeTypeText.EditValue = new EnumModel(L[$"Package::Enum:InBoundBinModeType:{packageSettingDto.InBoundModeType.ToString()}"], packageSettingDto.InBoundModeType);

            #endregion

            // Reached only when every step above succeeded; an exception leaves isInit true.
            isInit = false;
        }
        /// <summary>
        /// Shows an overlay while saving and closes it in the finally block even when a step
        /// throws. The success message comes after the finally, so it appears only when UpdateAsync
        /// completed. An exception escapes this async void handler after the overlay closes.
        /// </summary>
        private async void btnPackageSeting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var wait = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // A fresh DTO, not the one loaded at startup, so any property whose editor is null
                // keeps the new DTO's default instead of the previously stored value.
                var packageSettingDto = new Fentavan.EngineeringOrder.PackageSettings.ProjectOrderPackageSettingDto();
                if (PackageClientMachine.EditValue != null)
                {
                    // EditValue is a Guid here, and ToString gives the text form that Guid.Parse
                    // in the loader reads back.
                    packageSettingDto.PAMachine = PackageClientMachine.EditValue.ToString();
                }
                if (PackageMachineWorkGroup.EditValue != null)
                {
                    packageSettingDto.WorkGroupCode = PackageMachineWorkGroup.EditValue.ToString();
                }
                // Check-box states are copied without null checks because Checked is always a
                // boolean.
                packageSettingDto.AutoPrintLabel = PackageAutoPrintLabelText.Checked;
                packageSettingDto.IsRfidForPackage = IsPrintRfidLable.Checked;
                packageSettingDto.AutoPrintInBoundList = PackageAutoPrintInBoundListText.Checked;
                packageSettingDto.AutoPrintList = PackageAutoPrintListText.Checked;
                packageSettingDto.AutoPrintSolutionList = PackageAutoPrintSolutionListText.Checked;
                //工序员工多工位扫描
                packageSettingDto.IsMultiStationScan = IsMultiStationScan.Checked;
                if (PackageTagTemplateText.EditValue != null)
                {
                    packageSettingDto.LabelReport = PackageTagTemplateText.EditValue.ToString();
                }
                if (PackageDetailedTemplateText.EditValue != null)
                {
                    packageSettingDto.ListReport = PackageDetailedTemplateText.EditValue.ToString();
                }
                if (PackageSchemeDetailedTemplateText.EditValue != null)
                {
                    packageSettingDto.SolutionListReport = PackageSchemeDetailedTemplateText.EditValue.ToString();
                }
                if (InBoundDetailedTemplateText.EditValue != null)
                {
                    packageSettingDto.InBoundListReport = InBoundDetailedTemplateText.EditValue.ToString();
                }
                if (PackageLabelPrinterText.EditValue != null)
                {
                    packageSettingDto.LabelPrinter = PackageLabelPrinterText.EditValue.ToString();
                }
                if (PackageListPrinterText.EditValue != null)
                {
                    packageSettingDto.ListPrinter = PackageListPrinterText.EditValue.ToString();
                }
                if (PackageSolutionListPrinterText.EditValue != null)
                {
                    packageSettingDto.SolutionListPrinter = PackageSolutionListPrinterText.EditValue.ToString();
                }
                if (PackageInBoundListPrinterText.EditValue != null)
                {
                    packageSettingDto.InBoundLabelPrinter = PackageInBoundListPrinterText.EditValue.ToString();
                }
                if (PASetingPortText.EditValue != null)
                {
                    // Port and baud values are already strings, so ToString stores exactly the
                    // text chosen from the lists.
                    packageSettingDto.ComPort = PASetingPortText.EditValue.ToString();
                }
                if (PASetingBaudText.EditValue != null)
                {
                    packageSettingDto.Baudrate = PASetingBaudText.EditValue.ToString();
                }
                if (InBoundBinModeTypeText.EditValue != null)
                {
                    // The combo's EditValue holds the EnumModel chosen from the items added in the
                    // loader, and its Enumitem is cast back to the enum type.
                    var item = InBoundBinModeTypeText.EditValue as EnumModel;
                    packageSettingDto.InBoundModeType = (Fentavan.EngineeringOrder.EngineerPackageInOutBounds.InBoundModeType)item.Enumitem;
                }

                #region btwRfid
                // The JSON file is updated only while the RFID check box is ticked. With it
                // cleared, path changes made in the text boxes are not written, while the server
                // setting IsRfidForPackage is still saved as false.
                if (IsPrintRfidLable.Checked)
                {
                    try
                    {
                        var rfidPath = Path.Combine(AppContext.BaseDirectory, "Rfid_EngineeringOrder.json");
                        if (!File.Exists(rfidPath))
                        {
                            // A missing file is created fresh with the current text box values,
                            // using the same serializer call as the loader.
                            var saveConfig = new Forms.Package.PackageScan.ViewModels.RfidSaveModel() { BtwUrl = textRfidPath.Text, BtwDbUrl = textRfidSql.Text };
                            using (StreamWriter file = File.CreateText(rfidPath))
                            {
                                JsonSerializer serializer = new JsonSerializer();
                                serializer.Serialize(file, saveConfig);
                            }
                        }
                        else
                        {
                            // An existing file is parsed, only BtwUrl and BtwDbUrl are replaced,
                            // and the whole object is rewritten indented, so any other keys in the
                            // file are kept. File and parse errors are swallowed, so the server
                            // save below still runs.
                            JObject jsonConfig = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(rfidPath));
                            jsonConfig["BtwUrl"] = textRfidPath.Text;
                            jsonConfig["BtwDbUrl"] = textRfidSql.Text;
                            string json = JsonConvert.SerializeObject(jsonConfig, Newtonsoft.Json.Formatting.Indented);
                            File.WriteAllText(rfidPath, json);
                        }

                    }
                    catch
                    {

                    }
                }
                #endregion
                //assmbly setting 
                if (lueProductAssemblyMachine.EditValue != null)
                {
                    // The assembly machine and work-group values are read from the assembly tab's
                    // editors and saved even when that tab is hidden.
                    packageSettingDto.ProductAssemblyMachine = lueProductAssemblyMachine.EditValue.ToString();
                }

                if (lueComponentAssemblyMachine.EditValue != null)
                {
                    packageSettingDto.ComponentAssemblyMachine = lueComponentAssemblyMachine.EditValue.ToString();
                }

                if (lueCabinetAssemblyMachine.EditValue != null)
                {

                    packageSettingDto.CabinetAssemblyMachine = lueCabinetAssemblyMachine.EditValue.ToString();
                }

                if (ProductAssemblyWorkGroup.EditValue != null)
                {
                    packageSettingDto.ProductAssemblyWorkGroup = ProductAssemblyWorkGroup.EditValue.ToString();
                }

                if (ComponentAssemblyWorkGroup.EditValue != null)
                {
                    packageSettingDto.ComponentAssemblyWorkGroup = ComponentAssemblyWorkGroup.EditValue.ToString();
                }

                if (CabinetAssemblyWorkGroup.EditValue != null)
                {
                    packageSettingDto.CabinetAssemblyWorkGroup = CabinetAssemblyWorkGroup.EditValue.ToString();
                }
                // Sends the whole DTO in one call; the RFID file above is written before it, so a
                // failed server update can still leave the file changed.
                await _projectOrderPackageSettingAppService.UpdateAsync(packageSettingDto);
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(wait);
            }

            // Shown only after UpdateAsync returned, because an exception skips past this line
            // once the finally block has run.
            DevExpress.XtraEditors.XtraMessageBox.Show(L["Package::OMSClient:SaveSuccess"]);
        }


        private void BtnRfidPathChoose_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                // The filter has an empty description and the pattern *.btw, so the dialog lists
                // only .btw files.
                ofd.Filter = @"|*.btw";
                // Cancel clears the stored path instead of keeping the old one; every other result
                // takes the chosen file name.
                if (ofd.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
                {
                    textRfidPath.Text = ofd.FileName;
                }
                else
                {
                    textRfidPath.Text = string.Empty;
                }
            }
        }
        private void BtnRfidSql_Click(object sender, EventArgs e)
        {
            // Seeds the reused dialog with the current text so it opens on the saved value. Only
            // OK copies the edited text back; any other result leaves the text box unchanged.
            _btwSQLDialog.SQL= textRfidSql.Text;

            if (_btwSQLDialog.ShowDialog() == DialogResult.OK)
            {
                textRfidSql.Text = _btwSQLDialog.SQL;
            }
        }

        /// <summary>
        /// Left empty: loading is started from the constructor through RunInitDataBindLoad, not
        /// from the Load event.
        /// </summary>
        private async void ProjectOrderPASettingView_Load(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// The assembly tab's Save runs the package handler with null sender and args, which that
        /// handler never reads. Both buttons therefore save the same full DTO, including every
        /// package tab field.
        /// </summary>
        private void barSaveAssmblysetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnPackageSeting_ItemClick(null, null);
        }
    }
}
