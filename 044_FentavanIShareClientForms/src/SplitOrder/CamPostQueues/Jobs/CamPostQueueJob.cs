/*
 * A Quartz job that moves CamPost queue entries forward according to their status. Each run loads
 * its settings and services from the merged job data map, then, if the MPR folder exists, fetches
 * the queue and handles each entry. A not-started entry has its CAM archive downloaded and
 * extracted, its CADOUTPUT XML copied into the CamPost root, and is marked Running. A completed
 * entry is passed to the queue manager and the static callback is raised; any other entry only has
 * its time refreshed. Failures are logged per entry, so the loop goes on.
 */
using ELTATO;
using ELTATO.Helpers;
using static Fentavan.Utility.Extensions.ExceptionExtensions;
using Fentavan.Utility.IO;
using Fentavan.Abp.Notifications;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.SplitOrder.CamPostQueues.Managers;
using Fentavan.SplitOrder.CamPostQueues;
using Fentavan.SplitOrder.ItemDetailCamFiles;
using Fentavan.SplitOrder.Settings;
using Quartz;
using System;
using System.IO.Compression;
using System.Threading.Tasks;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.SplitOrder.CamPostQueues.Jobs
{
    /// <summary>
    /// Quartz will not start another run of this job while one is still executing, so overlapping
    /// runs cannot pick up the same queue entries.
    /// </summary>
    [DisallowConcurrentExecution]
    public class CamPostQueueJob : IJob
    {
        /// <summary>
        /// These fields hold nothing until Execute copies them from the job data map, so helper
        /// methods may only run after that.
        /// </summary>
        private SplitOrderSettingDto _settingDto;
        private ILogFile _logFile;
        private IObjectMapper _objectMapper;
        private ICamPostQueuesAppService _camPostQueuesAppService;
        private string _handler;
        private string _ipAddress;
        private IItemDetailCamFileAppService _iItemDetailCamFileAppService;
        private CamPostQueueManager _camPostQueueManager;

        /// <summary>
        /// This is static, so one subscriber is shared by every job instance. It is raised with the
        /// order id and settings after the manager finishes a completed entry, and it may stay
        /// null.
        /// </summary>
        public static Action<string, SplitOrderSettingDto> ExecuteEventAction;

        /// <summary>
        /// The key strings must match the ones the scheduler stored, and each cast must fit the
        /// stored object's type.
        /// </summary>
        public async Task Execute(IJobExecutionContext context)
        {
            _settingDto = (SplitOrderSettingDto)context.MergedJobDataMap["_settingDto"];
            _handler = (string)context.MergedJobDataMap["_handler"];
            _ipAddress = (string)context.MergedJobDataMap["_ipAddress"];

            _logFile = (ILogFile)context.MergedJobDataMap["_logFile"];
            _camPostQueuesAppService = (ICamPostQueuesAppService)context.MergedJobDataMap["_camPostQueuesAppService"];

            _objectMapper = (IObjectMapper)context.MergedJobDataMap["_objectMapper"];
            _iItemDetailCamFileAppService = (IItemDetailCamFileAppService)context.MergedJobDataMap["_iItemDetailCamFileAppService"];
            _camPostQueueManager = (CamPostQueueManager)context.MergedJobDataMap["_camPostQueueManager"];

            await ImportOrderQueueAsync(context);
        }

        private async Task ImportOrderQueueAsync(IJobExecutionContext context)
        {
            string filePath = _settingDto.ImportOrderSettingDto.MPRPath;
            // If the MPR path is empty or the folder does not exist, no entries are fetched and
            // only a log line is written.
            if (!filePath.IsNullOrEmpty() && DirectoryHelper.IsExistDirectory(filePath))
            {
                var camQueues = await _camPostQueuesAppService.GetListAsync(new GetCamPostQueuesInput());
                foreach (var entity in camQueues.Items)
                {
                    // The try is inside the loop, so an exception in one entry is logged and the
                    // remaining entries are still handled.
                    try
                    {
                        if (entity.CamPostStatus == CamPostStatus.NoStarted)
                        {
                            _logFile.WriteJobsFile($"订单号【{entity.OrderId}】开始拆单!");

                            var downFile = await _iItemDetailCamFileAppService.DownloadAsync(new GetItemDetailCamFileInput
                            {
                                OrderId = entity.OrderId
                            });
                            //下载PXM压缩包
                            var savePath = GetPathInsideFolder(filePath, downFile.FileName);
                            // FileMode.Create overwrites any earlier file with the same name, so a
                            // repeated download replaces it.
                            using (var fileStream = new System.IO.FileStream(savePath, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite))
                            {
                                downFile.GetStream().CopyTo(fileStream);
                            }
                            // Extraction looks for a file named after the order, not the
                            // downloaded file name. For order A1 that is MPRPath\A1.zip. If the
                            // service returned another name, the else branch logs a download
                            // failure.
                            var path = System.IO.Path.Combine(filePath, entity.OrderId + ".zip");
                            var outPath = System.IO.Path.Combine(filePath);
                            if (System.IO.File.Exists(path))
                            {
                                ZipUtils.Decompression(path, outPath, true);
                                // For order A1 the expected file is
                                // MPRPath\A1\PXM\PXM_A1_01_CADOUTPUT.xml.
                                string sourceFile = System.IO.Path.Combine(filePath,  entity.OrderId, "PXM", "PXM_" + entity.OrderId + "_01_CADOUTPUT.xml");
                                if (System.IO.File.Exists(sourceFile))
                                {
                                    // Both targets keep the source's base name in CamPostRootPath,
                                    // for example PXM_A1_01_CADOUTPUT.SSS and
                                    // PXM_A1_01_CADOUTPUT.xml.
                                    var cameraPaostSss = System.IO.Path.Combine(_settingDto.ManualImportOrderSettingDto.CamPostRootPath, System.IO.Path.GetFileNameWithoutExtension(sourceFile)) + ".SSS";
                                    var cameraPaostXml = System.IO.Path.Combine(_settingDto.ManualImportOrderSettingDto.CamPostRootPath, System.IO.Path.GetFileNameWithoutExtension(sourceFile)) + ".xml";

                                    // The file is first written under the .SSS name, then given
                                    // the .xml name, and then the .SSS name is deleted.
                                    FileHelper.CopyFile(sourceFile, cameraPaostSss);
                                    FileHelper.RenameFileName(cameraPaostSss, cameraPaostXml);
                                    FileHelper.DeleteFile(cameraPaostSss);
                                }
                                else
                                {
                                    _logFile.WriteJobsFile($"pxm文件【{sourceFile}】不存在!");
                                }

                                #region 更新CamPost队列
                                // This runs whenever the archive existed, even if the XML was
                                // missing and only logged.
                                await _camPostQueuesAppService.UpdateAsync(entity.Id, new CamPostQueueUpdateDto
                                {
                                    CamPostStatus = CamPostStatus.Running,
                                    Handler = _handler,
                                    IPAddress = _ipAddress,
                                    OrderId = entity.OrderId,
                                    StartTime = DateTime.Now,
                                });
                                #endregion

                                _logFile.WriteJobsFile($"订单号【{entity.OrderId}】下发PXM文件成功，开始拆单!");
                            }
                            else
                            {
                                _logFile.WriteJobsFile($"pxm文件【{savePath}】下载失败!");
                            }
                        }//拆单完成
                        else if (entity.CamPostStatus == CamPostStatus.Completed)
                        {
                            _logFile.WriteJobsFile($"订单号【{entity.OrderId}】拆单完成!");
                            // If the manager throws, the callback is skipped and the catch below
                            // logs the order.
                            await _camPostQueueManager.ExecuteOrderQueueCompleteAsync(entity, _settingDto);
                            ExecuteEventAction?.Invoke(entity.OrderId, _settingDto);
                        }//拆单中
                        else
                        {
                            #region 更新CamPost队列时间
                            // Entries that are neither NoStarted nor Completed only get their time
                            // refreshed.
                            await _camPostQueuesAppService.UpdateTimeAsync(entity.Id);
                            #endregion

                            _logFile.WriteJobsFile($"订单号【{entity.OrderId}】拆单中!");
                        }
                    }
                    catch (Exception e)
                    {
                        _logFile.WriteJobsFile($"Campost队列订单{entity.OrderId}生成异常，异常信息是:{e.FormatMessage()}");
                    }
                }

                // The count covers every fetched entry, whether or not its handling succeeded.
                _logFile.WriteJobsFile($"Campost队列数据{ camQueues.Items.Count}正在运行！");
            }
            else
            {
                _logFile.WriteJobsFile($"MPR文件路径【{filePath}】不存在！");
            }
        }

        /// <summary>
        /// The file name is resolved against the folder, and the method throws unless the result
        /// stays inside it. With folder C:\mpr, "..\x.zip" resolves to C:\x.zip, which does not
        /// start with C:\mpr\, so it throws. The per-entry catch then logs the error. The trailing
        /// separator stops C:\mpr2 from matching C:\mpr, and the comparison ignores case.
        /// </summary>
        private static string GetPathInsideFolder(string folder, string fileName)
        {
            var basePath = System.IO.Path.GetFullPath(folder).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            var fullPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(folder, fileName));
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException($"文件名【{fileName}】无效!");
            }
            return fullPath;
        }
    }
}
