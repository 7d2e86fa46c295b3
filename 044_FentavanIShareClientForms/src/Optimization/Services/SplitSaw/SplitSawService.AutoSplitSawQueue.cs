using System;
using System.IO;
using System.Threading.Tasks;
using Fentavan.Optimization.SplitSawQueues;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.Services.SplitSaw
{
    public partial class SplitSawService : ITransientDependency
    {
        /// <summary>
        /// Splits a queued saw file (kept as SawFileName.saw in the split-saw queue folder) by
        /// material: the entry is marked Processing with its start time, then SplitSucceed or
        /// SplitFailed, and the run is written to the split history with the error, if any.
        /// </summary>
        public async Task<SplitSawQueueDto> ScheduleAutoSplitSawQueue(SplitSawQueueDto splitSawQueue)
        {
            splitSawQueue.SplitStatusType = SplitStatusType.Processing;
            splitSawQueue.StartTime = DateTime.Now;
            await _splitSawQueuesAppService.UpdateAsync(splitSawQueue.Id, _objectMapper.Map<SplitSawQueueDto, SplitSawQueueUpdateDto>(splitSawQueue));
            string exceptionMsg = "";
            try
            {
                await SawSplitByMaterial(Path.Combine(backupsAutoSplitSawQueueCsvFileDir, splitSawQueue.SawFileName + ".saw"));
                splitSawQueue.SplitStatusType = SplitStatusType.SplitSucceed;
            }
            catch (Exception ex)
            {
                splitSawQueue.SplitStatusType = SplitStatusType.SplitFailed;
                exceptionMsg = ex.Message;
            }
            await _splitSawQueuesAppService.UpdateAsync(splitSawQueue.Id, _objectMapper.Map<SplitSawQueueDto, SplitSawQueueUpdateDto>(splitSawQueue));
            await WriteOptimizeLog(splitSawQueue, exceptionMsg);
            return splitSawQueue;
        }

        /// <summary>
        /// Queues a saw file from the split import folder, as the split-saw queue screen does (moved
        /// into the queue folder, an entry named after it), and splits it at once.
        /// </summary>
        public async Task<SplitSawQueueDto> ScheduleAutoSplitSawQueue(string sawFilePath)
        {
            Directory.CreateDirectory(backupsAutoSplitSawQueueCsvFileDir);
            var sawFileName = Path.GetFileNameWithoutExtension(sawFilePath);
            var queuedFilePath = Path.Combine(backupsAutoSplitSawQueueCsvFileDir, sawFileName + ".saw");
            File.Copy(sawFilePath, queuedFilePath, true);
            File.SetAttributes(queuedFilePath, FileAttributes.Normal);
            File.Delete(sawFilePath);
            var splitSawQueue = await _splitSawQueuesAppService.CreateAsync(new SplitSawQueueCreateDto
            {
                SawFileName = sawFileName,
                ImportTime = DateTime.Now,
                SplitStatusType = SplitStatusType.UnStarting
            });
            return await ScheduleAutoSplitSawQueue(splitSawQueue);
        }
    }
}
