/*
 * Shows file-transfer log records in a read-only grid, newest first, with localized column
 * captions and status text. The constructor wires the designer controls, then starts InitData,
 * which localizes captions, hides buttons the user lacks policies for, loads the saved grid layout
 * and ends with Reload. Failed log rows can be put back into the transfer queue: the log is
 * deleted and a queue entry is created from its values. A second path hands the focused row to a
 * dialog and reloads only when that dialog returns OK. Grid layout is saved and deleted under the
 * route key "WorkShop.FileTransferLogs". The saved layout is held in _pageConfigurationDto, which
 * Reload reads and the two layout handlers replace.
 */
#region Using Directives
using DevExpress.Utils.Commands;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Selection;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.ProductionScheduling.FileTransferLogs;
using Fentavan.ProductionScheduling.FileTransferQueues;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.ObjectMapping;
using DevExpress.XtraBars;
using Fentavan.iShare.Client.Properties;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using DevExpress.XtraGrid.Blending;
#endregion

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    public partial class FileTransferLogView : DevExpress.XtraEditors.XtraUserControl, Volo.Abp.DependencyInjection.ITransientDependency
    {
        private readonly IProductionBatchDetailPartAppService _productionBatchDetailPartAppService;
        /// <summary>
        /// Saved layout for this page; null when nothing is stored or after a restore, in which
        /// case Reload passes a null config to LoadLayoutString.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private IFileTransferLogsAppService _fileTransferLogsAppService;
        private IFileTransferQueuesAppService _fileTransferQueuesAppService;
        /// <summary>
        /// Same provider type as _applicationConfigurationProvider; this one is used only to read
        /// the current user when a failed row is re-queued.
        /// </summary>
        private IApplicationConfigurationProvider _profileAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// One injected dialog instance is reused for every click; its row is reassigned before
        /// each ShowDialog.
        /// </summary>
        private readonly AddPartFileTransferQueueDialog _addPartFileTransferQueueDialog;
        /// <summary>
        /// Fields are assigned before InitData runs because InitData uses L and the services
        /// straight away.
        /// </summary>
        public FileTransferLogView(
            IObjectMapper objectMapper,
            ILocalizationConfiguration l,
            IFileTransferLogsAppService fileTransferLogsAppService,
            IFileTransferQueuesAppService fileTransferQueuesAppService,
            IApplicationConfigurationProvider profileAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IAddDynamicButtonService addDynamicButtonService,
            IPageConfigurationAppService pageConfigurationAppService,
            IProductionBatchDetailPartAppService productionBatchDetailPartAppService,
            AddPartFileTransferQueueDialog addPartFileTransferQueueDialog)
        {
            this._pageConfigurationAppService = pageConfigurationAppService;
            this._addDynamicButtonService = addDynamicButtonService;
            _fileTransferLogsAppService = fileTransferLogsAppService;
            L = l;
            _objectMapper = objectMapper;
            _profileAppService = profileAppService;
            _fileTransferQueuesAppService = fileTransferQueuesAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _productionBatchDetailPartAppService = productionBatchDetailPartAppService;
            _addPartFileTransferQueueDialog = addPartFileTransferQueueDialog;
            // InitData is async void, so the constructor does not wait for it; the next line runs
            // as soon as InitData reaches its first await that does not complete at once.
            InitializeComponent();
            InitData();
            gridView_FileTransferLog.LoadLayoutString("");
        }

        /// <summary>
        /// Re-fetches and rebinds the whole list through the same Reload that ends InitData.
        /// </summary>
        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        /// <summary>
        /// Column captions come from a key prefix plus the column's FieldName; for example, the
        /// PlanNo column gets the text for "ProductionScheduling::FileTransferLog:PlanNo".
        /// </summary>
        private async void InitData()
        {
            foreach (GridColumn c in gridView_FileTransferLog.Columns.ToList<GridColumn>())
                c.Caption = (string)this.L["ProductionScheduling::FileTransferLog:" + c.FieldName];
            btnLayout.Caption = (string)this.L["iShare::Permission:Layout"];
            btnLayoutRestore.Caption = (string)this.L["iShare::Permission:LayoutRestore"];
            btnReload.Caption = (string)this.L["iShare::Permission:Reload"];
            barbtnAddFileQueue.Caption = (string)this.L["ProductionScheduling::Permission:AddFileTransferQueue"];

            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", this.L);
            barbtnAddFileQueue.InitImageAndLanguage("ProductionScheduling::Permission:AddFileTransferQueue", this.L);
            barAddPartFileTransferQueue.InitImageAndLanguage("ProductionScheduling::Permission:AddFileTransferQueue",this.L);
            // Set after the InitImageAndLanguage call above, so any caption that call sets is
            // replaced by the AddPartFileTransferQueue text.
            barAddPartFileTransferQueue.Caption = (string)this.L["ProductionScheduling::Permission:AddPartFileTransferQueue"];
            // Extra customizable buttons are added to the same ribbon page as the fixed ones.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(this.ribbonPage2);
            // A missing policy sets the button to Never, which hides it; each of the three buttons
            // is checked against its own policy name.
            btnReload.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.FileTransferLogs.Reload") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barbtnAddFileQueue.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.FileTransferLogs.AddFileTransferQueue") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barAddPartFileTransferQueue.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.FileTransferLogs.AddPartFileTransferQueue") ? BarItemVisibility.Always : BarItemVisibility.Never;
            // Loaded before Reload so the first bind already applies the stored layout.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("WorkShop.FileTransferLogs");
            await Reload();
        }

        /// <summary>
        /// Fetches with a default input, maps the DTOs to view models and sorts them by
        /// CreationTime, newest first. It then binds them and reapplies the layout after the new
        /// DataSource is set.
        /// </summary>
        private async Task Reload()
        {
            List<FileTransferLogDto> fileTransferLogListDto = await _fileTransferLogsAppService.GetFileTransferLogsAsync(new GetFileTransferLogsInput());
            List<FileTransferLogViewModel> fileTransferLogViewModels = _objectMapper.Map<List<FileTransferLogDto>, List<FileTransferLogViewModel>>(fileTransferLogListDto);
            fileTransferLogViewModels = fileTransferLogViewModels.OrderByDescending(x => x.CreationTime).ToList();
            gridControl_FileTransferLog.DataSource = fileTransferLogViewModels;
            gridView_FileTransferLog.LoadLayoutString(_pageConfigurationDto?.Config);
        }

        /// <summary>
        /// Only the TransferStatus column is rewritten, through a key built from the value's
        /// ToString; for example, a Failed value looks up
        /// "ProductionScheduling::FileTransferLog:TransferStatus:Failed". All other columns keep
        /// their default text.
        /// </summary>
        private void gridView_FileTransferLog_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "TransferStatus")
            {
                e.DisplayText = (string)this.L["ProductionScheduling::FileTransferLog:TransferStatus:" + ((object)e.Value).ToString()];
            }
        }

        /// <summary>
        /// Does nothing if no row has focus. Only a row whose status is Failed is moved back into
        /// the queue; any other status just shows a message.
        /// </summary>
        private async void barbtnAddFileQueue_ItemClick(object sender, ItemClickEventArgs e)
        {
            FileTransferLogViewModel dataSource = gridView_FileTransferLog.GetFocusedRow() as FileTransferLogViewModel;
            if (dataSource == null)
            {
                return;
            }
            if (dataSource.TransferStatus == TransferStatus.Failed)
            {
                // The current user's name becomes ReleaseHandler, while ReleaseDate is copied from
                // the log's CreationTime rather than set to the present time.
                CurrentUserDto cud = await _profileAppService.GetCurrentUserDtoAsync();
                FileTransferQueueCreateDto fileTransferQueueCreateDto = new FileTransferQueueCreateDto()
                {
                    PlanNo = dataSource.PlanNo,
                    ReleaseDate = dataSource.CreationTime,
                    ReleaseHandler = cud.UserName,
                    FileTransferQueueType = dataSource.FileTransferLogType,
                    SourcePath = dataSource.SourcePath,
                    TargetPath = dataSource.TargetPath
                };
                // The log row is deleted and the queue entry is created, in that order. Reload
                // then refreshes the grid so the removed row no longer shows.
                await _fileTransferLogsAppService.DeleteAsync(dataSource.Id);
                await _fileTransferQueuesAppService.CreateAsync(fileTransferQueueCreateDto);
                await Reload();
            }
            else
            {
                // No data changes on this branch.
                XtraMessageBox.Show((string)this.L["ProductionScheduling::SucessFileTransferNotAddQueue"]);
                return;
            }
        }

        /// <summary>
        /// Stores the grid's current layout string under the page route key. It keeps the returned
        /// DTO so the next Reload reapplies this layout.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "WorkShop.FileTransferLogs",
                Config = gridView_FileTransferLog.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification((string)L["iShare::SuccessfullySaved"], (string)L["iShare::Notification"]);
        }

        /// <summary>
        /// Removes the stored layout and clears the field so the next Reload passes null. The
        /// layout currently shown in the grid is not touched here.
        /// </summary>
        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync("WorkShop.FileTransferLogs");
            _pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification((string)L["iShare::SuccessfullyRestored"], (string)L["iShare::Notification"]);
        }

        private async void barAddPartFileTransferQueue_ItemClick(object sender, ItemClickEventArgs e)
        {
            FileTransferLogViewModel dataSource = gridView_FileTransferLog.GetFocusedRow() as FileTransferLogViewModel;
            if (dataSource == null)
            {
                return;
            }
            // The focused row is handed to the shared dialog before it opens; the grid is reloaded
            // only when the dialog returns OK.
            _addPartFileTransferQueueDialog.fileTransferLogViewModel = dataSource;
            if (_addPartFileTransferQueueDialog.ShowDialog() == DialogResult.OK)
            {
                await Reload();
            }
        }

    }

}
