/*
 * Runs as a Quartz job that pairs queued orders with enabled work stations and clears entries that
 * have been held too long. For each station it reads the queue entries tagged with the station's
 * IP address. A station with no entries and a Free status is given the first entry tagged "N", and
 * the station is then marked Busy. A station that already has an entry has that entry checked for
 * a timeout. A timed-out entry is written to the order log as a Failure and then removed from the
 * queue.
 */
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportXmls.ViewModels;
using Fentavan.SplitOrder.OrderLogs;
using Fentavan.SplitOrder.Settings;
using Quartz;
using System;
using Volo.Abp.ObjectMapping;
using Fentavan.SplitOrder.OrderWorkStations;
using Fentavan.SplitOrder.OrderQueues;
using Fentavan.Utility.Serialization;
using Volo.Abp.Application.Dtos;
using System.Linq;
using static Fentavan.Utility.Extensions.ExceptionExtensions;

namespace Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls.Jobs
{
    /// <summary>
    /// Quartz keeps runs of this job definition from overlapping, so one entry is not handed to two
    /// stations by parallel runs.
    /// </summary>
    [DisallowConcurrentExecution]
    public class ScheduleWorkStationJob : IJob
    {
        /// <summary>
        /// Optional static hook, called at the start of every run with the work-station service.
        /// </summary>
        public static Action<IOrderWorkStationsAppService> ExecuteEventAction;
        public async System.Threading.Tasks.Task Execute(IJobExecutionContext context)
        {
            // This is read outside the try block so that the catch handler can log any failure.
            ILogFile logFile = (ILogFile)context.MergedJobDataMap["LogFile"];

            try
            {
                var orderWorkStationsAppService = (IOrderWorkStationsAppService)context.MergedJobDataMap["OrderWorkStationsAppService"];

                var objectMapper = (IObjectMapper)context.MergedJobDataMap["ObjectMapper"];

                var orderQueueAppService = (IOrderQueueAppService)context.MergedJobDataMap["OrderQueueAppService"];

                var orderLogAppService = (IOrderLogAppService)context.MergedJobDataMap["OrderLogAppService"];

                SplitOrderSettingDto settingDto = (SplitOrderSettingDto)context.MergedJobDataMap["SplitSetting"];

                var L = (ILocalizationConfiguration)context.MergedJobDataMap["LocalizationConfiguration"];

                ExecuteEventAction?.Invoke(orderWorkStationsAppService);

               
                // Only enabled stations are read, and no more than 999 of them.
                var workStations = await orderWorkStationsAppService.GetListAsync(new GetOrderWorkStationsInput {MaxResultCount=999, IsEnable = true });


                if (workStations.Items.Count > 0)
                {
                    foreach (var item in workStations.Items)
                    {
                      
                        var items = await orderQueueAppService.GetListWithNoXMLContextAsync(new GetOrderQueuesInput
                        {
                            IPAddress = item.IPAddress
                        });


                        // Only a station with no entry tagged with its own IP address can receive
                        // new work.
                        if (items.Items.Count == 0)
                        {
                            var defaultItems = await orderQueueAppService.GetListWithNoXMLContextAsync(new GetOrderQueuesInput
                            {
                                IPAddress = "N"
                            });


                            // Both checks are needed: there must be an unassigned entry and the
                            // station must be Free. The first entry in list order is the one
                            // taken.
                            if (defaultItems.Items.Count > 0 && item.RunningStatus == RunningStatusType.Free)
                            {
                                // The full record is loaded by id because the list result is used
                                // only to find the id, and the content check below needs the file
                                // content.
                                var model = await orderQueueAppService.GetAsync(defaultItems.Items.First().Id);

                        

                                OrderQueueViewModel ohd = objectMapper.Map<OrderQueueDto, OrderQueueViewModel>(model);
                                ohd.IPAddress = item.IPAddress;

                                // A missing database name is taken from the order inside content
                                // that starts with the JsonBuilder marker. Otherwise, or when that
                                // name is empty, it becomes "N".
                                if (ohd.DatabaseName.IsNullOrEmpty())
                                {
                                    if (ohd.FileXmlContent.StartsWith("<XML Type=\"JsonBuilder\">"))
                                    {
                                        var xml = XmlSerializerUtil.XmlDeserializeString<XML>(ohd.FileXmlContent);
                                        ohd.DatabaseName = xml.Order.DataBaseName.IsNullOrEmpty() ? "N" : xml.Order.DataBaseName;
                                    }                                      
                                    else
                                        ohd.DatabaseName = "N";
                                }
                                    

                                ohd.Handler = "N";

                                ohd.AutomaticImportXmlStatus = AutomaticImportXmlStatus.Start;

                                // The queue entry is updated before the station. If the station
                                // update throws, the entry is already tagged with this station
                                // while the station keeps its old status.
                                await orderQueueAppService.UpdateAsync(ohd.Id, objectMapper.Map<OrderQueueViewModel, OrderQueueUpdateDto>(ohd));


                                var ws = objectMapper.Map<OrderWorkStationDto, OrderWorkStationViewModel>(item);
                                ws.RunningStatusType = RunningStatusType.Busy;
                                await orderWorkStationsAppService.UpdateAsync(ws.Id, objectMapper.Map<OrderWorkStationViewModel, OrderWorkStationUpdateDto>(ws));

                
                            }
                        }
                        else
                        {
                            // Only the first entry for the station is checked in each run.
                            var model = items.Items[0];

                            // 检测超时
                            bool overTimeFlag = false;
                            if (model.StartTime != null)
                            {
                                // The limit is twice the configured OverTime in minutes. For
                                // example, OverTime 10 means an entry started 20 or more minutes
                                // ago counts as timed out.
                                overTimeFlag = (DateTime.Now - model.StartTime.Value).TotalMinutes >= settingDto.AutomaticSplitOrderSettingDto.OverTime * 2;
                                                
                            }
                            else
                            {
                                // Without a start time, the station's own last change time is used
                                // instead, and only while that station is Busy. A station that is
                                // not found, or has no change time, does not time out.
                                var ws = await orderWorkStationsAppService.GetListAsync(new GetOrderWorkStationsInput { IPAddress = model.IPAddress});

                                if (ws.Items.Any())
                                {
                                    if(ws.Items[0].LastModificationTime.HasValue && ws.Items[0].RunningStatus == RunningStatusType.Busy)
                                    {
                                        overTimeFlag = (DateTime.Now - ws.Items[0].LastModificationTime.Value).TotalMinutes >= settingDto.AutomaticSplitOrderSettingDto.OverTime * 2;
                                    }
                                }
                                
                            }


                            // A timed-out entry is copied into a Failure log record, with each
                            // field passed through GetSubStringLength and the message naming the
                            // station IP.
                            if (overTimeFlag)
                            {
                                OrderLogCreateDto ohd = new OrderLogCreateDto();
                                ohd.OrderId = model.OrderId.GetSubStringLength(30);
                                ohd.FileName = model.FileName.GetSubStringLength(1024);
                                ohd.DataBaseName = model.DatabaseName.GetSubStringLength(50);
                                ohd.ServerName = model.ServerName.GetSubStringLength(50);
                                ohd.UserName = model.UserName.GetSubStringLength(50);
                                ohd.Password = model.Password.GetSubStringLength(50);
                                ohd.Handler = model.Handler.GetSubStringLength(256);
                                ohd.IPAddress = model.IPAddress.GetSubStringLength(50);
                                ohd.OrderCode = model.OrderCode.GetSubStringLength(30);
                                // A missing start time is logged as the current time.
                                ohd.StartTime = model.StartTime == null ? DateTime.Now : model.StartTime.Value;
                                ohd.EndTime = DateTime.Now;
                                ohd.ExceptionMsg = L["SplitOrder::WorkStationIsNoStart"].ToString().FormatWith(model.IPAddress);
                                ohd.AutomaticImportXmlStatus = AutomaticImportXmlStatus.Failure;

                                var abc=await orderLogAppService.CreateAsync(ohd);
                                // The queue entry is deleted only after the log service returns a
                                // record, so a failed log write leaves the entry in place. The
                                // station's status is not changed here.
                                if ( abc!= null)
                                {
                                    await orderQueueAppService.DeleteAsync(model.Id);                                    
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the run for all remaining stations and is written to the jobs
                // log file.
                logFile.WriteJobsFile(ex.FormatMessage(false), true);
            }
        }
    }
}
