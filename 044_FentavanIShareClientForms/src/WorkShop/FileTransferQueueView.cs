/*
 * Shows the file transfer queue in a read-only grid and lets the user start or stop a scheduled
 * job that runs the transfers. The constructor builds the controls, then calls InitData and Reload
 * without awaiting them, so localization, permission-based button visibility and the first grid
 * fill can finish after construction returns. FileTransferJob has a static callback that the first
 * view to find it empty fills with its own refresh handler. That handler refetches the queue and
 * posts the rows to the view's grid. Start and Stop add and remove one job under a fixed name and
 * group. Destroying the view that holds the callback clears it and stops the job.
 */
using ELTATO.Helpers;
using Fentavan.Utility.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.IService;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.WorkShop.Job;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.ProductionScheduling.FileTransferQueues;
using Fentavan.ProductionScheduling.FileTransfers;
using Fentavan.ProductionScheduling.FileTransferLogs;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;

using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.IShare.Client.Core.Logs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Quartz;
using Fentavan.IShare.Client.Core.Jobs;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    public partial class FileTransferQueueView : XtraUserControl, ITransientDependency
    {
        #region fields
        private readonly IObjectMapper _objectMapper;
        readonly ILocalizationConfiguration L;
        readonly IFileTransferQueuesAppService _fileTransferQueuesAppService;
        private readonly IScheduleCenter _scheduleCenter;
        IFileTransfersAppService _fileTransfersAppService;
        IFileTransferLogsAppService _fileTransferLogsAppService;
        IProductionBatchDetailPartAppService _productionBatchDetailPartAppService;
        IFileTransferService _fileTransferService;

        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

        private ILogFile _LogFile;

        /// <summary>
        /// This name and group pair identifies the single scheduled job. Start, Stop and the
        /// handle-destroyed cleanup must all use the same pair, or they would address different
        /// jobs.
        /// </summary>
        private readonly string _jobName = "FileTransferQueueQuartz";
        private readonly string _jobGroup = "FileTransferGroup";
    

        private readonly IAddDynamicButtonService _addDynamicButtonService;
    
        #endregion
        public FileTransferQueueView(IObjectMapper objectMapper,ILocalizationConfiguration l, IFileTransferQueuesAppService fileTransferQueuesAppService, IScheduleCenter scheduleCenter,  IFileTransfersAppService fileTransfersAppService, IFileTransferLogsAppService fileTransferLogsAppService, IProductionBatchDetailPartAppService productionBatchDetailPartAppService, IFileTransferService fileTransferService, IApplicationConfigurationProvider applicationConfigurationProvider, ILogFile logFile,IAddDynamicButtonService addDynamicButtonService)
        {
            _addDynamicButtonService = addDynamicButtonService;
            _objectMapper = objectMapper;
            L = l;
            _fileTransferService = fileTransferService;
            _fileTransferQueuesAppService = fileTransferQueuesAppService;
            _scheduleCenter = scheduleCenter;
            _fileTransfersAppService = fileTransfersAppService;
            _fileTransferLogsAppService = fileTransferLogsAppService;
            _productionBatchDetailPartAppService = productionBatchDetailPartAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _LogFile = logFile;
            // InitializeComponent must run first, because InitData and Reload use the
            // designer-created grid and ribbon items.
            InitializeComponent();
            this.HandleDestroyed += FileTransferQueueView_HandleDestroyed;
            // Neither call is awaited, so captions, visibility and data may appear after the view
            // is already shown.
            InitData();
            Reload();
            gridView_FileTransferQueue.LoadLayoutString(string.Empty);
        }

        private async void FileTransferQueueView_HandleDestroyed(object sender, EventArgs e)
        {
            if(FileTransferJob.ExecuteEventAction!=null)
            {
                // Another open view holds the callback; the shared job is left running for it.
                if (FileTransferJob.ExecuteEventAction.Target != this) return;
                FileTransferJob.ExecuteEventAction = null;
            }
            // This line is reached both when this view held the callback and when no callback was
            // registered. In either case the shared job is stopped.
            await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
        }

        private async Task InitData()
        {
            foreach (var c in gridView_FileTransferQueue.Columns.ToList())
            {
                // The UPIs column keeps its designer caption. Every other caption is looked up
                // under ProductionScheduling:: plus the field name, so PlanNo becomes
                // ProductionScheduling::PlanNo.
                if (c.FieldName != "UPIs")
                {
                    c.Caption = L["ProductionScheduling::" + c.FieldName];
                }
            }

            // Each button is shown only when its policy is granted. Search is gated by the Reload
            // policy, not by a policy of its own.
            btnReload.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.FileTransferQueues.Reload") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnStartFileTransfer.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.FileTransferQueues.StartFileTransfer") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnStoptFileTransfer.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.FileTransferQueues.StopFileTransfer") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnSearch.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.FileTransferQueues.Reload") ? BarItemVisibility.Always : BarItemVisibility.Never;

            btnStartFileTransfer.Caption = L["ProductionScheduling::Permission:StartFileTransfer"];
            btnStoptFileTransfer.Caption = L["ProductionScheduling::Permission:StopFileTransfer"];
            btnSearch.Caption = L["iShare::Permission:Search"];
            btnReload.Caption = L["iShare::Permission:Reload"];

            barEditItem1.Caption = L["ProductionScheduling::FileTransferTime"];
            btnLayout.Caption = L["iShare::Permission:Layout"];
            btnLayoutRestore.Caption = L["iShare::Permission:LayoutRestore"];
            barSubItemLayout.Caption = L["iShare::CustomizeLayout"];
        
            SimpleButtonExtension.InitImageAndLanguage(btnSearch, "iShare::Permission:Search", L);
            SimpleButtonExtension.InitImageAndLanguage(btnStartFileTransfer, "ProductionScheduling::Permission:StartFileTransfer", L);
            SimpleButtonExtension.InitImageAndLanguage(btnStoptFileTransfer, "ProductionScheduling::Permission:StopFileTransfer", L);
            SimpleButtonExtension.InitImageAndLanguage(btnReload, "iShare::Permission:Reload", L);
            SimpleButtonExtension.InitImageAndLanguage(btnLayout, "iShare::Permission:Layout", L);
            SimpleButtonExtension.InitImageAndLanguage(btnLayoutRestore, "iShare::Permission:LayoutRestore", L);
            SimpleButtonExtension.InitImageAndLanguage(barSubItemLayout, "iShare::CustomizeLayout", L);

            // Customized buttons are added to the ribbon page after the built-in items have their
            // captions and images.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);

            gridView_FileTransferQueue.OptionsReadOnly();

            // Only the first view to reach this point registers its handler. Later views leave the
            // existing one in place, so job runs refresh only the registering view's grid.
            if(FileTransferJob.ExecuteEventAction == null)
            {
                FileTransferJob.ExecuteEventAction += FileTransferJob_ExecuteEvent;
            }

            gridView_FileTransferQueue.LoadLayoutString(string.Empty);
        }

        private async void FileTransferJob_ExecuteEvent(IFileTransferQueuesAppService fileTransferQueuesAppService)
        {
            try
            {
            // The list is fetched through the view's own injected service rather than the
            // argument, using a default GetFileTransferQueuesInput.
            var list= await _fileTransferQueuesAppService.GetListAsync(new GetFileTransferQueuesInput());

            var result= _objectMapper.Map<List<FileTransferQueueDto>,List<FileTransferQueueViewModel>>(list.Items.ToList());

            // The continuation may run off the UI thread, so the grid is set through BeginInvoke.
            // If the handle does not exist yet or has already been destroyed, the fetched rows are
            // discarded.
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new Action(() => {
                    gridControl_FileTransferQueue.DataSource = result;
                }));
            }
            }
            catch (Exception)
            {
                // A failed refresh is dropped; the next job run tries again.
            }
        }

        private async Task Reload()
        {
            // The handler is async void, so this call returns as soon as the fetch starts.
            // Reload's task completes before the grid is refilled.
            FileTransferJob_ExecuteEvent(_fileTransferQueuesAppService);
            gridView_FileTransferQueue.LoadLayoutString(string.Empty);
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }


        private async void btnStartFileTransfer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Start is disabled before scheduling and is re-enabled only by Stop. That includes
            // the case where AddJobAsync reports an error.
            btnStartFileTransfer.Enabled = false;
            // The interval is read from the text item barEditItem1, not from barTimeOut. A parsed
            // value of 0 is replaced by 180.
            var time= FormatHelper.FormatInteger(barEditItem1.EditValue.ToString()) ;
            if(time==0)
            {
                time = 180;
            }
            // The view's service instances reach the job in this map, keyed by interface name. The
            // job type and its assembly are passed as strings.
            var jobData = new JobDataMap();
            jobData.Add("IProductionBatchDetailPartAppService", _productionBatchDetailPartAppService);
            jobData.Add("IFileTransfersAppService", _fileTransfersAppService);
            jobData.Add("IFileTransferLogsAppService", _fileTransferLogsAppService);
            jobData.Add("IFileTransferQueuesAppService", _fileTransferQueuesAppService);
            jobData.Add("IFileTransferService", _fileTransferService);
            jobData.Add("ILogFile", _LogFile);
    
            var result = await _scheduleCenter.AddJobAsync(_jobName,_jobGroup, "Fentavan.iShare.Client.Forms.WorkShop.Job.FileTransferJob", "Fentavan.iShare.Client", jobData, time);

            // A nonzero Code signals failure, and its Message is shown to the user.
            if (result.Code != 0)
            {
                XtraMessageBox.Show(result.Message);
            }
        }
        private async void btnStoptFileTransfer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Start is re-enabled before the stop request is sent, whatever the outcome of that
            // request.
            btnStartFileTransfer.Enabled = true;
            var result = await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            if (result.Code != 0)
            {
                XtraMessageBox.Show(result.Message);
            }
        }

    }
}
