/*
 * Shows and saves engineering-order scan settings on two tabs. The first tab has lookups for
 * client machine, two label reports, printer, serial port, baud rate and work group, plus two
 * check boxes; the second has eight check boxes. Loading fetches reports, machines, work groups
 * and the saved settings from application services, builds local option lists, binds them to the
 * controls and preselects stored values. Each tab's Save button builds an
 * EngineeringOrderSettingDto, assigns only that tab's sub-object and sends it through UpdateAsync.
 * Loading starts from the constructor and is not awaited, so the controls fill in after
 * construction returns.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Fentavan.Dictionary;
using Fentavan.Dictionary.DataDictionaries;
using Fentavan.Dictionary.DataDictionaryDetails;
using Fentavan.EngineeringOrder.Settings;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.WorkShop.Enums;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.Report.Reports;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderCUScanSetting
{
    public partial class ProjectOrderScanSettingView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Indexed by resource key to get display text for captions, enum names and the save
        /// confirmation.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly Fentavan.Report.StimulsoftReports.IStimulsoftReportAppService _stimulsoftReportAppService;
        private readonly Fentavan.ProductionScheduling.Machines.IMachineAppService _machineAppService;
        private readonly IDataDictionaryAppService _dataDictionaryAppService;
        private readonly Fentavan.ProductionScheduling.WorkGroups.IWorkGroupAppService _workgroupAppService;
        private readonly IEngineeringOrderSettingsAppService _engineeringOrderSettingsAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// Set to false as the last step of InitDataBindLoadAsync, so it stays true if any earlier
        /// load step throws.
        /// </summary>
        private bool isInit = true;

        /// <summary>
        /// All collaborators arrive by injection. Because the control is an ITransientDependency,
        /// each resolution creates a new instance, and each instance fetches its own data.
        /// </summary>
        public ProjectOrderScanSettingView(IObjectMapper objectMapper, 
                                              ILocalizationConfiguration l,
                                              IEngineeringOrderSettingsAppService engineeringOrderSettingsAppService,
                                              IApplicationConfigurationProvider applicationConfigurationProvider,
                                              Fentavan.Report.StimulsoftReports.IStimulsoftReportAppService stimulsoftReportAppService,
                                              Fentavan.ProductionScheduling.Machines.IMachineAppService machineAppService,
                                              IDataDictionaryAppService dataDictionaryAppService,
                                              Fentavan.ProductionScheduling.WorkGroups.IWorkGroupAppService workgroupAppService,
                                              IAddDynamicButtonService addDynamicButtonService)
        {
            _engineeringOrderSettingsAppService = engineeringOrderSettingsAppService;

            _objectMapper = objectMapper;
            this.L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _stimulsoftReportAppService = stimulsoftReportAppService;
            _machineAppService = machineAppService;
            _dataDictionaryAppService = dataDictionaryAppService;
            _workgroupAppService = workgroupAppService;
            _addDynamicButtonService = addDynamicButtonService;

            InitializeComponent();

            // Runs after InitializeComponent because it sets captions and data sources on the
            // designer-created controls. Loading is not awaited here, so the constructor
            // returns before loading finishes.
            RunInitDataBindLoad();
        }

        /// <summary>
        /// This is async void so the constructor can start it. Any exception from the load is
        /// caught here and shown as a message box, because an async void method returns no task a
        /// caller could observe. Nothing is rethrown, so a failed load leaves the controls partly
        /// filled.
        /// </summary>
        private async void RunInitDataBindLoad()
        {
            try
            {
                // Awaiting here is what routes exceptions thrown inside the task into the catch
                // below; without the await they would be lost.
                await InitDataBindLoadAsync();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs in a fixed order: localized captions, dynamic ribbon buttons, permission-based
        /// visibility, data fetches, then binding. Binding starts only after the saved settings
        /// arrive, so if any earlier await throws, every lookup is left without a data source.
        /// </summary>
        private async Task InitDataBindLoadAsync()
        {
            this.Controls.SetControlsStyle(null);

            // The designer's captions are placeholders; these assignments replace tab, group and
            // item captions with localized text.
            this.xtraTabPageCUSeting.Text = L["Package::OMSClient:CUSeting"];
            this.xtraTabPageOrtherSeting.Text = L["Package::OMSClient:OtherSeting"];

            this.btnCUSeting.InitImageAndLanguage("iShare::Permission:Save", L);
            this.btnOrtherSeting.InitImageAndLanguage("iShare::Permission:Save", L);

            this.CUWorkShopScanSeting.Text = L["Package::OMSClient:WorkShopScanSeting"];
            this.CUScanGun.Text = L["Package::OMSClient:ScanGun"];
            this.CUSetWorkGroup.Text = L["Package::DataScan:SetWorkGroup"];
            this.itemCUSetingClientMachine.Text = L["Package::OMSClient:ClientMachine"];
            this.itemCUSetingPrinterReport.Text = L["Package::OMSClient:PrinterReport"];
            this.itemCUSupplementaryReport.Text = L["Package::OMSClient:SupplementaryReport"];
            this.itemCUSetingPrinter.Text = L["Package::OMSClient:Printer"];
            this.itemCUSetingPortText.Text = L["Package::OMSClient:PortText"];
            this.itemCUSetingBaudText.Text = L["Package::OMSClient:BaudText"];
            this.itemCUSetingMachineWorkGroup.Text = L["Package::DataScan:MachineWorkGroup"];
            this.layoutControlItem1.Text = L["Package::OMSClient:IsScanSwitchWorkOrder"];
            this.layoutControlItem6.Text = L["Package::OMSClient:IsAutoPrinterReport"];
            this.OrtherOPSeting.Text = L["Package::OMSClient:OPSeting"];

            this.MorePartsScanSetting.Text = L["Package::DataScan:MorePartsScanSetting"];
            this.layOrtherSetingOperationSequenceLimit.Text = L["Package::OMSClient:OperationSequenceLimit"];
            this.layIsMordPartsScanSetting.Text = L["Package::DataScan:IsMordPartsScanSetting"];
            this.RepairingPartsSetting.Text = L["Package::DataScan:RepairingPartsSetting"];
            this.layIsProhibitScanningAndRepairingParts.Text = L["ProductionScheduling::IsProhibitScanningAndRepairingParts"];
            this.layIsCheckRepairingParts.Text = L["ProductionScheduling::IsCheckRepairingParts"];
            this.layIsDefaultMaterialOpening.Text = L["ProductionScheduling::IsDefaultMaterialOpening"];
            this.layIsCheckFactory.Text = L["ProductionScheduling::IsCheckFactory"];
            this.layIsAPPRecordCurrentPerson.Text = L["ProductionScheduling::IsAPPRecordCurrentPerson"];
            this.IsCustomReplenishmentPlanNoText.Text = L["ProductionScheduling::IsCustomReplenishmentPlanNo"];

            //// 动态增加自定义菜单
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(this.ribbonPage1);
            // Each tab has its own ribbon, so custom buttons are added to both pages: ribbonPage1
            // on the process-settings tab and ribbonPage6 on the other-settings tab.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(this.ribbonPage6);

            // Hides both tab pages unless the save policy is granted. The Save buttons below check
            // the same policy name, so a user without it sees neither tab.
            await IsEnableLayoutControlItem();
            // The policy is queried separately for each button, but both queries use the same
            // policy string.
            this.btnCUSeting.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.EngineerProductionScanSetting.Save") ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnOrtherSeting.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.EngineerProductionScanSetting.Save") ? BarItemVisibility.Always : BarItemVisibility.Never;

            //获取报表
            var reportDocs = await _stimulsoftReportAppService.GetStimulsoftReportsAsync(new GetStimulsoftReportInput
            {
                MaxResultCount = 999,
                IsEnabled = true
            });
            
            // reportDocs holds enabled reports only, with at most 999 items. Mapping turns them
            // into ReportModel rows for the two report lookups.
            var reportDatas = _objectMapper.Map<IReadOnlyList<StimulsoftReportDto>, List<Forms.WorkShop.ViewModels.ReportModel>>(reportDocs.Items);

            // 添加空选项
            var reportModel = new ReportModel()
            {
                Id = Guid.Empty,
                Name = string.Empty,
                ReportSettingType = Fentavan.Report.Reports.ReportSettingType.Material,
            };
            // The blank row has type Material, so it passes the Material filter used by both
            // report lookups and lets the user pick an empty choice. Picking it still leaves a
            // non-null EditValue, so a save writes this row's Id as text rather than leaving the
            // field unset.
            reportDatas.Add(reportModel);

            // 获取班制
            var vt = await _dataDictionaryAppService.GetDataDictionaryDetailAsync("CICategory");
            var vTs = _objectMapper.Map<IReadOnlyList<DataDictionaryDetailDto>, List<Forms.WorkShop.ViewModels.DataDictionaryModel>>(vt);

            //机器
            var machines = await _machineAppService.GetMachineAsync(new Fentavan.ProductionScheduling.Machines.GetMachinesInput());
            // TypeName from this mapping is used below to filter the client-machine lookup.
            var machineDatas = _objectMapper.Map<List<Fentavan.ProductionScheduling.Machines.MachineWithTypeNameDto>, List<Forms.WorkShop.ViewModels.MachineModel>>(machines);

            // 添加空选项
            var machineModel = new MachineModel()
            {
                MDCode = string.Empty,
                Id = Guid.Empty,
                TypeName = string.Empty,
            };
            // The blank machine has an empty TypeName, so it survives the TypeName filter and
            // appears as an empty choice.
            machineDatas.Add(machineModel);

            //工作组
            var workGroups = await _workgroupAppService.GetListAsync(new Fentavan.ProductionScheduling.WorkGroups.GetWorkGroupsInput());
            var workGroupDatas = _objectMapper.Map<IReadOnlyList<Fentavan.ProductionScheduling.WorkGroups.WorkGroupDto>, List<Forms.WorkShop.ViewModels.WorkGroupModel>>(workGroups.Items);

            // 添加空选项
            var workGroupModel = new WorkGroupModel()
            {
                WGCode = string.Empty,
                Id = Guid.Empty,
            };
            // Blank work-group row; as with the reports, selecting it saves its Id text instead of
            // leaving WorkGroupCode unset.
            workGroupDatas.Add(workGroupModel);

            // Holds the saved CU and OP settings. Both sub-objects are dereferenced below without
            // null checks, so the response must contain both or the load throws and ends in
            // RunInitDataBindLoad's catch.
            var engineeringOrders = await _engineeringOrderSettingsAppService.GetAsync();

            //COM口
            var lstScanPortSetting = new List<ScanPortSettingModel>();
            // Builds COM1 through COM16: i runs from 1 to 16 and Id equals i, so i = 3 gives Id 3
            // and Port "COM3".
            for (int i = 1; i < 17; i++)
            {
                ScanPortSettingModel scanPortSetting = new ScanPortSettingModel();
                scanPortSetting.Id = i;
                scanPortSetting.Port = "COM" + i;
                lstScanPortSetting.Add(scanPortSetting);
            }
            var portSettingEmpty = new ScanPortSettingModel() { Id = 0, Port = string.Empty };
            // The blank port row is appended after COM16 with Id 0. The lookup matches and stores
            // by Port text, so the Id plays no part in saving.
            lstScanPortSetting.Add(portSettingEmpty);


            //波特率
            var lstScanBaudSetting = new List<ScanBaudSettingModel>() {
                   new ScanBaudSettingModel() { Id=0,Baud=string.Empty},
                    new ScanBaudSettingModel() { Id=1,Baud="9600"} ,
                    new ScanBaudSettingModel() { Id=2,Baud="19200"} ,
                    new ScanBaudSettingModel() { Id=3,Baud="38400"},
                    new ScanBaudSettingModel(){ Id=4,Baud="115200" }
                 };


            //打印机
            var lstPrinters = new List<PrinterSettingModel>();
            // Adds one row per printer installed on this computer, with Ids 0 to Count-1. For
            // example, two printers give Ids 0 and 1.
            for (int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
            {
                PrinterSettingModel printerSetting = new PrinterSettingModel();
                printerSetting.Id = i;
                printerSetting.PrinterName = System.Drawing.Printing.PrinterSettings.InstalledPrinters[i];
                lstPrinters.Add(printerSetting);
            }

            // The blank row takes Id 999, but the lookup's value member is PrinterName, so the
            // saved value is the empty name, not 999.
            var printerSettingEmpty = new PrinterSettingModel() { Id = 999, PrinterName = string.Empty };
            lstPrinters.Add(printerSettingEmpty);

            var lstCIModelType = new List<CIEnumModel>();
            // Builds one CIEnumModel per CIModeType value. Id is the enum name and Name is
            // localized text under the key "Package::Enum:CIMode:" plus that name.
            foreach (CIModeType modetype in Enum.GetValues(typeof(CIModeType)))
            {
                lstCIModelType.Add(new CIEnumModel() { Id = modetype.ToString(), Name = L["Package::Enum:CIMode:" + modetype.ToString()] });
            }

            //// CU设置
            this.CUSetingClientMachine.Properties.DisplayMember = "MDCode";
            this.CUSetingClientMachine.Properties.ValueMember = "Id";

            // Leaves out rows whose TypeName is exactly "PA"; string inequality here is ordinal
            // and case-sensitive.
            this.CUSetingClientMachine.Properties.DataSource = machineDatas.Where(x => x.TypeName != "PA");  
            this.CUSetingClientMachine.Properties.Columns.Add(new LookUpColumnInfo("MDCode"));
            this.CUSetingClientMachine.Properties.ShowHeader = false;

            // Preselects only when a value was stored. Guid.Parse throws on text that is not a
            // GUID, which aborts the rest of the load, including the other-settings check boxes.
            if (!string.IsNullOrEmpty(engineeringOrders.EngineeringCUSettingDto.Machine))
            {
                this.CUSetingClientMachine.EditValue = Guid.Parse(engineeringOrders.EngineeringCUSettingDto.Machine);
            }

            this.CUSetingPrinterReport.Properties.DisplayMember = "Name";
            this.CUSetingPrinterReport.Properties.ValueMember = "Id";
            // Both report lookups draw on the same list filtered to Material reports, so each
            // shows the same choices, including the blank row.
            this.CUSetingPrinterReport.Properties.DataSource = reportDatas.Where(t => t.ReportSettingType == Fentavan.Report.Reports.ReportSettingType.Material);
            this.CUSetingPrinterReport.Properties.Columns.Add(new LookUpColumnInfo("Name"));
            this.CUSetingPrinterReport.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(engineeringOrders.EngineeringCUSettingDto.CUPrinterReport))
            {
                this.CUSetingPrinterReport.EditValue = Guid.Parse(engineeringOrders.EngineeringCUSettingDto.CUPrinterReport);
            }

            this.CUSupplementaryReport.Properties.DisplayMember = "Name";
            this.CUSupplementaryReport.Properties.ValueMember = "Id";
            this.CUSupplementaryReport.Properties.DataSource = reportDatas.Where(t => t.ReportSettingType == Fentavan.Report.Reports.ReportSettingType.Material);
            this.CUSupplementaryReport.Properties.Columns.Add(new LookUpColumnInfo("Name"));
            this.CUSupplementaryReport.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(engineeringOrders.EngineeringCUSettingDto.CUSupplementaryReport))
            {
                this.CUSupplementaryReport.EditValue = Guid.Parse(engineeringOrders.EngineeringCUSettingDto.CUSupplementaryReport);
            }

            // Unlike the machine and report lookups, the printer lookup stores the name itself.
            // The saved CUPrinter is reselected by matching that text against installed printer
            // names, so a printer missing on this computer has no row to match.
            this.CUSetingPrinter.Properties.DisplayMember = "PrinterName";
            this.CUSetingPrinter.Properties.ValueMember = "PrinterName";
            this.CUSetingPrinter.Properties.DataSource = lstPrinters;
            this.CUSetingPrinter.Properties.Columns.Add(new LookUpColumnInfo("PrinterName"));
            this.CUSetingPrinter.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(engineeringOrders.EngineeringCUSettingDto.CUPrinter))
            {
                this.CUSetingPrinter.EditValue = engineeringOrders.EngineeringCUSettingDto.CUPrinter;
            }

            // Port text is both shown and stored, so ComPort round-trips as a plain string such as
            // "COM3".
            this.CUSetingPortText.Properties.DisplayMember = "Port";
            this.CUSetingPortText.Properties.ValueMember = "Port";
            this.CUSetingPortText.Properties.DataSource = lstScanPortSetting;
            this.CUSetingPortText.Properties.Columns.Add(new LookUpColumnInfo("Port"));
            this.CUSetingPortText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(engineeringOrders.EngineeringCUSettingDto.ComPort))
            {
                this.CUSetingPortText.EditValue = engineeringOrders.EngineeringCUSettingDto.ComPort;
            }

            // Baud text is both shown and stored; the choices are blank, 9600, 19200, 38400 and
            // 115200.
            this.CUSetingBaudText.Properties.DisplayMember = "Baud";
            this.CUSetingBaudText.Properties.ValueMember = "Baud";
            this.CUSetingBaudText.Properties.DataSource = lstScanBaudSetting;
            this.CUSetingBaudText.Properties.Columns.Add(new LookUpColumnInfo("Baud"));
            this.CUSetingBaudText.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(engineeringOrders.EngineeringCUSettingDto.Baudrate))
            {
                this.CUSetingBaudText.EditValue = engineeringOrders.EngineeringCUSettingDto.Baudrate;
            }

            // Stores the work group's Id, so the saved WorkGroupCode holds Guid text and is parsed
            // back with Guid.Parse just below.
            this.CUSetingMachineWorkGroup.Properties.DisplayMember = "WGCode";
            this.CUSetingMachineWorkGroup.Properties.ValueMember = "Id";
            this.CUSetingMachineWorkGroup.Properties.DataSource = workGroupDatas;
            this.CUSetingMachineWorkGroup.Properties.Columns.Add(new LookUpColumnInfo("WGCode"));
            this.CUSetingMachineWorkGroup.Properties.ShowHeader = false;
            if (!string.IsNullOrEmpty(engineeringOrders.EngineeringCUSettingDto.WorkGroupCode))
            {
                this.CUSetingMachineWorkGroup.EditValue = Guid.Parse(engineeringOrders.EngineeringCUSettingDto.WorkGroupCode);
            }

            // The check boxes take the booleans directly; unlike the lookups, they need no
            // empty-value guard.
            this.CUIsScanSwitchWorkOrder.Checked = engineeringOrders.EngineeringCUSettingDto.IsScanSwitchWorkOrder;
            this.IsAutoCUPrinterReport.Checked = engineeringOrders.EngineeringCUSettingDto.IsAutoCUPrinterReport;

            //// 其他设置
            this.OrtherSetingOperationSequenceLimit.Checked = engineeringOrders.EngineeringOPSettingDto.ProcessRestrictions;
            this.IsMordPartsScanSetting.Checked = engineeringOrders.EngineeringOPSettingDto.IsMordPartsScanSetting;
            this.IsProhibitScanningAndRepairingParts.Checked = engineeringOrders.EngineeringOPSettingDto.IsProhibitScanningAndRepairingParts;
            this.IsCheckRepairingParts.Checked = engineeringOrders.EngineeringOPSettingDto.IsCheckRepairingParts;
            this.IsDefaultMaterialOpening.Checked = engineeringOrders.EngineeringOPSettingDto.IsDefaultMaterialOpening;
            this.IsCheckFactory.Checked = engineeringOrders.EngineeringOPSettingDto.IsCheckFactory;
            this.IsCustomReplenishmentPlanNo.Checked = engineeringOrders.EngineeringOPSettingDto.IsCustomReplenishmentPlanNo;
            this.IsAPPRecordCurrentPerson.Checked = engineeringOrders.EngineeringOPSettingDto.IsAPPRecordCurrentPerson;
            isInit = false;
        }


        //设置按钮权限
        private async Task IsEnableLayoutControlItem()
        {
            // PageVisible hides a tab page; both pages depend on the save policy, checked in two
            // separate awaits.
            this.xtraTabPageCUSeting.PageVisible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.EngineerProductionScanSetting.Save");
            this.xtraTabPageOrtherSeting.PageVisible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.EngineerProductionScanSetting.Save");
        }

        /// <summary>
        /// 将string转成List GUID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<Guid> ConverstringId(string id)
        {
            // Splits on commas and skips empty pieces, so "a,,b" or a trailing comma yields only
            // the non-empty parts. Null or empty input returns an empty list. Guid.Parse throws on
            // any remaining piece that is not a GUID, and nothing here catches it.
            List<Guid> lstID = new List<Guid>();
            if (!string.IsNullOrEmpty(id))
            {
                var ids = id.Split(',');
                foreach (var item in ids)
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        lstID.Add(Guid.Parse(item));
                    }
                }
            }


            return lstID;
        }

        /// <summary>
        /// Saves the process-settings tab. Only EngineeringCUSettingDto is assigned on the DTO sent
        /// to UpdateAsync, built from the current lookup and check-box values.
        /// </summary>
        private async void btnCUSeting_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The overlay covers the control while saving, and finally closes it even if
            // UpdateAsync throws. In that case the exception leaves this async void handler and
            // the success message after the finally is skipped.
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var engineeringCUSeting = new EngineeringOrderSettingDto()
                {
                    EngineeringCUSettingDto = new EngineeringCUSettingDto(),
                }; 

                // A null EditValue leaves that field at its default. Guid values are written with
                // ToString, the form Guid.Parse reads back at load; string values are written as
                // they are.
                if (CUSetingPortText.EditValue != null) { engineeringCUSeting.EngineeringCUSettingDto.ComPort = this.CUSetingPortText.EditValue.ToString(); }
                if (CUSetingBaudText.EditValue != null) { engineeringCUSeting.EngineeringCUSettingDto.Baudrate = this.CUSetingBaudText.EditValue.ToString(); }
                if (CUSetingClientMachine.EditValue != null) { engineeringCUSeting.EngineeringCUSettingDto.Machine = this.CUSetingClientMachine.EditValue.ToString(); }
                if (CUSetingMachineWorkGroup.EditValue != null) { engineeringCUSeting.EngineeringCUSettingDto.WorkGroupCode = this.CUSetingMachineWorkGroup.EditValue.ToString(); }
                if (CUSetingPrinter.EditValue != null) { engineeringCUSeting.EngineeringCUSettingDto.CUPrinter = this.CUSetingPrinter.EditValue.ToString(); }
                if (CUSetingPrinterReport.EditValue != null) { engineeringCUSeting.EngineeringCUSettingDto.CUPrinterReport = this.CUSetingPrinterReport.EditValue.ToString(); }
                if (CUSupplementaryReport.EditValue != null) { engineeringCUSeting.EngineeringCUSettingDto.CUSupplementaryReport = this.CUSupplementaryReport.EditValue.ToString(); }
                if (CUSetingPortText.EditValue != null) { engineeringCUSeting.EngineeringCUSettingDto.ComPort = CUSetingPortText.EditValue.ToString(); }
                if (CUSetingBaudText.EditValue != null) { engineeringCUSeting.EngineeringCUSettingDto.Baudrate = CUSetingBaudText.EditValue.ToString(); }


                // Both check-box values are written on every save, with no null case.
                engineeringCUSeting.EngineeringCUSettingDto.IsScanSwitchWorkOrder = this.CUIsScanSwitchWorkOrder.Checked;
                engineeringCUSeting.EngineeringCUSettingDto.IsAutoCUPrinterReport = this.IsAutoCUPrinterReport.Checked;
      
                await _engineeringOrderSettingsAppService.UpdateAsync(engineeringCUSeting);
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
            // Sits after the try/finally, so it appears only once UpdateAsync has completed and
            // the overlay is already closed.
            XtraMessageBox.Show(L["Package::OMSClient:SaveSuccess"]);
        }

        /// <summary>
        /// Saves the other-settings tab. Only EngineeringOPSettingDto is assigned, from the eight
        /// check boxes, and the overlay and success message follow the same pattern as the
        /// process-settings save.
        /// </summary>
        private async void btnOrtherSeting_ItemClick(object sender, ItemClickEventArgs e)
        {
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var engineeringOPSeting = new EngineeringOrderSettingDto();
                engineeringOPSeting.EngineeringOPSettingDto = new EngineeringOPSettingDto();
                engineeringOPSeting.EngineeringOPSettingDto.ProcessRestrictions = this.OrtherSetingOperationSequenceLimit.Checked;
                engineeringOPSeting.EngineeringOPSettingDto.IsMordPartsScanSetting = this.IsMordPartsScanSetting.Checked;
                engineeringOPSeting.EngineeringOPSettingDto.IsProhibitScanningAndRepairingParts = this.IsProhibitScanningAndRepairingParts.Checked;
                engineeringOPSeting.EngineeringOPSettingDto.IsCheckRepairingParts = this.IsCheckRepairingParts.Checked;
                engineeringOPSeting.EngineeringOPSettingDto.IsDefaultMaterialOpening = this.IsDefaultMaterialOpening.Checked;
                engineeringOPSeting.EngineeringOPSettingDto.IsCheckFactory = this.IsCheckFactory.Checked;
                engineeringOPSeting.EngineeringOPSettingDto.IsCustomReplenishmentPlanNo = this.IsCustomReplenishmentPlanNo.Checked;
                engineeringOPSeting.EngineeringOPSettingDto.IsAPPRecordCurrentPerson = this.IsAPPRecordCurrentPerson.Checked;

                await _engineeringOrderSettingsAppService.UpdateAsync(engineeringOPSeting);
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
            XtraMessageBox.Show(L["Package::OMSClient:SaveSuccess"]);
        }

        /// <summary>
        /// The designer wires this to the Load event. The body is empty; data loading runs from the
        /// constructor instead.
        /// </summary>
        private async void ProjectOrderScanSettingView_Load(object sender, EventArgs e)
        {
        }

    

    }
}
