/*
 * A settings panel for workshop scan stations. It shows the stored scan settings, saves them in
 * three separate groups, and manages the voice prompt files played on scans. Each save button
 * builds a fresh ProductionSchedulingSettingDto with only its own group filled (CU, CI or the
 * other options) from the editors, and sends it through UpdateAsync while an overlay blocks the
 * panel. The voice tab pairs each file in the local Voice folder with a server record by file
 * name. Upload and download move those files through the file management services and keep the
 * record's VoiceToken pointing at the stored file. The isInit flag holds off the sorting-solution
 * check logic until the stored settings are bound, and also guards that logic against its own
 * nested check events.
 */
using Fentavan.Abp.Notifications;
using Fentavan.IShare.Client.Core.Extensions.DataConvert;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.ProductionScheduling.CustomScanVoices;
using Fentavan.ProductionScheduling.Settings;
using MimeTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Volo.Abp.Content;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Volo.FileManagement.Files;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    public partial class ScanSettingView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private readonly Fentavan.iShare.Client.Core.Localizations.ILocalizationConfiguration L;
        private readonly Fentavan.IShare.Client.Core.ApplicationConfigurations.IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IProductionSchedulingSettingAppService _productionSchedulingSettingAppService;
        private readonly Fentavan.Report.StimulsoftReports.IStimulsoftReportAppService _stimulsoftReportAppService;
        private readonly Fentavan.Dictionary.DataDictionaries.IDataDictionaryAppService _dataDictionaryAppService;
        private readonly Fentavan.ProductionScheduling.Machines.IMachineAppService _machineAppService;
        private readonly Fentavan.ProductionScheduling.WorkGroups.IWorkGroupAppService _workgroupAppService;
        private readonly Fentavan.ProductionScheduling.MachineComPorts.IMachineComPortsAppService _machineComPortsAppService;
        private readonly MachineComPortDialog _machineComPortDialog;
        private readonly ICustomScanVoicesAppService _customScanVoicesAppService;
        private readonly IFileDescriptorAppService _fileDescriptorAppService;
        private readonly Fentavan.iShare.FileManagement.Files.iShareFileDescriptorAppService _iShareFileDescriptorAppService;
        private readonly Volo.Abp.Json.IJsonSerializer _jsonSerializer;
        private readonly Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services.IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// True until InitBind has put the stored settings in the editors; the sorting solution
        /// list ignores its item checks until then.
        /// </summary>
        private bool isInit = true;

        /// <summary>
        /// All services come from dependency injection. Because the control is an
        /// ITransientDependency, each resolve gives a new panel with its own isInit state and
        /// bindings.
        /// </summary>
        public ScanSettingView(IObjectMapper objectMapper,
            Fentavan.iShare.Client.Core.Localizations.ILocalizationConfiguration l,
            Fentavan.IShare.Client.Core.ApplicationConfigurations.IApplicationConfigurationProvider applicationConfigurationProvider,
            IProductionSchedulingSettingAppService productionSchedulingSettingAppService,
            Fentavan.Report.StimulsoftReports.IStimulsoftReportAppService stimulsoftReportAppService,
            Fentavan.Dictionary.DataDictionaries.IDataDictionaryAppService dataDictionaryAppService,
            Fentavan.ProductionScheduling.Machines.IMachineAppService machineAppService,
            Fentavan.ProductionScheduling.WorkGroups.IWorkGroupAppService workgroupAppService,
            Fentavan.ProductionScheduling.MachineComPorts.IMachineComPortsAppService machineComPortsAppService,
            MachineComPortDialog machineComPortDialog,
            ICustomScanVoicesAppService customScanVoicesAppService,
            IFileDescriptorAppService fileDescriptorAppService,
            Fentavan.iShare.FileManagement.Files.iShareFileDescriptorAppService iShareFileDescriptorAppService,
            Volo.Abp.Json.IJsonSerializer jsonSerializer,
            Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services.IAddDynamicButtonService addDynamicButtonService)
        {
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _productionSchedulingSettingAppService = productionSchedulingSettingAppService;
            _stimulsoftReportAppService = stimulsoftReportAppService;
            _dataDictionaryAppService = dataDictionaryAppService;
            _machineAppService = machineAppService;
            _workgroupAppService = workgroupAppService;
            _machineComPortsAppService = machineComPortsAppService;
            _machineComPortDialog = machineComPortDialog;
            _customScanVoicesAppService = customScanVoicesAppService;
            _fileDescriptorAppService = fileDescriptorAppService;
            _iShareFileDescriptorAppService = iShareFileDescriptorAppService;
            _jsonSerializer = jsonSerializer;
            _addDynamicButtonService = addDynamicButtonService;
            // The hole preview settings, which the QC scan station reads from the same file.
            _dataBaseFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBase", "HolePreview.json");

            // InitializeComponent must run before InitBind, because InitBind fills editors that
            // exist only once the designer code has created them.
            InitializeComponent();
            // Captions, permissions, lookups and the stored settings; not awaited.
            InitBind();
        }

        /// <summary>
        /// The material code fields of a part that an abnormal part's material can be matched by;
        /// the Id is the value stored in CorreMaterialCode.
        /// </summary>
        private List<Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs.ViewModels.CorreMaterialCodeViewModel> InitializeCorreMaterialCodeViewModel()
        {
            // The Ids 1 to 5 are fixed and are what gets stored, so renumbering or reordering
            // these entries would make stored CorreMaterialCode values point at a different field.
            // A new list is built on each call.
            return new List<Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs.ViewModels.CorreMaterialCodeViewModel>
            {
                new Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs.ViewModels.CorreMaterialCodeViewModel{Id=1,CorreMaterialCode="Matid 元素名称"},
                new Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs.ViewModels.CorreMaterialCodeViewModel{Id=2,CorreMaterialCode="Matname 描述1"},
                new Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs.ViewModels.CorreMaterialCodeViewModel{Id=3,CorreMaterialCode="MatOrderId 描述2"},
                new Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs.ViewModels.CorreMaterialCodeViewModel{Id=4,CorreMaterialCode="MatComment 注释"},
                new Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs.ViewModels.CorreMaterialCodeViewModel{Id=5,CorreMaterialCode="MatBestellung 外购品ID"},
            };
        }

        #region 获取配置文件

        /// <summary>
        /// Rebuilds the voice grid. The server records are fetched first, then every file in the
        /// Voice folder under the application directory becomes one row, joined to its record by
        /// file name. It is called again after each upload so the new token shows.
        /// </summary>
        private async System.Threading.Tasks.Task GetVoiceFile()
        {
            // The server call runs even when the Voice folder is missing; in that case the method
            // returns and the grid keeps whatever DataSource it had.
            var listCustomScanVoice = (await this._customScanVoicesAppService.GetListAsync(new GetCustomScanVoicesInput())).Items.ToList();

            // Rows come from the local folder, not from the server, so a voice stored only on the
            // server gets no row here.
            string folderPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Voice");
            if (!System.IO.Directory.Exists(folderPath))
            {
                return;
            }
            List<CustomScanVoiceViewModel> customScanVoiceViewModels = new List<CustomScanVoiceViewModel>();

            // Only files directly in the folder are listed, with no extension filter, so any file
            // placed there gets a row.
            string[] fileNames = System.IO.Directory.GetFiles(folderPath);

            foreach (var item in fileNames)
            {
                var customScanVoiceViewModel = new CustomScanVoiceViewModel();

                // Only the name part is kept; it becomes the grid's VoiceName, the key for
                // matching server records, and the name used when uploading.
                var fileName = System.IO.Path.GetFileName(item);
                customScanVoiceViewModel.VoiceName = fileName;

                // Known file names get a localized caption. A name not listed here leaves
                // SoundInterface unset, and several names share one caption key.
                switch (fileName)
                {
                    case "ok.wav":
                        customScanVoiceViewModel.SoundInterface = L["ProductionScheduling::CustomScanVoice:ok"];
                        break;
                    case "no.wav":
                        customScanVoiceViewModel.SoundInterface = L["ProductionScheduling::CustomScanVoice:no"];
                        break;
                    case "扫描成功.wav":
                        customScanVoiceViewModel.SoundInterface = L["ProductionScheduling::CustomScanVoice:ScanSuccessed"];
                        break;
                    case "扫描失败.wav":
                        customScanVoiceViewModel.SoundInterface = L["ProductionScheduling::CustomScanVoice:ScanFailed"];
                        break;
                    case "入库成功.wav":
                        customScanVoiceViewModel.SoundInterface = L["ProductionScheduling::CustomScanVoice:ReceivedSuccessfully"];
                        break;
                    case "出库成功.wav":
                        customScanVoiceViewModel.SoundInterface = L["ProductionScheduling::CustomScanVoice:OutboundSuccessfully"];
                        break;
                    case "该工序加工已经超出计划时间.wav":
                        customScanVoiceViewModel.SoundInterface = L["ProductionScheduling::CustomScanVoice:HasExceededThePlannedTime"];
                        break;
                    case "当前板件已扫描.wav":
                        customScanVoiceViewModel.SoundInterface = L["ProductionScheduling::CustomScanVoice:HasBeenScanned"];
                        break;
                    case "批次完成分拣.wav":
                        customScanVoiceViewModel.SoundInterface = L["ProductionScheduling::CustomScanVoice:BatchCompletedSorting"];
                        break;
                    case "此板件不属于该订单.wav":
                        customScanVoiceViewModel.SoundInterface = L["ProductionScheduling::CustomScanVoice:ThisPanelDoesNotBelongToThisOrder"];
                        break;
                    case "订单完成分拣.wav":
                        customScanVoiceViewModel.SoundInterface = L["ProductionScheduling::CustomScanVoice:OrderCompletedSorting"];
                        break;
                    case "订单完成包装.wav":
                        customScanVoiceViewModel.SoundInterface = L["ProductionScheduling::CustomScanVoice:OrderCompletedPackaging"];
                        break;
                    case "工单完成扫描.wav":
                        customScanVoiceViewModel.SoundInterface = L["ProductionScheduling::CustomScanVoice:WorkOrderCompleted"];
                        break;
                    case "已扫描.wav":
                        customScanVoiceViewModel.SoundInterface = L["ProductionScheduling::CustomScanVoice:ScanCompleted"];
                        break;
                    case "入库完成.wav":
                        customScanVoiceViewModel.SoundInterface = L["ProductionScheduling::CustomScanVoice:ReceivedSuccessfully"];
                        break;
                    case "出库完成.wav":
                        customScanVoiceViewModel.SoundInterface = L["ProductionScheduling::CustomScanVoice:OutboundSuccessfully"];
                        break;
                    case "成功.wav":
                        customScanVoiceViewModel.SoundInterface = L["ProductionScheduling::CustomScanVoice:OutboundSuccessfully"];
                        break;
                    case "错误.wav":
                        customScanVoiceViewModel.SoundInterface = L["ProductionScheduling::CustomScanVoice:OutboundSuccessfully"];
                        break;
                    case "切换发货计划.wav":
                        customScanVoiceViewModel.SoundInterface = L["ProductionScheduling::CustomScanVoice:DeliveryPlan"];
                        break;
                }

                // Every row, and every record created by upload, uses this single order type.
                customScanVoiceViewModel.ProductionOrderType = ProductionOrderType.电柜;

                // The match is an exact, case-sensitive name comparison; if the server holds
                // several records with the same VoiceName, only the first is used.
                var customScanVoice = listCustomScanVoice.Where(w => w.VoiceName == fileName).FirstOrDefault();
                if (customScanVoice != null)
                {
                    customScanVoiceViewModel.Id = customScanVoice.Id;

                    customScanVoiceViewModel.VoiceToken = customScanVoice.VoiceToken;
                }
                else
                {
                    // An empty token is what btnUpload_ItemClick reads as having no record yet, so
                    // that handler creates a record instead of replacing a file.
                    customScanVoiceViewModel.VoiceToken = string.Empty;
                }

                customScanVoiceViewModels.Add(customScanVoiceViewModel);
            }

            // The data source is replaced with a new list each time rather than edited row by row.
            this.gridControl_CustomScanVoice.DataSource = customScanVoiceViewModels;
        }

        /// <summary>
        /// Each tab is shown only when its policy is granted; the voice tab follows the same ORSave
        /// policy as the other-settings tab. The four checks are awaited one after another.
        /// </summary>
        private async System.Threading.Tasks.Task IsEnableLayoutControlItem()
        {
            this.xtraTabPageCUSeting.PageVisible = await this._applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.ScanSetting.CUSave");
            this.xtraTabPageCISeting.PageVisible = await this._applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.ScanSetting.CISave");
            this.xtraTabPageOrtherSeting.PageVisible = await this._applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.ScanSetting.ORSave");
            this.xtraTabCustomScanVoice.PageVisible = await this._applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.ScanSetting.ORSave");
        }

        #endregion

        /// <summary>
        /// Splits a comma-separated Guid list and skips empty pieces: "a,,b," with a and b valid
        /// Guids gives two entries, and null or empty input gives an empty list. Guid.Parse throws
        /// FormatException on any non-empty piece that is not a Guid.
        /// </summary>
        public List<Guid> ConverstringId(string id)
        {
            var listid = new List<Guid>();
            if (!string.IsNullOrEmpty(id))
            {
                string[] array = id.Split(',');
                for (int j = 0; j < array.Length; j++)
                {
                    string productionUnitCode = array[j];
                    if (!string.IsNullOrEmpty(productionUnitCode))
                    {
                        listid.Add(Guid.Parse(productionUnitCode));
                    }
                }
            }
            return listid;
        }

        #region 保存

        /// <summary>
        /// Saves only the CU group: a new DTO gets a CUSettingDto built from the CU editors, and no
        /// other group is set on it. An editor whose EditValue is null leaves its property unset.
        /// </summary>
        private async void btnCUSeting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The overlay blocks the panel during the save. The finally closes it even when
            // UpdateAsync throws, and the success message below is reached only when no exception
            // was raised.
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                ProductionSchedulingSettingDto productionSchedulingSettingDto = new ProductionSchedulingSettingDto();
                productionSchedulingSettingDto.CUSettingDto = new CUSettingDto();
                if (this.CUSetingPortText.EditValue != null)
                {
                    // Port and baud rate are stored as the text of whatever EditValue holds.
                    productionSchedulingSettingDto.CUSettingDto.ComPort = this.CUSetingPortText.EditValue.ToString();
                }
                if (this.CUSetingBaudText.EditValue != null)
                {
                    productionSchedulingSettingDto.CUSettingDto.Baudrate = this.CUSetingBaudText.EditValue.ToString();
                }
                if (this.CUSetingClientMachine.EditValue != null)
                {
                    productionSchedulingSettingDto.CUSettingDto.Machine = this.CUSetingClientMachine.EditValue.ToString();
                }
                if (this.CUSetingMachineWorkGroup.EditValue != null)
                {
                    productionSchedulingSettingDto.CUSettingDto.WorkGroupCode = this.CUSetingMachineWorkGroup.EditValue.ToString();
                }
                if (this.CUSetingPrinter.EditValue != null)
                {
                    productionSchedulingSettingDto.CUSettingDto.CUPrinter = this.CUSetingPrinter.EditValue.ToString();
                }
                if (this.CUSetingPrinterReport.EditValue != null)
                {
                    productionSchedulingSettingDto.CUSettingDto.CUPrinterReport = this.CUSetingPrinterReport.EditValue.ToString();
                }
                if (this.CUSupplementaryReport.EditValue != null)
                {
                    productionSchedulingSettingDto.CUSettingDto.CUSupplementaryReport = this.CUSupplementaryReport.EditValue.ToString();
                }
                // Check boxes are always written, unlike the editors above, which are skipped when
                // null.
                productionSchedulingSettingDto.CUSettingDto.IsScanSwitchWorkOrder = this.CUIsScanSwitchWorkOrder.Checked;

                productionSchedulingSettingDto.CUSettingDto.IsAutoCUPrinterReport = this.IsAutoCUPrinterReport.Checked;

                await this._productionSchedulingSettingAppService.UpdateAsync(productionSchedulingSettingDto);
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
            DevExpress.XtraEditors.XtraMessageBox.Show(L["Package::OMSClient:SaveSuccess"]);
        }

        /// <summary>
        /// Saves the CI group, built the same way as the CU one. It also turns the checked items of
        /// the sorting-solution list into one comma-separated string.
        /// </summary>
        private async void btnCISeting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                ProductionSchedulingSettingDto productionSchedulingSettingDto = new ProductionSchedulingSettingDto();

                productionSchedulingSettingDto.CISettingDto = new CISettingDto();
                if (this.CISetingClientMachine.EditValue != null)
                {
                    productionSchedulingSettingDto.CISettingDto.Machine = this.CISetingClientMachine.EditValue.ToString();
                }
                if (this.CISetingPrinter.EditValue != null)
                {
                    productionSchedulingSettingDto.CISettingDto.CIPrinter = this.CISetingPrinter.EditValue.ToString();
                }
                if (this.CISetingPortText.EditValue != null)
                {
                    productionSchedulingSettingDto.CISettingDto.ComPort = this.CISetingPortText.EditValue.ToString();
                }
                if (this.CISetingBaudText.EditValue != null)
                {
                    productionSchedulingSettingDto.CISettingDto.Baudrate = this.CISetingBaudText.EditValue.ToString();
                }
                if (this.CISetingSupplementarylabeltemplateText.EditValue != null)
                {
                    productionSchedulingSettingDto.CISettingDto.OrderSupplementaryLabel = this.CISetingSupplementarylabeltemplateText.EditValue.ToString();
                }
                if (this.CISetingSortingcompletiontemplateText.EditValue != null)
                {
                    productionSchedulingSettingDto.CISettingDto.OrderSortingCompletion = this.CISetingSortingcompletiontemplateText.EditValue.ToString();
                }
                if (this.CISetingPlatelisttemplateText.EditValue != null)
                {
                    productionSchedulingSettingDto.CISettingDto.OrderPlateList = this.CISetingPlatelisttemplateText.EditValue.ToString();
                }
                if (this.CISetingSortlisttemplateText.EditValue != null)
                {
                    productionSchedulingSettingDto.CISettingDto.OrderSortList = this.CISetingSortlisttemplateText.EditValue.ToString();
                }
                // The editors whose names end in 1 feed the batch-level templates; the ones above
                // feed the order-level templates.
                if (this.CISetingSupplementarylabeltemplateText1.EditValue != null)
                {
                    productionSchedulingSettingDto.CISettingDto.BatchSupplementaryLabel = this.CISetingSupplementarylabeltemplateText1.EditValue.ToString();
                }
                if (this.CISetingSortingcompletiontemplateText1.EditValue != null)
                {
                    productionSchedulingSettingDto.CISettingDto.BatchSortingCompletion = this.CISetingSortingcompletiontemplateText1.EditValue.ToString();
                }
                if (this.CISetingPlatelisttemplateText1.EditValue != null)
                {
                    productionSchedulingSettingDto.CISettingDto.BatchPlateList = this.CISetingPlatelisttemplateText1.EditValue.ToString();
                }

                if (this.itemCISetingCIType.EditValue != null)
                {
                    productionSchedulingSettingDto.CISettingDto.CIMode = this.itemCISetingCIType.EditValue.ToString();
                }

                productionSchedulingSettingDto.CISettingDto.AutomaticPrintingOfOrderSortingCompletionLabel = this.CISetingAutomaticprintingofordersortingcompletionlabelText.Checked;
                productionSchedulingSettingDto.CISettingDto.AutomaticPrintingOfBatchSortingCompletionLabel = this.CISetingAutomaticprintingofbatchsortcompletionlabelsText.Checked;

                productionSchedulingSettingDto.CISettingDto.IsScanSwitchWorkOrder = this.CIIsScanSwitchWorkOrder.Checked;

                // Only fully checked items that have a value are kept, in list order, including
                // item 0 when it qualifies; indeterminate items are left out. Checked values A and
                // C store "A,C", and nothing checked stores an empty string.
                List<string> stringConfigs = new List<string>();
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in ckCISortingProductionSolutionConfig.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        if (item.Value != null)
                        {
                            stringConfigs.Add(item.Value.ToString());
                        }
                    }
                }
                productionSchedulingSettingDto.CISettingDto.SortingProductionSolutionConfig = string.Join(",", stringConfigs.ToArray());
                if (this.CISetingMachineWorkGroup.EditValue != null)
                {
                    productionSchedulingSettingDto.CISettingDto.WorkGroupCode = this.CISetingMachineWorkGroup.EditValue.ToString();
                }

                await this._productionSchedulingSettingAppService.UpdateAsync(productionSchedulingSettingDto);
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
            DevExpress.XtraEditors.XtraMessageBox.Show(L["Package::OMSClient:SaveSuccess"]);
        }

        /// <summary>
        /// Saves the other-options group. Before the overlay appears, an interval from 1 to 29 is
        /// raised to 30 in the editor itself, so the saved value and the shown value agree. 0,
        /// empty, negative and 30 or more are kept: 10 becomes 30, and 45 stays 45.
        /// </summary>
        private async void btnOrtherSeting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Convert.ToInt32 throws on text that is not an integer. This happens before the
            // overlay is shown, so in that case no overlay is opened.
            if (Convert.ToInt32(this.IntervalTimeTxt.EditValue ?? "0") > 0)
            {
                if (Convert.ToInt32(this.IntervalTimeTxt.EditValue ?? "0") < 30)
                {
                    this.IntervalTimeTxt.EditValue = "30";
                }
            }

            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                ProductionSchedulingSettingDto productionSchedulingSettingDto = new ProductionSchedulingSettingDto();
                productionSchedulingSettingDto.OPSettingDto = new OPSettingDto();
                // Each check box maps one to one onto an OPSettingDto flag and is read at save
                // time, not as it changes.
                productionSchedulingSettingDto.OPSettingDto.ProcessRestrictions = this.OrtherSetingOperationSequenceLimit.Checked;
                productionSchedulingSettingDto.OPSettingDto.PartProcessRestrictions = this.PartProcessRestrictions.Checked;


                productionSchedulingSettingDto.OPSettingDto.IsMordPartsScanSetting = this.IsMordPartsScanSetting.Checked;
                productionSchedulingSettingDto.OPSettingDto.IsAPPRecordCurrentPerson = this.IsAPPRecordCurrentPerson.Checked;
                productionSchedulingSettingDto.OPSettingDto.IsAPPPopUpPromptCurrentPerson = this.IsAPPPopUpPromptCurrentPerson.Checked;
                productionSchedulingSettingDto.OPSettingDto.IsAPPReminderRepeatedScan = this.IsAPPReminderRepeatedScan.Checked;
                productionSchedulingSettingDto.OPSettingDto.APPCheckInGroupSettings = this.IsAPPCheckInGroupSettings.Checked;

                productionSchedulingSettingDto.OPSettingDto.IsRemainingOptimizationParts = this.IsRemainingOptimizationParts.Checked;
                productionSchedulingSettingDto.OPSettingDto.CheckInDirectlyScanForm = this.CheckInDirectlyScanForm.Checked;
                productionSchedulingSettingDto.OPSettingDto.IsProhibitScanningAndRepairingParts = this.IsProhibitScanningAndRepairingParts.Checked;
                productionSchedulingSettingDto.OPSettingDto.IsCheckRepairingParts = this.IsCheckRepairingParts.Checked;
                productionSchedulingSettingDto.OPSettingDto.IsDefaultMaterialOpening = this.IsDefaultMaterialOpening.Checked;
                productionSchedulingSettingDto.OPSettingDto.IsCheckFactory = this.IsCheckFactory.Checked;

                productionSchedulingSettingDto.OPSettingDto.IsCustomReplenishmentPlanNo = this.IsCustomReplenishmentPlanNo.Checked;
                productionSchedulingSettingDto.OPSettingDto.IsRemainMaterial = this.checkEditIsRemainMaterial.Checked;
                productionSchedulingSettingDto.OPSettingDto.IsSawFileNameOrderNoGenerated = this.checkEditIsSawFileNameOrderNoGenerated.Checked;
                // Unlike the CU and CI saves, these fields go through conversion helpers instead
                // of null checks; the interval helper is passed 180 and the saw radius helper 0.
                productionSchedulingSettingDto.OPSettingDto.SawFileExportPath = this.textEditSawFileExportPath.EditValue.GetSafeString();
                productionSchedulingSettingDto.OPSettingDto.IntervalTime = this.IntervalTimeTxt.EditValue.GetSafeInt(180);
                productionSchedulingSettingDto.OPSettingDto.CorreMaterialCode = this.CorreMaterialCodeTextEdit.EditValue.GetSafeString();
                productionSchedulingSettingDto.OPSettingDto.OffCutSize = this.textEditOffCutSize.EditValue.GetSafeString();
                // Convert.ToDecimal turns a null EditValue into 0 but throws on non-numeric text.
                // When it throws, the finally still closes the overlay and no toast is shown.
                productionSchedulingSettingDto.OPSettingDto.Trim = Convert.ToDecimal(this.textEditTrim.EditValue);
                productionSchedulingSettingDto.OPSettingDto.SawRadius = this.textEditSawRadius.EditValue.SafeConvertToFloat(0);

                // The abnormal label template and its printer are written only when their editors
                // hold a value.
                if (this.txtItemCatalogAbnormalLableText.EditValue != null)
                {
                    productionSchedulingSettingDto.OPSettingDto.CatalogAbnormalLable = this.txtItemCatalogAbnormalLableText.EditValue.ToString();
                }
                if (this.txtCatalogAbnormalLablePrinterText.EditValue != null)
                {
                    productionSchedulingSettingDto.OPSettingDto.CatalogAbnormalLablePrinter = this.txtCatalogAbnormalLablePrinterText.EditValue.ToString();
                }
                await _productionSchedulingSettingAppService.UpdateAsync(productionSchedulingSettingDto);
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
            // This group reports success with a toast notification instead of the message box used
            // by the CU and CI saves.
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }
        #endregion

        #region ckCISortingProductionSolutionConfig_ItemCheck 复选框组选中

        /// <summary>
        /// Keeps item 0 of the sorting-solution list as a select-all box for the other items.
        /// isInit also serves as a re-entry guard: it is set while this handler changes check
        /// states itself, so the ItemCheck events those changes raise return at once. It is cleared
        /// at the end.
        /// </summary>
        private void ckCISortingProductionSolutionConfig_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (isInit) return;
            isInit = true;

            // Checking or unchecking item 0 copies that state to every other item.
            if (e.Index == 0)
            {
                if (e.State == CheckState.Indeterminate) return;
                for (int i = 1; i < ckCISortingProductionSolutionConfig.Items.Count; i++)
                    ckCISortingProductionSolutionConfig.Items[i].CheckState = e.State;
            }
            else
            {
                // For any other item, item 0 is recomputed from the number of checked items, which
                // may include item 0 itself. With four items (item 0 plus three others): none
                // checked, or only item 0, gives Unchecked; all four, or three with item 0 not
                // checked, gives Checked; item 0 unchecked with two others checked gives
                // Indeterminate.
                int count = ckCISortingProductionSolutionConfig.Items.Count;
                int checkedCount = ckCISortingProductionSolutionConfig.CheckedItems.Count;

                var first_state = ckCISortingProductionSolutionConfig.Items[0].CheckState;

                if (checkedCount == 0 || (checkedCount == 1 && first_state == CheckState.Checked))
                    ckCISortingProductionSolutionConfig.Items[0].CheckState = CheckState.Unchecked;
                else if (checkedCount == count || (count == checkedCount + 1 && first_state != CheckState.Checked))
                    ckCISortingProductionSolutionConfig.Items[0].CheckState = CheckState.Checked;
                else
                    ckCISortingProductionSolutionConfig.Items[0].CheckState = CheckState.Indeterminate;
            }
            isInit = false;
        }

        #endregion

        #region 上传文件

        /// <summary>
        /// Replaces or adds the server copy of the focused row's voice. The picked file is uploaded
        /// under the row's VoiceName, not its own file name, then the voice record is pointed at
        /// the new file and the grid is reloaded. Nothing happens without a focused row or when the
        /// dialog is cancelled.
        /// </summary>
        private async void btnUpload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CustomScanVoiceViewModel customScanVoiceViewModel = this.gridView_CustomScanVoice.GetFocusedRow() as CustomScanVoiceViewModel;
            if (customScanVoiceViewModel == null)
            {
                return;
            }

            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
            using (var openFileDialog = new OpenFileDialog())
            {
                // With an empty description, the filter lists only .wav files.
                openFileDialog.Filter = "|*.wav";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(openFileDialog.FileName);
                    // The MIME type comes from the picked file's extension, not from the row's
                    // name.
                    var mimeType = MimeTypeMap.GetMimeType(fileInfo.Extension);
                    using (var inputStream = System.IO.File.OpenRead(fileInfo.FullName))
                    {
                        // Posted file root directory
                        var uploadResult = await _fileDescriptorAppService.CreateAsync(
                            null,
                            new CreateFileInputWithStream
                            {
                                File = new RemoteStreamContent(inputStream, customScanVoiceViewModel.VoiceName, mimeType),
                                Name = customScanVoiceViewModel.VoiceName
                            });

                        // A null result is reported as a failed upload, and no voice record is
                        // touched.
                        if (uploadResult == null)
                        {
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                            DevExpress.XtraEditors.XtraMessageBox.Show(L["SplitOrder::UploadFail"]);
                            return;
                        }

                        // The old file is deleted only after the new upload has succeeded, so a
                        // failed upload leaves the previous voice in place. Guid.Parse throws on a
                        // stored token that is not a Guid.
                        if (!string.IsNullOrEmpty(customScanVoiceViewModel.VoiceToken))
                        {
                            await _fileDescriptorAppService.DeleteAsync(Guid.Parse(customScanVoiceViewModel.VoiceToken));

                            customScanVoiceViewModel.VoiceToken = uploadResult.Id.ToString();

                            // The mapped DTO carries the row with its new token, and the update is
                            // keyed by the Id copied from the matching record in GetVoiceFile.
                            CustomScanVoiceUpdateDto customScanVoiceUpdateDto = _objectMapper.Map<CustomScanVoiceViewModel, CustomScanVoiceUpdateDto>(customScanVoiceViewModel);
                            await this._customScanVoicesAppService.UpdateAsync(customScanVoiceViewModel.Id, customScanVoiceUpdateDto);
                        }
                        else
                        {
                            // No token means no record matched this file name, so a new record is
                            // created with the same fixed order type as the grid rows.
                            CustomScanVoiceCreateDto customScanVoiceCreateDto = new CustomScanVoiceCreateDto();
                            customScanVoiceCreateDto.VoiceToken = uploadResult.Id.ToString();
                            customScanVoiceCreateDto.VoiceName = customScanVoiceViewModel.VoiceName;
                            customScanVoiceCreateDto.ProductionOrderType = ProductionOrderType.电柜;
                            await this._customScanVoicesAppService.CreateAsync(customScanVoiceCreateDto);
                        }
                        // Reloading rebuilds every row from the server, so the new VoiceToken and
                        // Id reach the grid.
                        await GetVoiceFile();

                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);

                        DevExpress.XtraEditors.XtraMessageBox.Show(L["ProductionScheduling::CustomScanVoice:UploadCompleted"]);
                    }
                }
            }
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        #endregion

        #region 下载文件

        /// <summary>
        /// Saves the stored file of the focused voice into a CustomScanVoice folder under the
        /// application directory, creating the folder on first use. A row without a VoiceToken does
        /// nothing and shows no message.
        /// </summary>
        private async void btnDownload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CustomScanVoiceViewModel model = this.gridView_CustomScanVoice.GetFocusedRow() as CustomScanVoiceViewModel;
            if (model == null)
            {
                return;
            }
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
            if (!string.IsNullOrEmpty(model.VoiceToken))
            {
                string filePath =
                    System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CustomScanVoice");
                if (!System.IO.Directory.Exists(filePath))
                {
                    System.IO.Directory.CreateDirectory(filePath);
                }

                // A download token is requested first and then passed with the file id to
                // DownloadAsync.
                var fileDto = await _fileDescriptorAppService
                    .GetDownloadTokenAsync(Guid.Parse(model.VoiceToken));

                using (var file = await _iShareFileDescriptorAppService.DownloadAsync(Guid.Parse(model.VoiceToken), fileDto.Token))
                {
                    // The server file name is URL-decoded and cut to its last path segment, so the
                    // file lands directly in the folder. FileMode.Create overwrites an earlier
                    // download with the same name.
                    string fileFullName =
                        System.IO.Path.Combine(filePath, System.IO.Path.GetFileName(WebUtility.UrlDecode(file.FileName)));

                    System.IO.FileStream fs = new System.IO.FileStream(fileFullName, System.IO.FileMode.Create);
                    // The whole server stream is copied into the file before the completion
                    // message is shown.
                    await file.GetStream().CopyToAsync(fs);
                    fs.Close();
                }
                DevExpress.XtraEditors.XtraMessageBox.Show(L["ProductionScheduling::CustomScanVoice:DownloadCompleted"]);
            }
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
        }
        #endregion
    }
}
