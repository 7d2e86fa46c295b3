/*
 * Quartz job that downloads a published database file to a local folder and then records the
 * download. Execute takes a DatabaseSyncPublishViewModel from the job data map.
 * SlaveDataBaseCleaning then uses that model's file token and tenant to obtain a download token,
 * fetches the file and writes it to DownloadPath combined with PublishVersionName. Only if the
 * file exists afterwards does it create a publish log entry and update the publish record as
 * downloaded.
 */
using System;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ELTATO.Data;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.FileManagement.Files;
using Fentavan.SplitOrder.DatabaseSyncPublishLogs;
using Fentavan.SplitOrder.DatabaseSyncPublishes;
using Fentavan.SplitOrder.DataSynchronizationLogs;
using Fentavan.SplitOrder.DataSynchronizations;
using Microsoft.Extensions.Logging;
using Quartz;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using Volo.Abp.Threading;
using Volo.FileManagement.Files;

namespace Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.Managers
{
    /// <summary>
    /// Quartz's no-overlap lock is held for the full download, because Execute waits
    /// for it to finish.
    /// </summary>
    [DisallowConcurrentExecution]
    public class RegularPlanlinkAutoUpdate : IJob
    {
        #region 参数信息

        private IObjectMapper _objectMapper;

        private IDatabaseSyncPublishLogsAppService _databaseSyncPublishLogsAppService;

        private IDatabaseSyncPublishesAppService _databaseSyncPublishesAppService;

        private readonly iShareFileDescriptorAppService _iShareFileDescriptorAppService;


        /// <summary>
        /// Replaced on each Execute, then modified and sent back as the update payload.
        /// </summary>
        private DatabaseSyncPublishViewModel _model;

        #endregion

        #region Execute

        public async Task Execute(IJobExecutionContext context)
        {
            _model = (context.MergedJobDataMap["DatabaseSyncPublishViewModel"] as DatabaseSyncPublishViewModel);

            // Awaited, so its exceptions reach Quartz and runs do not overlap.
            await SlaveDataBaseCleaning();
        }

        #endregion
        #region 奴隶库定时清理

        private async Task SlaveDataBaseCleaning()
        {
            // Both tokens must be non-empty, although only FileToken is used for the download.
            if (string.IsNullOrEmpty(_model.PublishFileToken) || string.IsNullOrEmpty(_model.FileToken))
            {
                return;
            }
            // FileMode.Create overwrites any existing file at this path.
            string newPath =Path.Combine(_model.DownloadPath, _model.PublishVersionName);
            try
            {
                var downloadTokenInput = new FentavanFileDownloadDto()
                {
                    Id = Guid.Parse(_model.FileToken),
                    TenandId = _model.FileUploadTenantId
                };
                // This first call only issues a token, and the second call presents it with the
                // same file id and tenant.
                DownloadTokenResultDto downloadTokenResultDto =
                    await _iShareFileDescriptorAppService.GetDownloadTokenAsync(downloadTokenInput);


                var fileInput = new FentavanFileDownloadDto()
                {
                    Id =  Guid.Parse(_model.FileToken),
                    Token = downloadTokenResultDto.Token,
                    TenandId = _model.FileUploadTenantId
                };
                using (var file = await _iShareFileDescriptorAppService.GetDownloadAsync(fileInput))
                {
                    FileStream fs = new FileStream(newPath, FileMode.Create);
                    await file.GetStream().CopyToAsync(fs);
                    fs.Close();
                }
               
               
            }
            catch (Exception ex)
            {

                // Any failure, including a FileToken that Guid.Parse rejects, ends the run
                // silently with no log entry or status change.
                return;
            }

            // Nothing is recorded unless the file is on disk.
            if (!System.IO.File.Exists(newPath))
            {
                return;
            }
            //Publish出来的数据
            var planLinkLog = new DatabaseSyncPublishLogCreateDto()
            {
                PublishVersionName = _model.PublishVersionName,
                DatabaseSyncPublishId = _model.Id
            };
            await _databaseSyncPublishLogsAppService.CreateAsync(planLinkLog);
            // Downloader is taken from DownloadUser, and the whole model, with these three
            // changes, is mapped to the update DTO.
            _model.IsDownload = true;
            _model.Downloader = _model.DownloadUser;
            _model.DownloadTime = DateTime.Now;
            //修改PublishDB表状态
            var dto = _objectMapper.Map<DatabaseSyncPublishViewModel, DatabaseSyncPublishUpdateDto>(_model);
            await _databaseSyncPublishesAppService.UpdateAsync(_model.Id, dto);
        }

        #endregion
    }
}
