/*
 * Runs as a Quartz job that moves production batches through optimization and produces the saw
 * files that go with them. When batches in the completed-optimization status exist, it handles
 * each one that is flagged for optimization. It totals cut counts per material and writes them to
 * I_CRMaterial. It then spreads the materials over one or more saw names and records the
 * renumbered pictures in T_C_SawSplits. From those records it copies, splits or rewrites the
 * source saw file into a target folder or FTP location. Each batch is then set to status 4 and
 * NewQueue promotes the next queued work order. When nothing is complete, the job either promotes
 * a queued order, if no batch is processing, or sets status 3 on processing batches that have gone
 * eight minutes without an update and whose optimize queue entry is missing, failed or not
 * optimized.
 */
using Fentavan.iShare.Client.Forms.CustomizeProject.Services;
using Fentavan.iShare.Client.Forms.Report.ReportOutput;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.Optimization.CSVOptimizeQueues;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using Fentavan.CustomizeProject.WorkOrderQueues;
using Quartz;
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Volo.Abp.ObjectMapping;
using Fentavan.Utility.IO;
using System.Data;
using System.Collections.Generic;
using ELTATO.Helpers;
using System.Net;
using System.Linq;
using static Fentavan.iShare.Client.Forms.CustomizeProject.Services.CustomizeHelper;
using ELTATO.DataSign;
using OrderType = Fentavan.ProductionScheduling.ProductionSolutions.SolutionType;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;

namespace Fentavan.iShare.Client.Forms.CustomizeProject.Jobs
{
    /// <summary>
    /// Quartz will not start a second run of this job detail while one is still running, so two
    /// runs cannot process the same completed batch or promote queue entries at the same time.
    /// </summary>
    [DisallowConcurrentExecution]
    public class OptimizproceJob : IJob
    {
        public static Action<object> ExecuteEventAction;
        private IObjectMapper _objectMapper;
        private string _ip = Fentavan.Utility.Net.IPScanner.GetIpAddress();
        private int RetryCount = 0;
        public static bool CheckEventFlag = false;
        /// <summary>
        /// Settings come from Contents/OptimizProceSetting.yml under the application base
        /// directory. The keys read are MatSolutionUrl, Urlsaw, UrlGDsaw, Urlnewsaw, FtpUserName,
        /// FtpPassWord, Cutheight and PictureLine.
        /// </summary>
        private readonly ELTATO.Helpers.YAMLHelper _yaml = new ELTATO.Helpers.YAMLHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents", "OptimizProceSetting.yml"));
        /// <summary>
        /// This field and the two below are set from the JobDataMap at the start of Execute. The
        /// saw-file helpers and the ERP wrappers read them, so those helpers only work after
        /// Execute has filled them in.
        /// </summary>
        private IReportOutputLocalService _reportOutputLocalService;
        private ILocalizationConfiguration L;
        private CurrentUserDto _current;
        /// <summary>
        /// Reads every collaborator from the job's data map, then either finishes completed batches
        /// or, when none exist, starts new work or marks stalled batches.
        /// </summary>
        public async Task Execute(IJobExecutionContext context)
        {
            // Both configured directories must exist. If either is missing, the run returns before
            // any database work, including the timeout check below.
            if (string.IsNullOrWhiteSpace(_yaml["MatSolutionUrl"]) || !DirectoryHelper.IsExistDirectory(_yaml["MatSolutionUrl"]))
            {
                return;
            }
            if (string.IsNullOrWhiteSpace(_yaml["Urlsaw"]) || !DirectoryHelper.IsExistDirectory(_yaml["Urlsaw"]))
            {
                return;
            }
            // Each service is looked up by a string key and cast with `as`. A missing or mistyped
            // entry gives null, and the first call on it throws.
            var _productionBatchAppService = context.JobDetail.JobDataMap["IProductionBatchAppService"] as IProductionBatchAppService;
            var _stimulsoftReportAppService = context.JobDetail.JobDataMap["IStimulsoftReportAppService"] as IStimulsoftReportAppService;
            var _workOrderQueuesAppService = context.JobDetail.JobDataMap["IWorkOrderQueuesAppService"] as IWorkOrderQueuesAppService;
            var _optimizeSettingDto = context.JobDetail.JobDataMap["OptimizeSettingDto"] as Fentavan.ProductionScheduling.OptimizeSettings.OptimizeSettingDto;
            var _CSVOptimizeQueueAppService = context.JobDetail.JobDataMap["ICSVOptimizeQueuesAppService"] as ICSVOptimizeQueuesAppService;
            _objectMapper = context.JobDetail.JobDataMap["IObjectMapper"] as IObjectMapper;
            _reportOutputLocalService = context.JobDetail.JobDataMap["IReportOutputLocalService"] as IReportOutputLocalService;
            _current = context.JobDetail.JobDataMap["CurrentUserDto"] as Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations.CurrentUserDto;
            L = context.JobDetail.JobDataMap["ILocalizationConfiguration"] as ILocalizationConfiguration;

            // Only batches whose optimization has finished are picked up here. Everything else
            // falls to the timeout branch.
            var planList = await _productionBatchAppService.GetListAsync(new GetProductionBatchsInput()
            {
                BatchStatus = BatchStatus.BatchComplet
            });
            if (planList.Items.Count > 0)
            {
                foreach (var batch in planList.Items)
                {
                    var planNo = batch.PlanNo;
                    // A null TotalOrderPartCnt counts as one saw, which selects the single-file
                    // path in getSawMat, the renumbering loop and splitSaw.
                    var SawCnt = batch.TotalOrderPartCnt ?? 1;
                    var batchType = (int)batch.BatchType;
                    // Batches not flagged for optimization skip the saw work but still run
                    // ThrowingplanNo, the status update and NewQueue below.
                    if (batch.IsOptimize)
                    {
                        // The source saw folder comes from the optimize settings, not from the
                        // YAML Urlsaw value checked above. For the Other batch type it is later
                        // replaced by UrlGDsaw.
                        var Urlsaw = _optimizeSettingDto.SawPath;
                        var UrlGDsaw = _yaml["UrlGDsaw"];
                        var Urlnewsaw = _yaml["Urlnewsaw"];
                        var FtpUserName = _yaml["FtpUserName"];
                        var FtpPassWord = _yaml["FtpPassWord"];
                        var Cutheight = _yaml["Cutheight"];
                        var PictureLine = _yaml["PictureLine"];
                        Dictionary<string, int> Materials = new Dictionary<string, int>();
                        List<object> sawMaterial = new List<object>();
                        // The batch FileName names the source .saw file. It is also the PlanNo
                        // under which the optimizer's picture rows are stored.
                        var Wono = batch.FileName;

                        //线束板材种类和切割次数
                        var dtCRMaterial = await _reportOutputLocalService.GetDataTableAsync(@$"declare @TenantId uniqueidentifier =null 
									if '{_current.TenantId}' <>''    
									begin 
									set @TenantId='{_current.TenantId}' 
									end  
									delete T_C_SawSplits  where PlanNo=N'{SqlValue(planNo)}' and(TenantId is null or TenantId= @TenantId)  
									select N'{SqlValue(planNo)}',N'{SqlValue(planNo)}'+'-'+replace(str(Pictures,5,0),' ',0) as Pictures,Pictures as Picture,a.MaterialCode,b.Thk,BoardsUtilization,OptimizeParameter,BoardsQty,TotalHours 
									,floor({Cutheight}/Thk) as qty,ceiling(BoardsQty/floor({Cutheight}/Thk)) as cutCnt 
									from T_Optimization_CSVOptimizeSawPictureBrowses a
									inner join I_Material b on a.MaterialCode = b.MatID  and(a.TenantId is null or a.TenantId= b.TenantId)  
									where PlanNo=N'{SqlValue(Wono)}' and(a.TenantId is null or a.TenantId= @TenantId) 
									order by a.MaterialCode");
                        // The query first clears this plan's old split rows, then returns one row
                        // per optimized picture sorted by MaterialCode. In those rows, qty is the
                        // number of boards per cut and cutCnt is the number of cuts. For example,
                        // Cutheight 60 and Thk 18 give qty = floor(3.33) = 3, and BoardsQty 10
                        // then gives cutCnt = ceiling(10/3) = 4.
                        int SumCutCnt = 0;
                        int matCutCnt = 0;
                        int matCnt = 1;
                        string MaterialCode = "";
                        string matPictures = "";
                        // Groups rows by material. When MaterialCode changes, the previous
                        // material's cut total and picture list are written back and added to
                        // Materials. This depends on the ORDER BY: a material that came back in
                        // two separate runs would make Materials.Add throw on the duplicate key.
                        foreach (DataRow rPictur in dtCRMaterial.Rows)
                        {
                            if (!string.IsNullOrWhiteSpace(MaterialCode) && MaterialCode != rPictur["MaterialCode"].ToString())
                            {
                                matCnt++;
                                // Removes the trailing comma and caps the list at 1000 characters.
                                // For example, "P-00001,P-00002," with length 16 becomes its first
                                // 15 characters.
                                matPictures = matPictures.Substring(0, matPictures.Length - 1 > 1000 ? 1000 : matPictures.Length - 1);

                                await _reportOutputLocalService.ExecuteNonQueryAsync($@" Update I_CRMaterial set [Cutcnt]={matCutCnt},[Pictures]=N'{SqlValue(matPictures)}' where PlanNo=N'{SqlValue(planNo)}' and Wono=N'{SqlValue(Wono)}' and BoardsMaterialCode=N'{SqlValue(MaterialCode)}' and(TenantId is null or TenantId='{_current.TenantId ?? Guid.Empty}')  ");
                                Materials.Add(MaterialCode, matCutCnt);
                                matCutCnt = 0;
                                matPictures = "";
                            }
                            matPictures = matPictures + rPictur["Pictures"].ToString() + ",";
                            MaterialCode = rPictur["MaterialCode"].ToString();
                            // cutCnt from the query is parsed as an integer. It feeds both the
                            // per-material total and the plan-wide SumCutCnt that getSawMat
                            // divides among the saws.
                            matCutCnt = matCutCnt + int.Parse(rPictur["cutCnt"].ToString());
                            SumCutCnt = SumCutCnt + int.Parse(rPictur["cutCnt"].ToString());
                        }
                        // Writes back the last material group, which the change test inside the
                        // loop never reaches. With no rows, nothing is written and Materials stays
                        // empty.
                        if (dtCRMaterial.Rows.Count > 0)
                        {
                            matPictures = matPictures.Substring(0, matPictures.Length - 1);
                            await _reportOutputLocalService.ExecuteNonQueryAsync($@"Update I_CRMaterial set [Cutcnt]={matCutCnt},[Pictures]=N'{SqlValue(matPictures)}' where PlanNo=N'{SqlValue(planNo)}' and Wono=N'{SqlValue(Wono)}' and BoardsMaterialCode=N'{SqlValue(MaterialCode)}'  and(TenantId is null or TenantId='{_current.TenantId ?? Guid.Empty}') ");
                            Materials.Add(MaterialCode, matCutCnt);
                        }

                        // Fills sawMaterial with one entry per material, each holding the
                        // MaterialCode, the Sawname it goes to, and a SawCutcnt.
                        await getSawMat(planNo, sawMaterial, Materials, SawCnt, batchType, SumCutCnt);

                        //索引
                        string sawName = "";
                        // The counter for new picture numbers. It restarts at 1 whenever the
                        // sorted list moves to another Sawname, so the pictures of every saw are
                        // numbered from 1 across all its materials.
                        int i = 1;
                        // OrderBy is stable, so the materials of one saw keep the order in which
                        // getSawMat added them.
                        foreach (var wl in sawMaterial.OrderBy(a => ((dynamic)a).Sawname))
                        {
                            if (((dynamic)wl).Sawname != sawName) { i = 1; }
                            MaterialCode = ((dynamic)wl).MaterialCode;
                            sawName = ((dynamic)wl).Sawname;
                            int _SawCutcnt = ((dynamic)wl).SawCutcnt;
                            // Loads this material's pictures, ordered by cut count descending and
                            // then by picture number, which fixes the order of the new numbers
                            // given below.
                            var dt = await _reportOutputLocalService.GetDataTableAsync($@"select a.PlanNo,a.PlanNo+'-'+replace(str(a.Pictures,5,0),' ',0) as Pictures,a.Pictures as Picture,a.MaterialCode,b.Thk,a.BoardsUtilization,OptimizeParameter,BoardsQty,TotalHours ,floor({Cutheight}/Thk) as qty,ceiling(BoardsQty/floor({Cutheight}/Thk)) as cutCnt 
                                                                                                                    from T_Optimization_CSVOptimizeSawPictureBrowses a
                                                                                                                    inner join I_Material b on a.MaterialCode = b.MatID  and(a.TenantId is null or a.TenantId= b.TenantId)  
                                                                                                                    inner join I_CRMaterial c on a.PlanNo=c.PlanNo and  a.MaterialCode=c.BoardsMaterialCode and(a.TenantId is null or a.TenantId= c.TenantId)    
                                                                                                                    where a.PlanNo=N'{SqlValue(planNo)}'and c.Wono=N'{SqlValue(Wono)}'  and a.MaterialCode=N'{SqlValue(MaterialCode)}'  and(a.TenantId is null or a.TenantId='{_current.TenantId ?? Guid.Empty}')  
                                                                                                                    order by c.Cutcnt desc ,a.MaterialCode,a.Pictures ");

                            foreach (DataRow rPictur in dt.Rows)
                            {
                                string newPictures = i.ToString();
                                // This is the same single-saw test used in getSawMat and splitSaw.
                                // When it holds, pictures keep their original number. Otherwise
                                // they take the running index. For example, saw planNo_1 holding
                                // material A with pictures 3 and 7, then B with picture 2, gets
                                // new numbers 1, 2 and 3.
                                if (SawCnt == 1 || Materials.Count() < SawCnt || batchType != (int)OrderType.Enterprise)
                                {
                                    newPictures = rPictur["Picture"].ToString();
                                }
                                // TenantId is stored as NULL when the current user has no tenant,
                                // which matches the "TenantId is null" filters used when reading
                                // the rows back.
                                await _reportOutputLocalService.ExecuteNonQueryAsync($@" insert into T_C_SawSplits (Id,TenantId,PlanNo,Pictures,MaterialCode,NewPictures,SawName,BoardsQty,CutCnt,OptimizeParameter,TotalHours,CreationTime) 
                                                                                                    select NEWID(),case when '{_current.TenantId}'=''then null else '{_current.TenantId}'end, N'{SqlValue(planNo)}','{SqlValue(rPictur["Picture"].ToString())}',N'{SqlValue(MaterialCode)}','{SqlValue(newPictures)}',N'{SqlValue(sawName)}','{SqlValue(rPictur["BoardsQty"].ToString())}','{SqlValue(rPictur["cutCnt"].ToString())}',N'{SqlValue(rPictur["OptimizeParameter"].ToString())}','{SqlValue(rPictur["TotalHours"].ToString())}',getdate() ");
                                i++;
                            }
                        }
                        //拆分saw文件
                        var dt1 = await _reportOutputLocalService.GetDataTableAsync(@$" select * from   T_C_SawSplits where PlanNo=N'{SqlValue(planNo)}'  and( TenantId is null or  TenantId='{_current.TenantId ?? Guid.Empty}')    order by SawName,Pictures ");

                        // The split rows are reloaded sorted by SawName and Pictures, which is the
                        // order Sawsplit needs to group files. The branches below pick the target
                        // folder: Enterprise writes to Urlnewsaw, Oem writes to UrlGDsaw, and
                        // Other reads from UrlGDsaw and writes to Urlnewsaw. A missing setting
                        // throws out of Execute, so this batch and any later ones stay unfinished
                        // until a later run.
                        if (batchType == (int)OrderType.Enterprise)
                        {
                            if (string.IsNullOrWhiteSpace(Urlnewsaw))
                            {
                                throw new Exception(L["CustomizeProject::Permission:UrlnewsawError"]);
                            }
                        }
                        else if (batchType == (int)OrderType.Oem)
                        {
                            if (string.IsNullOrWhiteSpace(UrlGDsaw))
                            {
                                throw new Exception(L["CustomizeProject::Permission:UrlGDsawError"]);
                            }
                            Urlnewsaw = UrlGDsaw;
                        }
                        else if (batchType == (int)OrderType.Other)//日常需求
                        {
                            if (string.IsNullOrWhiteSpace(UrlGDsaw))
                            {
                                throw new Exception(L["CustomizeProject::Permission:UrlGDsawError"]);
                            }
                            Urlsaw = UrlGDsaw;
                            if (string.IsNullOrWhiteSpace(Urlnewsaw))
                            {
                                throw new Exception(L["CustomizeProject::Permission:UrlnewsawError"]);
                            }
                        }
                        await splitSaw(Urlsaw, Urlnewsaw, FtpUserName, FtpPassWord, planNo, Wono, SawCnt, batchType, Materials, dt1, PictureLine);
                    }
                    // Any failure of the plan-number call is dropped, so the batch is still marked
                    // complete.
                    try
                    {
                        await ThrowingplanNo(_yaml, planNo, _productionBatchAppService);
                    }
                    catch
                    {
                    }
                    //优化完成
                    var sql = $@" Update T_ProductionScheduling_ProductionBatch set BatchStatus=4,LastModificationTime=getdate() where Id='{batch.Id}'
 delete T_Optimization_CSVOptimizeQueues where Id='{batch.Id}'";//       1:计划、2:优化中、3:异常、4:优化完成、5:部分生产中、6:生产完成
                    // Sets the batch to status 4 and removes its optimize queue row in one
                    // command. The batch, queue and work order rows share the same Id, as NewQueue
                    // sets it up.
                    await _stimulsoftReportAppService.ExecuteNonQueryAsync(new GetReportSqlInput { SqlCommand = sql });//修改优化完成
                    // Runs once per finished batch, so each completion promotes at most one queued
                    // work order.
                    await NewQueue(_yaml, _productionBatchAppService, _stimulsoftReportAppService, _workOrderQueuesAppService);//优化
                }
            }
            else
            {
                //判断是否超时
                var planList1 = await _productionBatchAppService.GetListAsync(new GetProductionBatchsInput()
                {
                    BatchStatus = BatchStatus.processing
                });
                // When no batch is completed or processing, the optimizer is idle and the next
                // queued order can be started.
                if (planList1.Items.Count == 0)
                {
                    await NewQueue(_yaml, _productionBatchAppService, _stimulsoftReportAppService, _workOrderQueuesAppService);
                }
                else
                {
                    foreach (var batch in planList1.Items)
                    {
                        // Looked up with the batch Id, because NewQueue creates the optimize queue
                        // row with the same Id as the batch.
                        var optQueueDto = await _CSVOptimizeQueueAppService.GetAsync(batch.Id);
                        if (batch.LastModificationTime != null)
                        {
                            // Example: a batch last modified at 10:00 is overdue from just after
                            // 10:08. A batch with no LastModificationTime is never timed out.
                            if (DateTime.Now > batch.LastModificationTime.Value.AddMinutes(8))
                            {
                                // An overdue batch is flagged only when its queue entry is
                                // missing, failed or not yet optimized. An entry in any other
                                // optimize status is left alone however long it takes.
                                if (optQueueDto == null || optQueueDto.OptimizeStatus == Fentavan.Optimization.CSVOptimizeQueues.OptimizeStatus.OptimizeFailure || optQueueDto.OptimizeStatus == Fentavan.Optimization.CSVOptimizeQueues.OptimizeStatus.NotOptimize)
                                {
                                    // Sets status 3 with a timeout remark. LastModificationTime is
                                    // refreshed as well, so the row records when the timeout was
                                    // applied.
                                    var sql2 = $@" Update T_ProductionScheduling_ProductionBatch set BatchStatus=3,Remark=N'处理超时：处理超过8分钟未更新！',LastModificationTime=getdate() where Id='{batch.Id}' ";
                                    await _stimulsoftReportAppService.ExecuteNonQueryAsync(new GetReportSqlInput { SqlCommand = sql2 });
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Refreshes standard-part data through CustomizeHelper, then moves one work order from the
        /// waiting queue into the optimize queue. Every call in this job uses the default calltype
        /// 0. A failure in the refresh propagates, so nothing is promoted on that call.
        /// </summary>
        private async Task NewQueue(ELTATO.Helpers.YAMLHelper yaml, IProductionBatchAppService productionBatchAppService, IStimulsoftReportAppService stimulsoftReportAppService, IWorkOrderQueuesAppService workOrderQueuesAppService, int calltype = 0)
        {
            if (calltype == 1) { await GetStandardPartFromERPBySoap(yaml, stimulsoftReportAppService); }
            else { await GetStandardPartFromERP(yaml, productionBatchAppService); }
            //获取计划
            var planList = await workOrderQueuesAppService.GetListAsync(new GetWorkOrderQueuesInput()
            {
                MaxResultCount = 1000
            });
            // Up to 1000 waiting entries are read. The one chosen has the latest
            // LastModificationTime, with ties broken by the earliest CreationTime. Entries with a
            // null LastModificationTime sort last under the descending order.
            if (planList.Items.Count > 0)
            {
                //根据入缓存时间逆向排序，第一个为最早进入缓存的计划号，进行一条计划优化
                var batch = planList.Items.OrderByDescending(n => n.LastModificationTime).ThenBy(n => n.CreationTime).FirstOrDefault();
                // A single command runs the initialization procedure, copies the entry into
                // T_Optimization_CSVOptimizeQueues with OptimizationType 1 and OptimizeStatus 0,
                // sets the batch to status 2 and deletes the waiting row. Because the waiting row
                // is deleted, the same entry cannot be picked again.
                var sql = $@"exec sp_OptimizproceInitialization '{batch.Id}'
insert  into T_Optimization_CSVOptimizeQueues([Id],TenantId,[UpdateStatus],IpAddress,[PlanNo],OptimizationType ,CreationTime,OptimizeStatus,ImportPartOptParams,ImportPartSawParams) 
 select   a.Id, a.TenantId,[UpdateStatus], IpAddress,a.[PlanNo], 1, getdate(), 0,ImportPartOptParams,ImportPartSawParams
 from[T_C_WorkOrderQueues] a inner join T_ProductionScheduling_WorkOrder b on a.id=b.id
 where a.Id = '{batch.Id}'
Update T_ProductionScheduling_ProductionBatch set BatchStatus=2,LastModificationTime=getdate() where Id='{batch.Id}'
delete T_C_WorkOrderQueues  where Id = '{batch.Id}'";

                await stimulsoftReportAppService.ExecuteNonQueryAsync(new GetReportSqlInput { SqlCommand = sql });
            }
        }


        /// <summary>
        /// 推送PMC订单至中间表
        /// </summary>
        /// <param name="yaml"></param>
        /// <param name="stimulsoftReportAppService"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        private async Task GetStandardPartFromERPBySoap(ELTATO.Helpers.YAMLHelper yaml, IStimulsoftReportAppService stimulsoftReportAppService)
        {
            // Any failure is rethrown as a plain Exception that carries only the original message.
            try
            {
                await CustomizeProject.Services.CustomizeHelper.Callbzj_detail(yaml, stimulsoftReportAppService, _current);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same wrapper as above, but it passes the production batch service to the helper
        /// overload.
        /// </summary>
        private async Task GetStandardPartFromERP(ELTATO.Helpers.YAMLHelper yaml, IProductionBatchAppService productionBatchAppService)
        {
            try
            {
                await CustomizeProject.Services.CustomizeHelper.Callbzj_detail(yaml, productionBatchAppService, _current);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Forwards the plan number to CustomizeHelper. Execute discards any exception this raises.
        /// </summary>
        private async Task ThrowingplanNo(ELTATO.Helpers.YAMLHelper yaml, string planNo, IProductionBatchAppService productionBatchAppService)
        {
            try
            {
                await CustomizeProject.Services.CustomizeHelper.CallThrowingplanNo(yaml, planNo, productionBatchAppService, _current);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //拆分saw生成指定文件夹物料比FT
        private async Task splitSaw(string urlsaw, string urlnewsaw, string ftpUserName, string ftpPassWord, string planNo, string wono, int sawCnt, int batchType, Dictionary<string, int> materials, DataTable dtPicture, string pictureLine)
        {
            if ((batchType != (int)OrderType.Other &&
                (sawCnt == 1 || materials.Count() < sawCnt || batchType != (int)OrderType.Enterprise)))
            {
                Sawmove(urlsaw, urlnewsaw, planNo, wono, ftpUserName, ftpPassWord);
            }
            else if (batchType == (int)OrderType.Other)
            {
                // Pairs each production row of this plan with the row it was derived from,
                // matching the parent by PMealCode against MealCode and by sequence, part,
                // material and size. The first row supplies the parent plan number and the WonoCnt
                // multiplier. An empty result makes Rows[0] throw.
                var dt = await _reportOutputLocalService.GetDataTableAsync($@"select b.PlanNo as mealPlanNo,a.WonoCnt,a.*,b.Barcode as Upi   from T_C_ProductionDatas a 
				inner join T_C_ProductionDatas b on a.PMealCode=b.MealCode and a.Sequence=b.Sequence and a.Cpid=b.Cpid
				 and a.MatCode=b.MatCode  and  a.CLength=b.CLength and a.CWidth=b.CWidth and a.CThk=b.CThk  and(a.TenantId is null or a.TenantId= b.TenantId)  
				where a.PlanNo='{SqlValue(planNo)}'  and(a.TenantId is null or a.TenantId= '{_current.TenantId ?? Guid.Empty}') ");

                var mealPlanNo = dt.Rows[0]["mealPlanNo"].ToString();
                var mealCnt = float.Parse(dt.Rows[0]["WonoCnt"].ToString());
                Sawrewrite(urlsaw, urlnewsaw, planNo, mealPlanNo, ftpUserName, ftpPassWord, mealCnt, dt);
            }
            else
            {
                Sawsplit(urlsaw, urlnewsaw, ftpUserName, ftpPassWord, planNo, wono, dtPicture, pictureLine);
            }
        }
        /// <summary>
        /// Reads the source saw file and divides it into three parts: the header lines before the
        /// first PTN line, the PTN lines tagged with a picture number, and the trailing lines. It
        /// then writes one file per SawName holding the header, that saw's PTN lines renumbered,
        /// and the trailer.
        /// </summary>
        private void Sawsplit(string urlsaw, string urlnewsaw, string ftpUserName, string ftpPassWord, string planNo, string wono, DataTable dtPicture, string pictureLine)
        {
            var filePathsaw = Path.Combine(urlsaw, wono + ".saw");
            var filePathnewsaw = Path.Combine(urlnewsaw);
            bool isftp = false;
            bool isftpnew = false;
            // A path counts as FTP if it contains "//" or "ftp:". Such paths are joined with "/"
            // instead of Path.Combine.
            if (urlsaw.Contains(@"//") || urlsaw.Contains("ftp:"))
            {
                filePathsaw = urlsaw + "/" + wono + ".saw";
                isftp = true;
            }
            if (urlnewsaw.Contains(@"//") || urlnewsaw.Contains("ftp:"))
            {
                isftpnew = true;
            }
            if (isftp || isftpnew)
            {
                if (string.IsNullOrWhiteSpace(ftpUserName) || string.IsNullOrWhiteSpace(ftpPassWord))
                {
                    throw new Exception(L["CustomizeProject::Permission:ftpUserNameError"]);
                }
            }

            List<string> allLines = new List<string>();
            // Encoding.Default is only the starting value. ReaderStream returns the encoding the
            // reader actually used, and the output files are written with that encoding.
            var encoding = Encoding.Default;
            //读saw文件
            if (isftp || (!isftp && DirectoryHelper.IsExistDirectory(urlsaw)))
            {
                if (isftp)
                {
                    //判断ftp文件是否存在
                    try
                    {
                        // The whole FTP file is downloaded into memory before it is read line by
                        // line.
                        WebClient webclient = new WebClient();
                        webclient.Credentials = new NetworkCredential(ftpUserName, ftpPassWord);
                        Stream stream = new MemoryStream(webclient.DownloadData(new Uri(filePathsaw)));

                        using (StreamReader sr = new StreamReader(stream, System.Text.Encoding.Default))
                        {
                            encoding = ReaderStream(allLines, encoding, sr);
                            sr.Close();
                        }
                        stream.Close();
                        webclient.Dispose();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("获取ftp上面的文件和文件夹：" + ex.Message);
                    }
                }
                else
                {
                    if (FileHelper.IsExistFile(filePathsaw))
                    {
                        using (StreamReader sr = new StreamReader(filePathsaw, System.Text.Encoding.Default))
                        {
                            encoding = ReaderStream(allLines, encoding, sr);
                            sr.Close();
                        }
                    }
                    else
                    {
                        throw new Exception($@"saw文件未找到{filePathsaw}");
                    }
                }
            }
            //开始拆分PTN
            var strsawPtin = allLines.Where(i => i.Contains("PTN")).ToList<string>();
            List<string> list1 = new List<string>();
            List<string> list2 = new List<string>();
            List<string> list3 = new List<string>();
            var pictureNo = 0;
            for (var i = 0; i < allLines.Count; i++)
            {
                if (allLines[i].Contains("PTN"))
                {
                    // Only the first line of a PTN run triggers numbering. The lines after it are
                    // already covered by strsawPtin.
                    if (!allLines[i - 1].Contains("PTN"))
                        for (var j = 0; j < strsawPtin.Count; j++)
                        {
                            pictureNo++;
                            list3.Add(Math.Ceiling(pictureNo / double.Parse(pictureLine)).ToString("000") + "," + strsawPtin[j]);
                        }
                }
                else
                {
                    // Non-PTN lines go to the header list until the first picture number is
                    // assigned, and to the trailer list after that.
                    if (pictureNo == 0)
                    {
                        list1.Add(allLines[i]);
                    }
                    else
                    {
                        list2.Add(allLines[i]);
                    }
                }
            }
            //写saw文件
            var filePathsawNew = "";
            List<string> strsawPtN1 = new List<string>();
            // The rows arrive sorted by SawName. When the target file changes, the lines gathered
            // so far are written to the previous file and the buffer is cleared.
            foreach (DataRow rPictur in dtPicture.Rows)
            {
                if (isftpnew)
                {
                    filePathnewsaw = urlnewsaw + "/" + rPictur["SawName"].ToString() + ".saw";
                }
                else
                {
                    filePathnewsaw = Path.Combine(urlnewsaw, rPictur["SawName"].ToString() + ".saw");
                }
                if (!string.IsNullOrWhiteSpace(filePathsawNew) && filePathsawNew != filePathnewsaw)
                {
                    WriterSawsplit(ftpUserName, ftpPassWord, planNo, filePathsawNew, isftpnew, encoding, list1, list2, strsawPtN1);
                    strsawPtN1.Clear();
                }
                filePathsawNew = filePathnewsaw;
                // Takes the PTN lines whose group number equals this row's original picture number
                // and gives them the new three-digit number. For example, "002,PTN…" with Pictures
                // 2 and NewPictures 1 becomes "001,PTN…"; Substring(3) keeps the leading comma.
                foreach (var j in list3.Where(i => int.Parse(i.Split(',')[0]) == int.Parse(rPictur["Pictures"].ToString())).ToList())
                {
                    strsawPtN1.Add(int.Parse(rPictur["NewPictures"].ToString()).ToString("000") + j.Substring(3, j.Length - 3));
                }
            }
            // Writes the last saw's file, which the change test in the loop never reaches.
            WriterSawsplit(ftpUserName, ftpPassWord, planNo, filePathsawNew, isftpnew, encoding, list1, list2, strsawPtN1);

        }

        /// <summary>
        /// Writes one split file. The header lines come first, then the picture lines sorted by
        /// their new number, then the trailer. The file is then signed and, for FTP targets,
        /// uploaded.
        /// </summary>
        private void WriterSawsplit(string ftpUserName, string ftpPassWord, string planNo, string filePathsaw, bool isftpnew, Encoding encoding, List<string> strS, List<string> strX, List<string> strsawPtN)
        {
            string filePathsawlocal = "";
            // OrderBy is stable, so the lines inside one picture keep their original order after
            // sorting by the three-digit prefix.
            strsawPtN = strsawPtN.OrderBy(i => int.Parse(i.Split(',')[0])).ToList();
            if (isftpnew)
            {
                // FTP targets are staged in saw/{planNo}.saw under the application directory.
                // Every saw of a plan reuses that name one after another, and the file is deleted
                // after each upload.
                DirectoryHelper.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "saw"));
                filePathsawlocal = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"saw", planNo + ".saw");
            }
            else
            {
                filePathsawlocal = filePathsaw;
            }
            using (StreamWriter outFile1 = new StreamWriter(filePathsawlocal, false, encoding))
            {
                for (var i = 0; i < strS.Count; i++)
                {
                    outFile1.WriteLine(strS[i]);
                }
                for (var i = 0; i < strsawPtN.Count; i++)
                {
                    // Removes the four-character "NNN," prefix used only for grouping, so the
                    // written line is the original PTN text.
                    outFile1.WriteLine(strsawPtN[i].Substring(4, strsawPtN[i].Length - 4));
                }
                for (var i = 0; i < strX.Count; i++)
                {
                    outFile1.WriteLine(strX[i]);
                }
            }
            //数字签名
            DataSignFactory.SignSawFile(filePathsawlocal);
            // The signature is applied to the local file before upload, so the uploaded file is
            // the signed one.
            if (isftpnew)
            {
                try
                {
                    var webclient = new WebClient();
                    webclient.Credentials = new NetworkCredential(ftpUserName, ftpPassWord);
                    webclient.UploadFile(new Uri(filePathsaw), filePathsawlocal);
                    webclient.Dispose();
                    FileHelper.DeleteFile(filePathsawlocal);
                }
                catch (Exception ex)
                {
                    throw new Exception("上传文件失败：" + ex.Message);
                }
            }
        }
        /// <summary>
        /// Appends every line of the reader to the list. CurrentEncoding is read only after
        /// reading, because the reader settles on its encoding, including any byte-order mark,
        /// during the first read.
        /// </summary>
        private Encoding ReaderStream(List<string> all, Encoding encoding, StreamReader sr)
        {
            string line;
            while ((line = sr.ReadLine()) != null)
            {
                all.Add(line);
            }
            encoding = sr.CurrentEncoding;
            return encoding;
        }

        //拆分saw生成便于扫火枪的saw文件
        private void Sawrewrite(string urlsaw, string urlnewsaw, string planNo, string mealPlanNo, string ftpUserName, string ftpPassWord, float mealCnt, DataTable dt)
        {
            var filePathsaw = Path.Combine(urlsaw, mealPlanNo + ".saw");
            var filePathnewsaw = Path.Combine(urlnewsaw, planNo + ".saw");
            bool isftp = false;
            bool isftpnew = false;
            if (urlsaw.Contains(@"//") || urlsaw.Contains("ftp:"))
            {
                filePathsaw = urlsaw + "/" + mealPlanNo + ".saw";
                isftp = true;
            }
            if (urlnewsaw.Contains(@"//") || urlnewsaw.Contains("ftp:"))
            {
                filePathnewsaw = urlnewsaw + "/" + planNo + ".saw";
                isftpnew = true;
            }
            // newfilePathsaw is the file actually written. For FTP targets it becomes a local
            // staging file, and filePathnewsaw stays the upload URL.
            var newfilePathsaw = filePathnewsaw;
            if (isftp || isftpnew)
            {
                if (string.IsNullOrWhiteSpace(ftpUserName) || string.IsNullOrWhiteSpace(ftpPassWord))
                {
                    throw new Exception("ftp用户或密码未设置！");
                }
            }
            //读saw文件
            if (isftp || (!isftp && DirectoryHelper.IsExistDirectory(urlsaw)))
            {
                List<string> allLines = new List<string>();
                List<string> strS = new List<string>();
                List<string> strsaw = new List<string>();
                var encoding = Encoding.Default;
                if (isftp)
                {
                    try
                    {
                        WebClient webclient = new WebClient();
                        webclient.Credentials = new NetworkCredential(ftpUserName, ftpPassWord);
                        Stream stream = new MemoryStream(webclient.DownloadData(new Uri(filePathsaw)));

                        using (StreamReader sr = new StreamReader(stream, System.Text.Encoding.Default))
                        {
                            encoding = ReaderStream(allLines, encoding, sr);
                            sr.Close();
                        }
                        stream.Close();
                        webclient.Dispose();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("获取ftp上面的文件和文件夹：" + ex.Message);
                    }
                }
                else
                {
                    if (FileHelper.IsExistFile(filePathsaw))
                    {
                        using (StreamReader sr = new StreamReader(filePathsaw, System.Text.Encoding.Default))
                        {
                            encoding = ReaderStream(allLines, encoding, sr);
                            sr.Close();
                        }
                    }
                    else
                    {
                        throw new Exception($@"saw文件未找到{filePathsaw}");
                    }
                }
                // Each record type is gathered into its own list. At the first line of a run of
                // that type, the whole list is written, and later lines of the run are skipped.
                strS = allLines.Where(i => i.Contains("XBRD2")).ToList<string>();
                var strsawPtT = allLines.Where(i => i.Contains("PNL2")).ToList<string>();
                strsaw = allLines.Where(i => i.Contains("PTN")).ToList<string>();
                var strsawMat = allLines.Where(i => i.Contains("MAT2")).ToList<string>();
                //写saw文件
                if (isftpnew)
                {
                    DirectoryHelper.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "saw"));
                    newfilePathsaw = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"saw", planNo + ".saw");
                }
                using (StreamWriter outFile1 = new StreamWriter(newfilePathsaw, false, encoding))
                {
                    for (var i = 0; i < allLines.Count; i++)
                    {
                        //修改切割尺寸
                        if (allLines[i].Contains("XBRD2"))
                        {
                            if (!allLines[i - 1].Contains("XBRD2"))
                                for (var j = 0; j < strS.Count; j++)
                                {
                                    // Field 4 is replaced by its value times mealCnt, rounded by
                                    // ToString("0"). For example, 12 × 2.5 gives "30". The parent
                                    // plan number after "XBRD2," is also swapped for planNo.
                                    outFile1.WriteLine(strS[j]
                                        .Replace(getStr(strS[j], 4), getStr(strS[j], 3) + "," + (float.Parse(strS[j].Split(',')[4]) * mealCnt).ToString("0"))
                                        .Replace("XBRD2," + mealPlanNo + "/", "XBRD2," + planNo + "/")
                                        );
                                }
                        }
                        else if (allLines[i].Contains("PNL2"))
                        {
                            if (!allLines[i - 1].Contains("PNL2"))
                                for (var j = 0; j < strsawPtT.Count; j++)
                                {
                                    string tt = strsawPtT[j];
                                    tt = strsawPtT[j]
                                     .Replace(getStr(strsawPtT[j], 5), getStr(strsawPtT[j], 4) + "," + (float.Parse(strsawPtT[j].Split(',')[5]) * mealCnt).ToString("0"));
                                    // Field 18 holds the parent barcode, which is matched to the
                                    // Upi column of the production data. A panel with no matching
                                    // row makes [0] throw.
                                    var upi = strsawPtT[j].Split(',')[18];
                                    var dr = dt.Select($@"Upi='{SqlValue(upi)}'")[0];
                                    // Each of the following steps rewrites one field of the
                                    // already-updated text in tt. It replaces the prefix that ends
                                    // at field k with the prefix that ends at field k−1, followed
                                    // by the new value.
                                    tt = tt.Replace(getStr(tt, 18), getStr(tt, 17) + "," + dr["Barcode"].ToString());//条码
                                    tt = tt.Replace(getStr(tt, 32), getStr(tt, 31) + "," + dr["Barcode"].ToString());//条码
                                    tt = tt.Replace(getStr(tt, 27), getStr(tt, 26) + "," + dr["Wono"].ToString());//工单号
                                    tt = tt.Replace(getStr(tt, 28), getStr(tt, 27) + "," + dr["CNCBaecode1"].ToString());//托盘号CNCBaecode1
                                    tt = tt.Replace(getStr(tt, 29), getStr(tt, 28) + "," + dr["CNCBaecode2"].ToString());//CNCBaecode2  数控文件地址
                                    tt = tt.Replace(getStr(tt, 32), getStr(tt, 31) + "," + dr["CNCBaecode1"].ToString());//托盘号CNCBaecode1
                                    tt = tt.Replace(getStr(tt, 33), getStr(tt, 32) + "," + dr["OrderId"].ToString());//客户订单号
                                    tt = tt.Replace(getStr(tt, 45), getStr(tt, 44) + "," + dr["Line"].ToString());//内部加工线路    Line
                                    tt = tt.Replace(getStr(tt, 37), getStr(tt, 36) + "," + dr["Customer"].ToString());//客户名称
                                    tt = tt.Replace(getStr(tt, 34), getStr(tt, 33) + "," + dr["StackNO"].ToString());//垛号
                                    tt = tt.Replace(getStr(tt, 34), getStr(tt, 33) + "," + dr["StackNO"].ToString());//垛号
                                    tt = tt.Replace(getStr(tt, 31), getStr(tt, 30) + "," + planNo);//物料料片条码
                                    tt = tt.Replace(getStr(tt, 35), getStr(tt, 34) + "," + dr["ComplementNO"].ToString());//托盘短片顺序
                                    outFile1.WriteLine(tt);
                                }
                        }
                        else if (allLines[i].Contains("MAT2"))
                        {
                            if (!allLines[i - 1].Contains("MAT2"))
                                for (var j = 0; j < strsawMat.Count; j++)
                                {
                                    // Fields 50 and 51 of each MAT2 line are both multiplied by
                                    // mealCnt.
                                    strsawMat[j] = strsawMat[j]
                                        .Replace(getStr(strsawMat[j], 50), getStr(strsawMat[j], 49) + "," + (float.Parse(strsawMat[j].Split(',')[50]) * mealCnt).ToString("0"));
                                    outFile1.WriteLine(strsawMat[j]
                                        .Replace(getStr(strsawMat[j], 51), getStr(strsawMat[j], 50) + "," + (float.Parse(strsawMat[j].Split(',')[51]) * mealCnt).ToString("0"))
                                    );
                                }
                        }
                        else if (allLines[i].Contains("INFO4"))
                        {
                            // Every field after the INFO4 tag is multiplied. For example,
                            // "INFO4,10,4" with mealCnt 2 becomes "INFO4,20,8". A non-numeric
                            // field makes float.Parse throw.
                            string tt = "";
                            foreach (string t in allLines[i].Split(','))
                            {
                                if (t == "INFO4") { tt = t; }
                                else { tt = tt + "," + (float.Parse(t) * mealCnt).ToString("0"); }
                            }
                            outFile1.WriteLine(tt);
                        }
                        else if (allLines[i].Contains("PTN"))
                        {
                            if (!allLines[i - 1].Contains("PTN"))
                                for (var j = 0; j < strsaw.Count; j++)
                                {
                                    // For a PTN2 line, field 3 is scaled. Fields 51 and 52 of the
                                    // line two positions later are scaled too, with field 52
                                    // keeping two decimals. That later entry is changed in place
                                    // before its own turn to be written, so the scaled values are
                                    // what gets written out.
                                    if (strsaw[j].Split(',')[0] == "PTN2")
                                    {
                                        strsaw[j] = strsaw[j]
                                        .Replace(getStr(strsaw[j], 3), getStr(strsaw[j], 2) + "," + (float.Parse(strsaw[j].Split(',')[3]) * mealCnt).ToString("0"));
                                        strsaw[j + 2] = strsaw[j + 2]
                                            .Replace(getStr(strsaw[j + 2], 51), getStr(strsaw[j + 2], 50) + "," + (float.Parse(strsaw[j + 2].Split(',')[51]) * mealCnt).ToString("0"));
                                        strsaw[j + 2] = strsaw[j + 2]
                                            .Replace(getStr(strsaw[j + 2], 52), getStr(strsaw[j + 2], 51) + "," + (float.Parse(strsaw[j + 2].Split(',')[52]) * mealCnt).ToString("0.00"));

                                    }
                                    outFile1.WriteLine(strsaw[j]);
                                }
                        }
                        else
                        {
                            // Every other line has ",parent," and ",parentCU" replaced with the
                            // new plan number.
                            outFile1.WriteLine(allLines[i].Replace("," + mealPlanNo + ",", "," + planNo + ",").Replace("," + mealPlanNo + "CU", "," + planNo + "CU"));
                        }
                    }
                    outFile1.Close();
                }
                //数字签名
                DataSignFactory.SignSawFile(newfilePathsaw);
                // As in WriterSawsplit, the staged and signed file is uploaded and then deleted
                // locally.
                if (isftpnew)
                {
                    try
                    {
                        var webclient = new WebClient();
                        webclient.Credentials = new NetworkCredential(ftpUserName, ftpPassWord);
                        webclient.UploadFile(new Uri(filePathnewsaw), newfilePathsaw);
                        webclient.Dispose();
                        FileHelper.DeleteFile(newfilePathsaw);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("上传文件失败：" + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Returns fields 0 through index joined with commas, which is the line's prefix up to that
        /// field. For "A,B,C,D" and index 2 it returns "A,B,C". Replacing getStr(line,k) with
        /// getStr(line,k−1) + "," + value therefore changes field k.
        /// </summary>
        private string getStr(string line, int index)
        {
            var tt = "";
            for (var i = 0; i <= index; i++)
            {
                if (string.IsNullOrWhiteSpace(tt))
                {
                    tt = line.Split(',')[i];
                }
                else { tt = tt + "," + line.Split(',')[i]; }
            }
            return tt;
        }
        //拆分saw直接拷贝saw文件
        private void Sawmove(string urlsaw, string urlnewsaw, string planNo, string wono, string ftpUserName, string ftpPassWord)
        {
            var filePathsaw = Path.Combine(urlsaw, wono + ".saw");
            var filePathnewsaw = Path.Combine(urlnewsaw, planNo + ".saw");

            bool isftp = false;
            if (urlsaw.Contains(@"//") || urlsaw.Contains("ftp:"))
            {
                filePathsaw = urlsaw + "/" + wono + ".saw";
                filePathnewsaw = urlnewsaw + "/" + planNo + ".saw";
                isftp = true;
            }

            //复制saw文件到指定目录
            if (isftp)
            {
                if (string.IsNullOrWhiteSpace(ftpUserName) || string.IsNullOrWhiteSpace(ftpPassWord))
                {
                    throw new Exception("ftp用户或密码未设置！");
                }
                try
                {
                    WebClient webclient = new WebClient();
                    webclient.Credentials = new NetworkCredential(ftpUserName, ftpPassWord);
                    // The file is downloaded fully into memory and sent with a second client using
                    // the same credentials.
                    var imagedate = webclient.DownloadData(new Uri(filePathsaw));
                    var webclient1 = new WebClient();
                    webclient1.Credentials = new NetworkCredential(ftpUserName, ftpPassWord);
                    // The upload completes before the client is disposed.
                    webclient1.UploadData(new Uri(filePathnewsaw), imagedate);
                    webclient1.Dispose();
                }
                catch (Exception ex)
                {
                    throw new Exception("上传文件失败：" + ex.Message);
                }
            }
            else
            {
                if (FileHelper.IsExistFile(filePathsaw))
                {
                    // The local copy runs only after the source file is confirmed to exist.
                    // Otherwise the not-found exception below is raised.
                    FileHelper.CopyFile(filePathsaw, filePathnewsaw);
                }
                else
                {
                    throw new Exception($@"saw文件未找到{filePathsaw}");
                }
            }
        }
        /// <summary>
        /// With several saws, an Enterprise batch and at least as many materials as saws, each saw
        /// planNo_i is first given the i-th largest material. Each saw is then topped up with the
        /// smallest remaining materials until it reaches sumCutCnt / sawCnt. In every other case,
        /// all materials go to one saw named planNo.
        /// </summary>
        private async Task getSawMat(string planNo, List<object> sawMaterial, Dictionary<string, int> materials, int sawCnt, int batchType, int sumCutCnt)
        {
            string sawName = planNo;
            if (sawCnt > 1 &&
                materials.Count() >= sawCnt && batchType == (int)OrderType.Enterprise)
            {
                Dictionary<string, int> sawcnt = new Dictionary<string, int>();
                var materialDes = materials.OrderByDescending(n => n.Value).ToList();
                // This uses integer division. For example, materials 10, 8, 3, 2 and 1 over 2 saws
                // give a target of 12. Saw _1 gets 10, then 1 and 2 to reach 13. Saw _2 gets 8,
                // then 3 to reach 11, after which no materials are left.
                int pSawCutcnt = sumCutCnt / sawCnt;
                for (var i = 1; i <= sawCnt; i++)
                {
                    sawName = planNo + "_" + i.ToString();
                    dynamic sawMat = new System.Dynamic.ExpandoObject();
                    (sawMat as IDictionary<String, Object>)["MaterialCode"] = materialDes[0].Key;
                    (sawMat as IDictionary<String, Object>)["Sawname"] = sawName;
                    (sawMat as IDictionary<String, Object>)["SawCutcnt"] = materialDes[0].Value;
                    sawMaterial.Add(sawMat);
                    sawcnt.Add(sawName, materialDes[0].Value);
                    // The guard above ensures there are at least sawCnt materials, so index 0
                    // exists for every seed.
                    materialDes.RemoveAt(0);
                }
                foreach (var Key in sawcnt.Keys.ToList())
                {
                    fullsawMateria(sawMaterial, sawcnt, materialDes, pSawCutcnt, Key);
                    // The entries are shared ExpandoObject references, so setting SawCutcnt here
                    // changes the items inside sawMaterial. Every entry of a saw ends up with that
                    // saw's total.
                    foreach (dynamic i in sawMaterial.Where(s => ((dynamic)s).Sawname == Key))
                    {
                        i.SawCutcnt = sawcnt[Key];
                    }
                }
            }
            else
            {
                // This assignment only affects the local copy. Every entry gets the plan-wide
                // total as its SawCutcnt.
                sawCnt = 1;
                foreach (var i in materials)
                {
                    dynamic sawMat = new System.Dynamic.ExpandoObject();
                    (sawMat as IDictionary<String, Object>)["MaterialCode"] = i.Key;
                    (sawMat as IDictionary<String, Object>)["Sawname"] = sawName;
                    (sawMat as IDictionary<String, Object>)["SawCutcnt"] = sumCutCnt;
                    sawMaterial.Add(sawMat);
                }
            }
        }
        /// <summary>
        /// Adds the smallest remaining material to the saw while the saw is below the target. The
        /// recursion ends when the target is reached or no materials remain, so its depth is at
        /// most the number of remaining materials.
        /// </summary>
        private void fullsawMateria(List<object> sawMaterial, Dictionary<string, int> sawcnt, List<KeyValuePair<string, int>> materialDes, int pSawCutcnt, string key)
        {
            if ((sawcnt[key] < pSawCutcnt && materialDes.Count() > 0))
            {
                dynamic sawMat = new System.Dynamic.ExpandoObject();
                (sawMat as IDictionary<String, Object>)["MaterialCode"] = materialDes[materialDes.Count - 1].Key;
                (sawMat as IDictionary<String, Object>)["Sawname"] = key;
                (sawMat as IDictionary<String, Object>)["SawCutcnt"] = materialDes[materialDes.Count - 1].Value;
                sawMaterial.Add(sawMat);
                sawcnt[key] = sawcnt[key] + materialDes[materialDes.Count - 1].Value;
                materialDes.RemoveAt(materialDes.Count - 1);
                fullsawMateria(sawMaterial, sawcnt, materialDes, pSawCutcnt, key);
            }
        }

        //文本值中的单引号转义后再拼入SQL或筛选表达式
        private static string SqlValue(string value)
        {
            // Doubles each single quote, so "A'B" becomes "A''B". Null comes back as null, and
            // string interpolation writes null as empty text.
            return value?.Replace("'", "''");
        }
    }
}
