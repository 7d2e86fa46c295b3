/*
 * Quartz job that moves a queue of quote generations forward one entry at a time. Each run reads
 * up to 999 queue entries. If no entry is generating, the highest-priority not-started entry is
 * marked generating and saved, and its order number goes to the static ExecuteEventAction
 * callback. If that step throws, the entry is saved as failed with the exception text. If an entry
 * is already generating, its UpdateTime is refreshed and saved, and after six minutes from
 * StartTime it is marked failed with a localized overtime message.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.Utility.Extensions;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.SplitOrder.QuoteQueues;
using Quartz;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.QuoteType.Jobs
{
    [DisallowConcurrentExecution]
    public class QuoteQueueJob : IJob

    {
        /// <summary>
        /// Static, so every job instance calls the same subscriber; it gets the OrderNo of the
        /// entry just set to Generationing.
        /// </summary>
        public static Action<string> ExecuteEventAction;

        private IObjectMapper _objectMapper;
        private ILocalizationConfiguration L;
        private IQuoteQueuesAppService _quoteQueuesAppService;

        public async Task Execute(IJobExecutionContext context)

        {
            // The services come from the job's data map under these three keys and are cast with
            // as, so a value of another type leaves the field null.
            _quoteQueuesAppService = context.JobDetail.JobDataMap["IQuoteQueuesAppService"] as IQuoteQueuesAppService;
            _objectMapper = context.JobDetail.JobDataMap["IObjectMapper"] as IObjectMapper;
            L = context.JobDetail.JobDataMap["ILocalizationConfiguration"] as ILocalizationConfiguration;

            // Only this one page of up to 999 entries is checked by the status filters below.
            var allQuoteQueue = await _quoteQueuesAppService.GetListAsync(new GetQuoteQueuesInput
            {
                MaxResultCount = 999
            });
            var model = allQuoteQueue.Items.Where(t => t.QuoteQueueStatus == QuoteQueueStatus.Generationing);
            if (model.Count() == 0)
            {
                var nexModel = allQuoteQueue.Items.Where(t => t.QuoteQueueStatus == QuoteQueueStatus.NotStarted);
                if (nexModel.Count() > 0)
                {
                    // The largest Priority wins, and OrderByDescending is stable, so ties go to
                    // the earlier entry in the list.
                    var oldModle = nexModel.OrderByDescending(t => t.Priority).First();
                    try
                    {
                        oldModle.QuoteQueueStatus = QuoteQueueStatus.Generationing;
                        oldModle.UpdateTime = DateTime.Now;
                        var updateModel = _objectMapper.Map<QuoteQueueDto, QuoteQueueUpdateDto>(oldModle);
                        await _quoteQueuesAppService.UpdateAsync(oldModle.Id, updateModel);
                        // The callback runs only after the update succeeds; if it throws, the
                        // catch block below marks the entry failed.
                        if (ExecuteEventAction != null) ExecuteEventAction(oldModle.OrderNo);
                    }
                    catch (Exception ex)
                    {
                        oldModle.QuoteQueueStatus = QuoteQueueStatus.GenerationFailure;
                        oldModle.ErrorMsg = ex.FormatMessage();
                        var updateModel = _objectMapper.Map<QuoteQueueDto, QuoteQueueUpdateDto>(oldModle);
                        await _quoteQueuesAppService.UpdateAsync(oldModle.Id, updateModel);
                    }
                }
            }
            else
            {
                // Only the first generating entry is refreshed and checked for timeout on a run.
                var newModle = model.First(t => t.QuoteQueueStatus == QuoteQueueStatus.Generationing);
                newModle.UpdateTime = DateTime.Now;
                var quoteQueueUpdateDto = _objectMapper.Map<QuoteQueueDto, QuoteQueueUpdateDto>(newModle);
                await _quoteQueuesAppService.UpdateAsync(newModle.Id, quoteQueueUpdateDto);
                // 时间 大于等于6分钟 ，标记为错误
                if ((newModle.UpdateTime - newModle.StartTime).TotalMinutes >= 6)
                {
                    // This reuses the DTO that already holds the new UpdateTime. For example,
                    // StartTime 10:00 and a run at 10:06 give 6.0 minutes and fail the entry, but
                    // a run at 10:05:59 does not.
                    quoteQueueUpdateDto.QuoteQueueStatus = QuoteQueueStatus.GenerationFailure;
                    quoteQueueUpdateDto.ErrorMsg = L["SplitOrder::QuoteQueues:quoteOvertime"];
                    await _quoteQueuesAppService.UpdateAsync(newModle.Id, quoteQueueUpdateDto);
                }
            }
        }
    }
}
