using Fentavan.APSModel;
using Fentavan.APSModel.APSUtility;
using Fentavan.APSModel.APSUtility.DateModule;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fentavan.APSFactoryCenter.APSUtility.Solve
{
    /// <summary>
    /// State is kept per instance: AlloperationResources is reassigned whenever an operation is
    /// committed, so a second Solve or PrepSolve on the same instance starts from the resources
    /// left by the first call, not from the list given to the constructor.
    /// </summary>
    public class SolveOperation
    {
        OperationDemand demandItem;
        public List<Operation> Alloperations { get; set; }
        /// <summary>
        /// Working resource list read by every scheduling pass; after each committed operation it
        /// points to that pass's copy, in which the resources of the operation are clones and all
        /// other entries are the same objects as before.
        /// </summary>
        List<OperationResource> AlloperationResources;
        APSModel.APSConfig apsconfig;
        Date currentTime;
        /// <summary>
        /// Source of per-operation resource data for GetProductResources; both of its dictionaries
        /// are indexed by OperationId, so an operation missing from either one makes that lookup
        /// throw KeyNotFoundException.
        /// </summary>
        DemandOperationResource dmdOpRe;
        double QtyAmount = 10;
        /// <summary>
        /// Only stores the given references; the resource list is not copied, so the caller's list
        /// is the one read until the first commit replaces the field.
        /// </summary>
        public SolveOperation(OperationDemand _demandItem, List<OperationResource> _operationResources,

         APSModel.APSConfig _apsconfig, Date _currentTime, DemandOperationResource _dmdOpRe)
        {
            demandItem = _demandItem;
            AlloperationResources = _operationResources;
            apsconfig = _apsconfig;
            currentTime = _currentTime;
            dmdOpRe = _dmdOpRe;
        }

        /// <summary>
        /// Builds, for one demand, a map from OperationId to that operation's load-to-resource
        /// pairs, walking the sequences in ascending OperationIndex and matching each sequence to
        /// operations by name. Only the first operation with a matching name is used. Each load is
        /// paired with the first resource in opResources whose id equals the load's machine id; if
        /// none matches, First throws InvalidOperationException. Sequences with no operation of
        /// that name are left out of the map.
        /// </summary>
        internal static KeyValuePair<OperationDemand, Dictionary<string, Dictionary<OperationResourceLoad, OperationResource>>>
            GetDemandOperationResourceDic(
            OperationDemand demandItem,
            List<OperationResource> opResources)
        {
            //整合单订单工序所有工序顺序
            List<Operation> allOperations = demandItem.AllOperations;
            List<OperationSequence> operationSeqs = demandItem.OperationSequences;
            Dictionary<string, Dictionary<OperationResourceLoad, OperationResource>> operationResources = new Dictionary<string, Dictionary<OperationResourceLoad, OperationResource>>();
            //循环工序
            foreach (var operSeqItem
                in operationSeqs.OrderBy(u => u.OperationIndex))
            {
                // The name match is the only link between a sequence entry and an operation; an
                // operation that no sequence names never appears in the map.
                IEnumerable<Operation> queryOpers =
                        allOperations.Where(s => s.OperationName == operSeqItem.OperationName);
                if (queryOpers.Any())
                {
                    Dictionary<OperationResourceLoad, OperationResource> operationItemResources =
                        new Dictionary<OperationResourceLoad, OperationResource>();
                    // Dictionary.Add throws ArgumentException if the same load object appears
                    // twice in this list, so each load must be distinct.
                    List<OperationResourceLoad> operationItemLoads = queryOpers.First().operationResourceLoads;
                    foreach (OperationResourceLoad LoadItem in operationItemLoads)
                    {
                        OperationResource opResourceItem =
                            opResources
                            .Where(s => s.OperationResourceId == LoadItem.Machine.OperationResourceId)
                            .First();
                        operationItemResources.Add(LoadItem, opResourceItem);
                    }
                    // Two sequence entries that resolve to the same operation (same name, hence
                    // the same first match) make this Add throw ArgumentException on the repeated
                    // OperationId.
                    operationResources.Add(queryOpers.First().OperationId, operationItemResources);
                }
            }
            return new KeyValuePair<OperationDemand, Dictionary<string, Dictionary<OperationResourceLoad, OperationResource>>>(demandItem, operationResources);
        }

        /// <summary>
        /// Schedules the whole demand backwards from its due date, with the current time as the
        /// lower time value passed to each plan step, and returns the accumulated records together
        /// with the resource list as it stands after the last committed operation. Any exception
        /// from the scheduling steps reaches the caller.
        /// </summary>
        internal APSResult Solve()
        {
            try
            {
                APSResult aPSResult = new APSResult();
                aPSResult.solverData = new SolverData();

                Operation FinalOperation = demandItem.CompleteOperation;
                // The due date is the end anchor for the last operation in the sequence; every
                // earlier operation is anchored to times derived from the operations scheduled
                // after it.
                DateTime opearationEndTime = demandItem.Due.DateTimeValue;
                DateTime currentTimeValue = currentTime.DateTimeValue;

                List<Operation> allOpertions = demandItem.AllOperations;
                List<OperationSequence> operationSeqs = demandItem.OperationSequences;

                // Fills aPSResult in place (records, ResultDataNumber, solverData) and may
                // reassign AlloperationResources, which is why the resource list is read only
                // after this call.
                CalculateAllOperations(aPSResult, allOpertions, operationSeqs, currentTimeValue, opearationEndTime);

                //计算剩余设备资源情况               
                aPSResult.resources = AlloperationResources;
                return aPSResult;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Backward scheduler for one demand. Sequence entries are handled from the highest
        /// OperationIndex down; for each entry, every operation with the same name is split into
        /// batches, each batch placed on one resource so that it ends at an anchor time and starts
        /// its duration earlier. When an entry's operations are done, its plan records set the
        /// anchors used by the next (lower-indexed) entry, the resource copy becomes
        /// AlloperationResources and the records are appended to aPSResult.
        /// solverData.solveResourceStatus is replaced for each operation, so after the call it
        /// describes only the last one handled.
        /// </summary>
        private void CalculateAllOperations(APSResult aPSResult, List<Operation> allOpertions,
            List<OperationSequence> operationSeqs, DateTime currentTimeValue, DateTime opearationEndTime)
        {
            bool bNextOperationDateChanged = false;

            // Both FinalOperationStart and NextOperationEnd begin at the end time, so the first
            // entry handled ends at that time whichever anchor it picks; e.g. with due time T and
            // no offset, its batches all get T as the requested end.
            Date FinalOperationStart = new Date(opearationEndTime);
            Date FinalOperationEnd = new Date(currentTimeValue);
            Date NextOperationStart = new Date(currentTimeValue);
            Date NextOperationEnd = new Date(opearationEndTime);

            //物料准备工序
            IEnumerable<OperationSequence> matPreOperationSeqs = operationSeqs.Where(k => k.OperationName == "A" ||
                     k.OperationName == "B" || k.OperationName == "C");

            // Carries whether the operation handled just before (the later one in the sequence)
            // was a preparation operation; when it was, the current operation anchors to
            // FinalOperationStart instead of NextOperationEnd.
            var IsPrepareOperation = false;
            var OperationIndesx = 0;
            // Descending order makes this a backward pass: with indexes 1, 2, 3 the order is 3, 2,
            // 1, and each entry uses the anchors set by the entry handled before it.
            foreach (var operSeqItem
                 in operationSeqs.OrderByDescending(u => u.OperationIndex))
            {
                OperationIndesx++;

                // Matching is by exact name; an entry with no matching operation is skipped and
                // leaves all anchors unchanged for the next entry.
                IEnumerable<Operation> queryOpers =
                         allOpertions.Where(s => s.OperationName == operSeqItem.OperationName);
                if (queryOpers.Any())
                {
                    int tryTimes = 0;
                    bool bSuccess = false;
                    double remainAmount = QtyAmount;
                    Duration durAfter = new Duration(0);

                    List<OperationResource> tmpOpAllResources = new List<OperationResource>();
                    Date newFinalOperationStart = new Date(opearationEndTime) + durAfter;
                    Date newFinalOperationEnd = new Date(currentTimeValue);
                    Date newNextOperationStart = new Date(opearationEndTime) + durAfter;
                    Date newNextOperationEnd = new Date(currentTimeValue);
                    do
                    {
                        tryTimes++;
                        bSuccess = false;
                        // Each attempt starts from the current AlloperationResources; inside the
                        // operation loop the copy is rebuilt from the previous copy, so when
                        // several operations share a name, the later ones build on the clones made
                        // for the earlier ones.
                        tmpOpAllResources = AlloperationResources;
                        newNextOperationStart = new Date(opearationEndTime) + durAfter;
                        newNextOperationEnd = new Date(currentTimeValue);
                        newFinalOperationStart = new Date(opearationEndTime) + durAfter;
                        newFinalOperationEnd = new Date(currentTimeValue);

                        List<OperationPlanRecord> operationPlanRecords = new List<OperationPlanRecord>();
                        List<ResourceRecord> resourceRecords = new List<ResourceRecord>();
                        foreach (Operation operItem in queryOpers)
                        {
                            //复制一份设备资源引用：当前工序关联的设备资源克隆，其它设备资源沿用引用
                            try
                            {
                                // Resources used by this operation are cloned so the plan records
                                // modify the clones; all other resources are carried over as the
                                // same objects. The ids come from GetProductResources, which also
                                // sets CurrentUsedNum on the cached resources.
                                List<OperationResource> baseOpResources = tmpOpAllResources;
                                tmpOpAllResources = new List<OperationResource>();
                                HashSet<string> opResouceIds = new HashSet<string>();
                                //获取工单工序所有设备资源项
                                Dictionary<OperationResourceLoad, OperationResource> operResources = GetProductResources(operItem);
                                //设备项Id
                                foreach (var operRs in operResources)
                                {
                                    opResouceIds.Add(operRs.Value.OperationResourceId);
                                }
                                foreach (var operRs in baseOpResources)
                                {
                                    //资源项Id
                                    if (opResouceIds.Contains(operRs.OperationResourceId))
                                    {
                                        tmpOpAllResources.Add(operRs.Clone());
                                    }
                                    else
                                    {
                                        tmpOpAllResources.Add(operRs);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // An OutOfMemoryException during cloning is wrapped in an
                                // exception with a message; any other exception is rethrown with a
                                // bare throw, which keeps its stack trace.
                                if (ex is OutOfMemoryException)
                                {
                                    throw new Exception("内存溢出：设备资源克隆失败，请减少数据量或优化代码", ex);
                                }
                                else
                                {
                                    throw;
                                }
                            }

                            // The operation's total quantity is the sum of ProductQuantity over
                            // all its products; e.g. products of 12 and 13 give 25 to schedule.
                            List<OperationProduct> productRecords = operItem.Products;
                            List<OperationResourceLoad> operationResourceProduceInfos = operItem.operationResourceLoads;
                            // 存放当前工序的资源，不需要还原
                            Dictionary<OperationResourceLoad, OperationResource> currentResourceDicItem = new Dictionary<OperationResourceLoad, OperationResource>();
                            // 工序内物料总数： 
                            double MaterialTotalQtyAmount = productRecords.Sum(s => s.ProductQuantity);
                            double operationMaterialAmount = MaterialTotalQtyAmount;
                            // 已安排数量： 
                            double scheduledOperationAmount = 0;
                            // 复制当前工单工序的资源
                            currentResourceDicItem = GetProductResources(operItem);
                            //没有设备资源，抛出异常
                            if (!currentResourceDicItem.Any())
                            {
                                // An operation with no resource entries cannot be scheduled, so
                                // the whole pass stops here with the operation id and name in the
                                // message.
                                throw new Exception("operation Id" + operItem.OperationId +
                                    "opeartion name:" + operItem.OperationName + "not found Rescources");
                            }
                            //单托数量               
                            remainAmount = operItem.TrayQty;
                            Date ResultOneStartDate = new Date(currentTimeValue);
                            Date ResultOneEndtDate = new Date(opearationEndTime) + durAfter;
                            // Batch size starts at the operation's TrayQty and only shrinks from
                            // here (see the clamp below), so every batch except possibly the last
                            // has exactly TrayQty units.
                            double tryDailyAmount = operItem.TrayQty;
                            //设备时间*设备台数*物料量
                            long tryOperationDuration
                                = (long)(currentResourceDicItem
                                .Max(s => s.Key.OperationDuration) *
                                currentResourceDicItem.Count() * MaterialTotalQtyAmount);
                            //物料准备工序
                            bool bIsPrepare = false;
                            // Operations named A, B or C (compared after ToUpper) are treated as
                            // preparation: later in the loop their whole quantity goes into one
                            // batch and the batch length is the resource duration scaled by 3600,
                            // independent of quantity.
                            if (operItem.OperationName.ToUpper() == "A" || operItem.OperationName.ToUpper() == "B" || operItem.OperationName.ToUpper() == "C")
                            {
                                tryOperationDuration = currentResourceDicItem.Max(s => s.Key.OperationDuration) * 3600;
                                bIsPrepare = true;
                            }
                            // Only these local values are reset for each operation; the anchors
                            // and IsPrepareOperation persist across the whole sequence.
                            long operationDuration = 0;
                            bool bIsFirst = true;
                            Date TriedOneStartDate = ResultOneStartDate;
                            Date TriedOneEndDate = ResultOneEndtDate;
                            //初始化当前工序关联的设备状态数据
                            aPSResult.solverData.solveResourceStatus
                                = CreateSolveResourceStatus(currentResourceDicItem, ResultOneStartDate, ResultOneEndtDate);
                            //如果按设备资源情况不满足生产，这里保存一份可使用时间状态数据                           
                            List<SolveResourceStatus> bakSolveResourceStatus =
                                aPSResult.solverData.solveResourceStatus.Select(c => c.Clone(c)).ToList();

                            //循环物料安排生产
                            do
                            {
                                //单物料循环，防止每次都复位单设备资源以前时间段内的状态                                               
                                ResultOneStartDate = TriedOneStartDate;
                                // Starts at 1 and is incremented once per placed batch, so each
                                // pass over the resources adds placements plus one to
                                // ResultDataNumber; e.g. two batches placed in a pass add 3.
                                double resourceIndex = 1;
                                //每个物料设备资源排产存在多个设备资源项
                                foreach (var resourceItem in currentResourceDicItem)
                                {
                                    //如果还有物料需要安排
                                    if (MaterialTotalQtyAmount > 0)
                                    {
                                        // Clamps the batch to what is left, and for preparation
                                        // always takes everything. Example: 25 units, TrayQty 10,
                                        // two resources: first pass places 10 and 10 (5 left),
                                        // second pass clamps to 5 and places it on the first
                                        // resource; the second resource is then skipped because
                                        // nothing remains.
                                        if ((tryDailyAmount > MaterialTotalQtyAmount &&
                                            MaterialTotalQtyAmount > 0) || bIsPrepare)
                                            tryDailyAmount = MaterialTotalQtyAmount;
                                        // Statuses are looked up in the backup copy by resource
                                        // id; First throws if the resource has no status, which
                                        // cannot happen here because both lists come from the same
                                        // dictionary.
                                        try
                                        {
                                            //获取设备状态
                                            SolveResourceStatus solveResStatus
                                                = bakSolveResourceStatus
                                                .Where(K => K.operationResource.OperationResourceId
                                                == resourceItem.Value.OperationResourceId).First();
                                            ResultOneStartDate = TriedOneStartDate;
                                            #region 计算物料开始时间
                                            // The requested end comes from the anchors, not from
                                            // earlier batches: operations marked
                                            // IsAllFinishToNext, preparation operations, and
                                            // operations preceding a preparation operation end at
                                            // FinalOperationStart (earliest start of the
                                            // previously handled entry); the others end at
                                            // NextOperationEnd. Every pass over the resources
                                            // therefore requests the same end time.
                                            if (operItem.IsAllFinishToNext || bIsPrepare || IsPrepareOperation)
                                                ResultOneEndtDate = FinalOperationStart + durAfter;
                                            else
                                                ResultOneEndtDate = NextOperationEnd + durAfter;
                                            #endregion
                                            // 当前排产工序时间
                                            long timeTotalLength = resourceItem.Key.OperationDuration;
                                            // A zero duration is reported by machine name before
                                            // scaling; the second check after scaling also catches
                                            // negative durations and reports the machine id.
                                            if (timeTotalLength == 0)
                                            {
                                                throw new Exception("Eerr!Machine Name:"
                                                    + resourceItem.Key.Machine.Name + ";Machine Duration=0");
                                            }
                                            // For preparation operations the per-unit duration is
                                            // multiplied by 3600; this scaled value is also what
                                            // TransFromDailyDateRanges divides by.
                                            if (operItem.OperationName.ToUpper() == "A" || operItem.OperationName.ToUpper() == "B" || operItem.OperationName.ToUpper() == "C")
                                                timeTotalLength = resourceItem.Key.OperationDuration * 3600;
                                            if (timeTotalLength <= 0) throw new Exception("Machine Name:" + resourceItem.Key.Machine.Name + "Machine Id:" + resourceItem.Key.Machine.OperationResourceId + "产能为小于等于0的值");
                                            // Batch length in seconds is per-unit duration times
                                            // batch size; e.g. 30 s per unit for 10 units gives
                                            // 300 s. Preparation replaces it with duration × 3600
                                            // regardless of quantity, and anything below 1 s after
                                            // the cast (e.g. 0.4 s × 1 unit → 0) is raised to 1 so
                                            // the window is never empty.
                                            long tmpDIVrun = (long)(timeTotalLength * tryDailyAmount);
                                            #region 计算拉动时间
                                            if (operItem.OperationName.ToUpper() == "A" || operItem.OperationName.ToUpper() == "B" || operItem.OperationName.ToUpper() == "C")
                                                tmpDIVrun = resourceItem.Key.OperationDuration * 3600;

                                            if (tmpDIVrun < 1)
                                                tmpDIVrun = 1;
                                            #endregion

                                            List<OperationDailyDateRange> operationDailyDateRanges;
                                            List<OperationResourceLoad> operationResourceLoads;

                                            OperationPlanRecord operationPlanRecord;
                                            ResourceRecord resourceRecord;
                                            #region 计算资源可用时间

                                            // The candidate start is the requested end minus the
                                            // batch length, e.g. an end of 18:00 and 300 s gives
                                            // 17:55; this is the window handed to the plan record.
                                            try
                                            {
                                                //尝试安排物料生产时间
                                                ResultOneStartDate = ResultOneEndtDate.AddSeconds(-1 * tmpDIVrun);
                                            }
                                            catch (Exception err)
                                            {
                                                throw err;
                                            }

                                            #endregion

                                            // Each plan record carries a single load, so one
                                            // record corresponds to one batch on one resource.
                                            operationDailyDateRanges = new List<OperationDailyDateRange>();
                                            operationResourceLoads = new List<OperationResourceLoad>();
                                            operationResourceLoads.Add(resourceItem.Key);
                                            //尝试安排物料生产时间大小的时间段
                                            operationPlanRecord
                                                = new OperationPlanRecord(operItem, ResultOneStartDate,
                                                ResultOneEndtDate, tryDailyAmount, bIsFirst, bIsPrepare,
                                                operationResourceLoads,
                                                tmpOpAllResources);
                                            #region 计算可用时间

                                            try
                                            {
                                                // The plan record is solved against the working
                                                // resource copy; afterwards its
                                                // calendarDailyDateResult is split into per-day
                                                // quantities and its OperationStart and OperationEnd
                                                // are what gets recorded below.
                                                operationPlanRecord.Solve();
                                                CalendarDailyDateResult calendarDailyDateResult
                                                    = operationPlanRecord.calendarDailyDateResult;
                                                //计算一组日期安排的物料生产数据：每天多少数量
                                                operationDailyDateRanges = TransFromDailyDateRanges(calendarDailyDateResult, timeTotalLength);
                                                operationPlanRecord.operationDailyDateRanges = operationDailyDateRanges;
                                            }
                                            catch (Exception err)
                                            {
                                                throw err;
                                            }

                                            #endregion

                                            // Records collect across all operations of this
                                            // sequence entry and are appended to aPSResult only at
                                            // the commit step after the loop.
                                            operationPlanRecords.Add(operationPlanRecord);
                                            //一个物料一个资源项的生产记录
                                            resourceRecord
                                                = new ResourceRecord(operItem.Products[0].OrderName,
                                                resourceItem.Value.OperationResourceId,
                                                resourceItem.Value.Name, operItem.OperationName,
                                                operItem.OperationId,
                                                operationPlanRecord.OperationStart,
                                                 operationPlanRecord.OperationEnd,
                                                tryDailyAmount, operationDailyDateRanges);
                                            // The resource record takes its order name from the
                                            // first product, so an operation needs at least one
                                            // product at this point.
                                            resourceRecords.Add(resourceRecord);

                                            // These updates land in the backup status list; in
                                            // this method the next batch's window is computed from
                                            // the anchors, not from these statuses.
                                            solveResStatus.SetOperationStart(operationPlanRecord.OperationStart);
                                            solveResStatus.SetOperationEnd(operationPlanRecord.OperationEnd);

                                            // The loop ends when the remaining quantity reaches
                                            // zero or below; because the last batch is clamped to
                                            // the remainder, it normally lands exactly on zero.
                                            MaterialTotalQtyAmount -= tryDailyAmount;

                                            scheduledOperationAmount += tryDailyAmount;

                                            operationDuration += tmpDIVrun;

                                            // Tracks the earliest record start and latest record
                                            // end over all batches of the entry; the start is
                                            // seeded with the end time, so any record starting
                                            // earlier than that replaces it.
                                            if (newFinalOperationStart > operationPlanRecord.OperationStart)
                                                newFinalOperationStart = operationPlanRecord.OperationStart;
                                            if (newFinalOperationEnd < operationPlanRecord.OperationEnd)
                                                newFinalOperationEnd = operationPlanRecord.OperationEnd;
                                        }
                                        catch (Exception err)
                                        {
                                            throw err;
                                        }
                                        resourceIndex++;
                                    }
                                }
                                // Counts placements plus one per pass, accumulated across the
                                // whole demand.
                                aPSResult.ResultDataNumber += resourceIndex;

                            } while (MaterialTotalQtyAmount > 0);
                            // Set after each operation, so when several operations share a name,
                            // the last one decides how the next entry anchors.
                            IsPrepareOperation = bIsPrepare;
                        }
                        // Picks the start of the latest-ending record as the value handed on
                        // below; this expects at least one plan record, and with none the [0]
                        // index throws.
                        try
                        {
                            // 取结束时间最晚的工序记录的开始时间
                            newNextOperationStart =
                                operationPlanRecords.ToList().OrderByDescending(k => k.OperationEnd).ToList()[0].OperationStart;
                            //最早结束的工序记录安排数量小于单托数量时，取第二条记录的结束时间
                            if (operationPlanRecords.OrderBy(k => k.OperationEnd).
                                FirstOrDefault().OperationProductionAmount <
                                queryOpers.FirstOrDefault().TrayQty)
                            {
                                //防止不够一个单托的情况
                                if (operationPlanRecords.Count() < 2)
                                {
                                    // If the earliest-ending record holds less than one tray, the
                                    // second-earliest end is used instead, when a second record
                                    // exists. Example: records ending 10:00 (4 units), 11:00 and
                                    // 12:00 with TrayQty 10 give 11:00; a single record gives its
                                    // own end.
                                    newNextOperationEnd = operationPlanRecords.OrderBy(k => k.OperationEnd).
                                    FirstOrDefault().OperationEnd;
                                }
                                else
                                {

                                    newNextOperationEnd = operationPlanRecords.OrderBy(k => k.OperationEnd).
                                    ToList()[1].OperationEnd;
                                }
                            }
                            else
                            {
                                // When the earliest-ending record holds at least one tray, its end
                                // is used directly.
                                newNextOperationEnd = operationPlanRecords.OrderBy(k => k.OperationEnd).
                                    FirstOrDefault().OperationEnd;
                            }

                            // Commits the operation: the working copy with its cloned resources
                            // becomes the shared list and this entry's records are appended to the
                            // result.
                            if (!bSuccess)
                            {
                                AlloperationResources = tmpOpAllResources;
                                aPSResult.resourceRecords.AddRange(resourceRecords);
                                aPSResult.operationPlanRecords.AddRange(operationPlanRecords);
                            }
                        }
                        catch (Exception err)
                        {
                            throw err;
                        }
                    } while (bSuccess);
                    // Hands the anchors to the next (lower-indexed) entry: FinalOperationStart
                    // gets the earliest record start, and NextOperationEnd gets the start of the
                    // latest-ending record, which is the end requested by ordinary operations in
                    // the next entry.
                    FinalOperationStart = newFinalOperationStart;
                    FinalOperationEnd = newFinalOperationEnd;
                    NextOperationStart = newNextOperationEnd;
                    NextOperationEnd = newNextOperationStart;
                    bNextOperationDateChanged = true;
                }
            }
        }



        /// <summary>
        /// Same backward pass as Solve, except the end anchor is the given time instead of the
        /// demand's due date, so a caller can schedule the sequence to finish before a chosen
        /// point.
        /// </summary>
        internal APSResult PrepSolve(DateTime OpearationEndTime)
        {
            try
            {
                APSResult aPSResult = new APSResult();
                aPSResult.solverData = new SolverData();

                Operation FinalOperation = demandItem.CompleteOperation;
                DateTime currentTimeValue = currentTime.DateTimeValue;

                List<Operation> allOpertions = demandItem.AllOperations;
                List<OperationSequence> operationSeqs = demandItem.OperationSequences;

                // As in Solve, this may reassign AlloperationResources, and the returned result
                // exposes that list.
                CalculateAllOperations(aPSResult, allOpertions, operationSeqs, currentTimeValue, OpearationEndTime);

                //计算剩余设备资源情况               
                aPSResult.resources = AlloperationResources;
                return aPSResult;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 递归所有工序
        /// </summary>
        /// <param name="aPSResult">解结果</param>
        /// <param name="CurrentOperation"></param>
        /// <param name="PNextOperation"></param>
        /// <param name="opearationStartTime">前一工序开始时间，默认为MIN</param>
        /// <param name="opearationEndTime">完成工序时间</param>
        private void RecursionAllOperation(APSResult aPSResult,
            Operation CurrentOperation, Operation PNextOperation, DateTime opearationStartTime, DateTime opearationEndTime)
        {
            // Schedules CurrentOperation through CreatePlanOfOpearton and then recurses into each
            // predecessor returned by GetLastOperation, passing CurrentOperation as the successor.
            // The lower time value is passed down unchanged, while each predecessor must end by
            // CurrentOperation's one-end-tray date as set by that call. Depth-first: a
            // predecessor's whole chain is scheduled before the next predecessor.
            try
            {
                try
                {
                    CreatePlanOfOpearton(aPSResult, CurrentOperation, PNextOperation, opearationStartTime, opearationEndTime);//排产本工序
                }
                catch (Exception err)
                {
                    throw err;
                }

                // This date is the newNextOperationEndTime stored by CreatePlanOfOpearton (the
                // earliest batch start at the moment the first batch was placed), so predecessors
                // are pulled back to finish before the current operation's first batch.
                DateTime currentOperationStart = CurrentOperation.GetOneEndTrayDate().DateTimeValue;
                // The lower time value stays the same through every level of recursion.
                DateTime endOperation = opearationStartTime;

                if (CurrentOperation.GetLastOperation() != null)
                {
                    if (CurrentOperation.GetLastOperation().Any())
                    {
                        foreach (var item in CurrentOperation.GetLastOperation())
                        {
                            // Predecessors flagged IsMatPreparation are skipped together with
                            // their own predecessors.
                            if (item.IsMatPreparation == false)  //物料准备工序，不占用设备资源，不需要检查设备资源是否可用  
                                RecursionAllOperation(aPSResult, item, CurrentOperation, endOperation, currentOperationStart);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 安排固定工序
        /// </summary>
        /// <param name="CurrentOperation"></param>
        /// <param name="PNextOperation"></param>
        /// <param name="currentTimeValue">一批日历的开始时间</param>
        /// <param name="OpearationEndTime">工序的结束时间</param>
        SolverData CreatePlanOfFixOperation(APSResult aPSResult, Operation CurrentOperation, Operation PNextOperation, DateTime currentTimeValue, DateTime OpearationEndTime)
        {
            // Schedules one operation backwards from OpearationEndTime plus an offset, stacking
            // batches per resource, then checks the successor; on overlap it moves the offset
            // earlier by exactly the overlap and tries again with fresh clones of every resource,
            // so nothing reaches AlloperationResources or the result until an attempt is accepted.
            try
            {
                //安排前，各工序尚未尝试多次排产，暂时都赋值为当前理论排产时间，以后再动态获取
                bool bNextOperationDateChanged = false;                               // 标记标签：0，成正确安排；-1，后继节点所占可用时间段开始时间早于本节点所占时间段结束时间则本节点应前移
                Duration durAfter = new Duration(0);                                  // 时间偏移 当前工序+durAfter
                double remainAmount = QtyAmount;                                      //剩余物料数量                
                // Clears the operation's dates before the first attempt, so a successor or
                // predecessor reading them during the attempt sees default values.
                CurrentOperation.SetStartAndEndDate(default(Date), default(Date));    // 设置尝试排产的物料开始时间、结束时间  
                List<OperationResource> tmpOpAllResources = new List<OperationResource>(); //备份克隆设备资源，一旦一个订单没有安排好，重置所有设备资源
                do
                {
                    bNextOperationDateChanged = false;
                    // Every resource is cloned on each attempt, unlike CreatePlanOfOpearton, which
                    // clones only the operation's own resources.
                    tmpOpAllResources = AlloperationResources.Select(s => s.Clone()).ToList();                               // 从AlloperationResources克隆一份新的设备资源，用于排产尝试                    
                    // The offset moves both end anchors together; each retry makes durAfter more
                    // negative, shifting all windows earlier by the same amount.
                    Date newNextOperationEndTime = new Date(OpearationEndTime) + durAfter;
                    Date newNextOperationStartTime = new Date(currentTimeValue);
                    Date newCurrentOperationEndTime = new Date(OpearationEndTime) + durAfter;
                    Date newCurrentOperationStartTime = new Date(currentTimeValue);
                    Dictionary<OperationResourceLoad, OperationResource> currentResourceItemDic = new Dictionary<OperationResourceLoad, OperationResource>();
                    List<OperationPlanRecord> operationPlanRecords = new List<OperationPlanRecord>();
                    List<ResourceRecord> resourceRecords = new List<ResourceRecord>();

                    try
                    {
                        #region 循环工单工序、循环已建立的模型             
                        bool bNextSuccess = false;
                        bool bOneSuccess = false;
                        double material_qty = CurrentOperation.Product.ProductQuantity;
                        double MaterialTotalQtyAmount = material_qty;
                        double SortedAmount = 0;
                        currentResourceItemDic = GetProductResources(CurrentOperation);
                        //没有设备资源，抛出异常
                        if (!currentResourceItemDic.Any())
                        {
                            throw new Exception("operation Id" + CurrentOperation.OperationId + "opeartion name:" + CurrentOperation.OperationName + "not found Rescources");
                        }
                        //单托数量               
                        remainAmount = CurrentOperation.TrayQty;
                        Date ResultOneStartDate = new Date(currentTimeValue);                                       //排产临时变量：单物料尝试安排的开始时间
                        Date ResultOneEndtDate = new Date(OpearationEndTime) + durAfter;                            //单物料尝试安排的结束时间
                        double tryDailyAmount = CurrentOperation.TrayQty;
                        long tryOperationDuration
                            = (long)(currentResourceItemDic.Max(s => s.Key.OperationDuration) *         //设备时间*设备台数*物料量                
                            currentResourceItemDic.Count() * material_qty);
                        long operationDuration = 0;
                        bool bIsFirst = true;                                                          //尝试排产标签           
                        Date TriedOneStartDate = ResultOneStartDate;
                        Date TriedOneEndDate = ResultOneEndtDate;
                        // Statuses start with both start and end at the end anchor; each batch
                        // then ends at its resource's current OperationStart, which is moved to
                        // the batch start afterwards, so batches on one resource are stacked
                        // backwards without gaps. Example: anchor 18:00 and 300 s batches on one
                        // resource give 17:55–18:00, then 17:50–17:55.
                        aPSResult.solverData.solveResourceStatus = CreateSolveResourceStatus(currentResourceItemDic, TriedOneEndDate, TriedOneEndDate);   //初始化当前工序关联的设备状态数据
                        List<SolveResourceStatus> bakSolveResourceStatus =
                            aPSResult.solverData.solveResourceStatus.Select(c => c.Clone(c)).ToList();
                        try
                        {
                            do
                            {
                                //单物料循环，防止每次都复位单设备资源以前时间段内的状态
                                ResultOneStartDate = TriedOneStartDate;
                                double resourceIndex = 1;
                                foreach (var resourceItem in currentResourceItemDic)                //每个物料设备资源排产存在多个设备资源项
                                {
                                    if (MaterialTotalQtyAmount > 0)                                 //如果还有物料需要安排                                  
                                    {
                                        if (tryDailyAmount > MaterialTotalQtyAmount && MaterialTotalQtyAmount > 0)
                                            tryDailyAmount = MaterialTotalQtyAmount;
                                        try
                                        {
                                            //当前已经安排好的工序计划                                
                                            SolveResourceStatus solveResStatus = bakSolveResourceStatus.Where(K => K.operationResource.OperationResourceId == resourceItem.Value.OperationResourceId).First();
                                            ResultOneStartDate = TriedOneStartDate;
                                            var ResultOneDurEndDate = solveResStatus.OperationStart;
                                            // No preparation scaling and no minimum of 1 s here; a
                                            // zero or negative per-unit duration stops the attempt
                                            // with an exception.
                                            long tmpDIV1 = resourceItem.Key.OperationDuration; // 当前排产工序时间
                                            if (tmpDIV1 <= 0) throw new Exception("Machine Name:" + resourceItem.Key.Machine.Name + "Machine Id:" + resourceItem.Key.Machine.OperationResourceId + "产能为小于等于0的值");
                                            long tmpDIVrun = (long)(tmpDIV1 * tryDailyAmount);
                                            try
                                            {
                                                ResultOneStartDate = ResultOneDurEndDate.AddSeconds(-1 * tmpDIVrun);       //尝试安排物料生产时间
                                            }
                                            catch (Exception err)
                                            {
                                                throw err;
                                            }

                                            List<OperationDailyDateRange>
                                                operationDailyDateRanges = new List<OperationDailyDateRange>();
                                            List<OperationResourceLoad>
                                                operationResourceLoads = new List<OperationResourceLoad>();
                                            operationResourceLoads.Add(resourceItem.Key);
                                            // This overload takes no preparation flag; as in the
                                            // other methods, each record holds one batch on one
                                            // resource.
                                            OperationPlanRecord operationPlanRecord
                                               = new OperationPlanRecord(CurrentOperation, ResultOneStartDate,
                                               ResultOneDurEndDate, tryDailyAmount, bIsFirst,
                                               operationResourceLoads,
                                               tmpOpAllResources);
                                            try
                                            {
                                                operationPlanRecord.Solve();
                                                CalendarDailyDateResult calendarDailyDateResult
                                                    = operationPlanRecord.calendarDailyDateResult;
                                                operationDailyDateRanges
                                                    = TransFromDailyDateRanges(calendarDailyDateResult, tmpDIV1);
                                                operationPlanRecord.operationDailyDateRanges
                                                            = operationDailyDateRanges;
                                            }
                                            catch (Exception err)
                                            {
                                                throw err;
                                            }
                                            operationPlanRecords.Add(operationPlanRecord);
                                            ResourceRecord resourceRecord
                                                = new ResourceRecord(CurrentOperation.Product.OrderName,
                                               resourceItem.Value.OperationResourceId,
                                               resourceItem.Value.Name, CurrentOperation.OperationName,
                                               CurrentOperation.OperationId,
                                               operationPlanRecord.OperationStart,
                                               operationPlanRecord.OperationEnd,
                                               tryDailyAmount, operationDailyDateRanges);
                                            resourceRecords.Add(resourceRecord);

                                            solveResStatus.SetOperationStart(operationPlanRecord.OperationStart);
                                            solveResStatus.SetOperationEnd(operationPlanRecord.OperationEnd);
                                            MaterialTotalQtyAmount -= tryDailyAmount;
                                            SortedAmount += tryDailyAmount;
                                            // Accumulates batch length times quantity.
                                            operationDuration += (long)(tmpDIVrun * tryDailyAmount);

                                            // newCurrentOperationEndTime ends up as the earliest
                                            // batch start and newCurrentOperationStartTime as the
                                            // latest batch end; they are seeded with the end
                                            // anchor and the lower time value so the first record
                                            // replaces both.
                                            if (newCurrentOperationEndTime > operationPlanRecord.OperationStart) newCurrentOperationEndTime = operationPlanRecord.OperationStart;
                                            if (newCurrentOperationStartTime < operationPlanRecord.OperationEnd) newCurrentOperationStartTime = operationPlanRecord.OperationEnd;

                                            // Once a full tray has been placed, the earliest start
                                            // so far is stored once as the one-end-tray date.
                                            // Example: TrayQty 10 and batches of 10 store it after
                                            // the first batch.
                                            if (SortedAmount >= (double)CurrentOperation.TrayQty)
                                                if (!bNextSuccess)
                                                {
                                                    newNextOperationEndTime = newCurrentOperationEndTime;
                                                    bNextSuccess = true;
                                                }
                                            // When at most one tray remains to be placed, the
                                            // earliest start so far is stored once as the
                                            // one-start-tray date, which is the value compared
                                            // with the successor below.
                                            if (MaterialTotalQtyAmount <= (double)CurrentOperation.TrayQty)
                                                if (!bOneSuccess)
                                                {
                                                    newNextOperationStartTime = newCurrentOperationEndTime;
                                                    bOneSuccess = true;
                                                }


                                        }
                                        catch (Exception err)
                                        {
                                            throw err;
                                        }
                                        resourceIndex++;

                                    }
                                }
                                aPSResult.ResultDataNumber += resourceIndex;

                            } while (MaterialTotalQtyAmount > 0);
                        }
                        catch (Exception err)
                        {
                            throw err;
                        }
                        #endregion
                    }
                    catch (Exception err)
                    {
                        throw err;
                    }

                    #region
                    try
                    {
                        // The successor is the operation's own next operation or, if it has none,
                        // the PNextOperation passed in; with neither, no overlap check is made and
                        // the attempt is accepted.
                        Operation operNextOperMinus = CurrentOperation.GetNextOperation();
                        Operation operNextOperMinus2 = PNextOperation;
                        if (operNextOperMinus == null) operNextOperMinus = operNextOperMinus2;             //前道工序，前道工序的下一道工序开始时间
                        if (operNextOperMinus != null)
                        {
                            Date operNextOperMinusOperStart = operNextOperMinus.GetOperationStart();
                            Date operNextOperMinusOperEnd = operNextOperMinus.GetOperationEnd();
                            Date operNextOperMinusOneStart = operNextOperMinus.GetOneStartTrayDate();
                            Date operNextOperMinusOneEnd = operNextOperMinus.GetOneEndTrayDate();
                            // Overlap means the one-start-tray date lies after the successor's
                            // start; e.g. 10:20 against 10:00 moves the offset 1200 s earlier and
                            // retries the whole operation.
                            if (newNextOperationStartTime > operNextOperMinusOperStart)                       // 如果前一道工序开始时间先于当前工序的结束时间(工序安排时间段重叠)，
                            {
                                durAfter += new Duration(-(newNextOperationStartTime - operNextOperMinusOperStart).TotalSeconds);
                                bNextOperationDateChanged = true;
                            }
                            else
                            {
                                bNextOperationDateChanged = false;
                            }
                        }
                        // Accepted: the attempt's resource copy replaces the shared list, the
                        // operation gets earliest start and latest end, and its records are
                        // appended; a rejected attempt leaves everything as it was.
                        if (bNextOperationDateChanged == false)
                        {
                            AlloperationResources = tmpOpAllResources;
                            //计算当前工序开始时间、结束时间
                            CurrentOperation.SetStartAndEndDate(newCurrentOperationEndTime, newCurrentOperationStartTime);
                            CurrentOperation.SetOneEndTrayDate(newNextOperationEndTime);
                            CurrentOperation.SetOneStartTrayDate(newNextOperationStartTime);

                            //正确安排不跳出                  
                            aPSResult.resourceRecords.AddRange(resourceRecords);
                            aPSResult.operationPlanRecords.AddRange(operationPlanRecords);
                        }
                    }
                    catch (Exception err)
                    {
                        throw err;
                    }
                    #endregion
                } while (bNextOperationDateChanged);                             //循环至所有后道工序正确安排不跳出
                return aPSResult.solverData;
            }
            catch (Exception err)
            {
                throw err;
            }


        }

        /// <summary>
        /// 安排工序
        /// </summary>
        /// <param name="CurrentOperation"></param>
        /// <param name="PNextOperation"></param>
        /// <param name="currentTimeValue">一批日历的开始时间</param>
        /// <param name="OpearationEndTime">工序的结束时间</param>
        private SolverData CreatePlanOfOpearton(APSResult aPSResult,
            Operation CurrentOperation, Operation PNextOperation, DateTime currentTimeValue, DateTime OpearationEndTime)
        {
            // Same backward placement and overlap retry as CreatePlanOfFixOperation, with three
            // differences: only the operation's own resources are cloned per attempt, preparation
            // operations (A, B, C) use a duration scaled by 3600, and each retry shifts the offset
            // by at least 600 seconds.
            try
            {
                int tryTimes = 0;

                #region 安排工序的时间
                // 标记标签：0，成正确安排；-1，后继节点所占可用时间段开始时间早于本节点所占时间段结束时间则本节点应前移
                bool bNextOperationDateChanged = false;

                //安排前，各工序尚未尝试多次排产，暂时都赋值为当前理论排产时间，以后再动态获取
                Duration durAfter = new Duration(0);

                // 设置尝试排产的物料开始时间、结束时间
                CurrentOperation.SetStartAndEndDate(default(Date), default(Date));
                //剩余物料数量
                double remainAmount = QtyAmount;
                //备份克隆设备资源，一旦一个订单没有安排好，重置所有设备资源
                List<OperationResource> tmpOpAllResources = new List<OperationResource>();
                //工序排产尝试
                do
                {
                    tryTimes++;
                    bNextOperationDateChanged = false;

                    //从AlloperationResources克隆一份新的设备资源，用于排产尝试
                    try
                    {
                        // Rebuilt from AlloperationResources on each attempt, so a rejected
                        // attempt's clones are dropped and the next attempt starts from committed
                        // state.
                        tmpOpAllResources = new List<OperationResource>();
                        HashSet<string> opResouceIds = new HashSet<string>();
                        Dictionary<OperationResourceLoad, OperationResource> operResources = GetProductResources(CurrentOperation);
                        foreach (var operRs in operResources)
                        {
                            opResouceIds.Add(operRs.Value.OperationResourceId);
                        }
                        // The copy keeps the order of AlloperationResources; shared entries are
                        // the same objects as in the committed list.
                        foreach (var operRs in AlloperationResources)
                        {
                            if (opResouceIds.Contains(operRs.OperationResourceId))
                            {
                                tmpOpAllResources.Add(operRs.Clone());
                            }
                            else
                            {
                                tmpOpAllResources.Add(operRs);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        if (ex is OutOfMemoryException)
                        {
                            throw new Exception("内存溢出：设备资源克隆失败，请减少数据量或优化代码", ex);
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // Both end anchors include durAfter, which is zero on the first attempt and
                    // more negative on each retry.
                    Date newNextOperationEndTime = new Date(OpearationEndTime) + durAfter;
                    Date newNextOperationStartTime = new Date(currentTimeValue);
                    Date newCurrentOperationEndTime = new Date(OpearationEndTime) + durAfter;
                    Date newCurrentOperationStartTime = new Date(currentTimeValue);

                    //单工序计算过程中，重复利用的临时变量
                    Dictionary<OperationResourceLoad, OperationResource> currentResourceItemDic =
                        new Dictionary<OperationResourceLoad, OperationResource>();

                    List<OperationPlanRecord> operationPlanRecords = new List<OperationPlanRecord>();
                    List<ResourceRecord> resourceRecords = new List<ResourceRecord>();

                    #region 循环工单工序、循环已建立的模型            
                    //初步判断：是否工序依次日期衔接
                    bool bNextSuccess = false;
                    bool bOneSuccess = false;

                    double material_qty = CurrentOperation.Product.ProductQuantity; //成品数量复制给实际数量
                    // 当前物料件数记录
                    double MaterialTotalQtyAmount = material_qty;
                    double SortedAmount = 0;

                    currentResourceItemDic = GetProductResources(CurrentOperation);

                    //没有设备资源，抛出异常
                    if (!currentResourceItemDic.Any())
                    {
                        throw new Exception("operation Id" + CurrentOperation.OperationId +
                            "opeartion name:" + CurrentOperation.OperationName + "not found Rescources");
                    }

                    //单托数量               
                    remainAmount = CurrentOperation.TrayQty;

                    //排产临时变量：单物料尝试安排的开始时间
                    Date ResultOneStartDate = new Date(currentTimeValue);
                    //单物料尝试安排的结束时间
                    Date ResultOneEndtDate = new Date(OpearationEndTime) + durAfter;

                    // Batch size starts at one tray and is clamped to the remainder below;
                    // preparation operations here still use tray-sized batches, only their length
                    // is fixed.
                    double tryDailyAmount = CurrentOperation.TrayQty;

                    //设备时间*设备台数*物料量
                    long tryOperationDuration
                        = (long)(currentResourceItemDic.Max(s => s.Key.OperationDuration) *
                        currentResourceItemDic.Count() * material_qty);
                    // Preparation operations are recognised by name after ToUpper, as in
                    // CalculateAllOperations.
                    if (CurrentOperation.OperationName.ToUpper() == "A" || CurrentOperation.OperationName.ToUpper() == "B" || CurrentOperation.OperationName.ToUpper() == "C")
                        tryOperationDuration = (long)currentResourceItemDic.Max(s => s.Key.OperationDuration) * 3600;

                    long operationDuration = 0;

                    //尝试排产标签
                    bool bIsFirst = true;

                    // Statuses begin with start at the lower time value and end at the end anchor;
                    // each batch ends at its resource's OperationEnd, which the status then takes
                    // from the batch's record.
                    Date TriedOneStartDate = ResultOneStartDate;
                    Date TriedOneEndDate = ResultOneEndtDate;
                    //初始化当前工序关联的设备状态数据
                    aPSResult.solverData.solveResourceStatus
                        = CreateSolveResourceStatus(currentResourceItemDic, ResultOneStartDate, ResultOneEndtDate);
                    //如果按设备资源情况不满足生产，这里保存一份可使用时间状态数据                           
                    List<SolveResourceStatus> bakSolveResourceStatus =
                        aPSResult.solverData.solveResourceStatus.Select(c => c.Clone(c)).ToList();

                    try
                    {
                        //循环物料安排生产
                        do
                        {
                            //单物料循环，防止每次都复位单设备资源以前时间段内的状态
                            ResultOneStartDate = TriedOneStartDate;
                            // Counts placements plus one per pass, added to ResultDataNumber after
                            // the pass.
                            double resourceIndex = 1;

                            //每个物料设备资源排产存在多个设备资源项
                            foreach (var resourceItem in currentResourceItemDic)
                            {
                                //如果还有物料需要安排
                                if (MaterialTotalQtyAmount > 0)
                                {
                                    // Clamp example: 25 units, TrayQty 10 give batches of 10, 10,
                                    // then 5.
                                    if (tryDailyAmount > MaterialTotalQtyAmount && MaterialTotalQtyAmount > 0)
                                        tryDailyAmount = MaterialTotalQtyAmount;
                                    try
                                    {
                                        //当前已经安排好的工序计划                                
                                        SolveResourceStatus solveResStatus
                                            = bakSolveResourceStatus
                                            .Where(K => K.operationResource.OperationResourceId
                                            == resourceItem.Value.OperationResourceId).First();

                                        ResultOneStartDate = TriedOneStartDate;
                                        #region 计算物料开始时间
                                        // The batch ends at the resource status's OperationEnd:
                                        // the end anchor for the first batch on a resource,
                                        // afterwards the OperationEnd of that resource's previous
                                        // record.
                                        var ResultOneDurEndDate
                                            = solveResStatus.OperationEnd;
                                        #endregion
                                        // 当前排产工序时间
                                        long tmpDIV1 = resourceItem.Key.OperationDuration;

                                        if (tmpDIV1 == 0)
                                        {
                                            throw new Exception("Eerr!Machine Name:"
                                                + resourceItem.Key.Machine.Name + ";Machine Duration=0");
                                        }
                                        // Preparation scaling is applied before the sign check, so
                                        // the value divided in TransFromDailyDateRanges is the
                                        // scaled one.
                                        if (CurrentOperation.OperationName.ToUpper() == "A" || CurrentOperation.OperationName.ToUpper() == "B" || CurrentOperation.OperationName.ToUpper() == "C")
                                            tmpDIV1 = resourceItem.Key.OperationDuration * 3600;
                                        if (tmpDIV1 <= 0) throw new Exception("Machine Name:" + resourceItem.Key.Machine.Name + "Machine Id:" + resourceItem.Key.Machine.OperationResourceId + "产能为小于等于0的值");
                                        long tmpDIVrun = (long)(tmpDIV1 * tryDailyAmount);
                                        // For preparation the batch length ignores quantity; e.g.
                                        // a duration of 2 gives 7200 s whatever the batch size.
                                        if (CurrentOperation.OperationName.ToUpper() == "A" || CurrentOperation.OperationName.ToUpper() == "B" || CurrentOperation.OperationName.ToUpper() == "C")
                                            tmpDIVrun = resourceItem.Key.OperationDuration * 3600;
                                        #region 计算拉动时间
                                        // A batch shorter than 1 s after the cast is raised to 1 s
                                        // so the window has positive length.
                                        if (tmpDIVrun < 1)
                                            tmpDIVrun = 1;

                                        #endregion

                                        List<OperationDailyDateRange> operationDailyDateRanges;
                                        List<OperationResourceLoad> operationResourceLoads;

                                        OperationPlanRecord operationPlanRecord;
                                        ResourceRecord resourceRecord;


                                        #region 计算资源可用时间

                                        // The candidate window runs from the anchor minus the
                                        // batch length up to the anchor.
                                        try
                                        {
                                            //尝试安排物料生产时间
                                            ResultOneStartDate = ResultOneDurEndDate.AddSeconds(-1 * tmpDIVrun);
                                        }
                                        catch (Exception err)
                                        {
                                            throw err;
                                        }

                                        #endregion

                                        // One load per plan record, so each record is one batch on
                                        // one resource.
                                        operationDailyDateRanges = new List<OperationDailyDateRange>();
                                        operationResourceLoads = new List<OperationResourceLoad>();
                                        operationResourceLoads.Add(resourceItem.Key);
                                        //尝试安排物料生产时间大小的时间段
                                        operationPlanRecord
                                            = new OperationPlanRecord(CurrentOperation, ResultOneStartDate,
                                            ResultOneDurEndDate, tryDailyAmount, bIsFirst,
                                            operationResourceLoads,
                                            tmpOpAllResources);

                                        #region 计算可用时间

                                        try
                                        {
                                            // After Solve, the record's calendar result is split
                                            // into per-day quantities and its OperationStart and
                                            // OperationEnd are recorded and fed back into the
                                            // status.
                                            operationPlanRecord.Solve();
                                            CalendarDailyDateResult calendarDailyDateResult
                                                = operationPlanRecord.calendarDailyDateResult;
                                            //计算一组日期安排的物料生产数据：每天多少数量
                                            operationDailyDateRanges
                                                = TransFromDailyDateRanges(calendarDailyDateResult, tmpDIV1);

                                            operationPlanRecord.operationDailyDateRanges
                                                        = operationDailyDateRanges;

                                        }
                                        catch (Exception err)
                                        {
                                            throw err;
                                        }

                                        #endregion

                                        operationPlanRecords.Add(operationPlanRecord);
                                        //一个物料一个资源项的生产记录
                                        resourceRecord
                                            = new ResourceRecord(CurrentOperation.Product.OrderName,
                                           resourceItem.Value.OperationResourceId,
                                           resourceItem.Value.Name, CurrentOperation.OperationName,
                                           CurrentOperation.OperationId,
                                           operationPlanRecord.OperationStart,
                                           operationPlanRecord.OperationEnd,
                                           tryDailyAmount, operationDailyDateRanges);

                                        resourceRecords.Add(resourceRecord);

                                        // Updates the resource's status so the next batch on the
                                        // same resource uses this record's end as its anchor.
                                        solveResStatus.SetOperationStart(operationPlanRecord.OperationStart);
                                        solveResStatus.SetOperationEnd(operationPlanRecord.OperationEnd);

                                        MaterialTotalQtyAmount -= tryDailyAmount;

                                        SortedAmount += tryDailyAmount;

                                        operationDuration += (long)(tmpDIVrun * tryDailyAmount);

                                        // Tracks earliest batch start and latest batch end across
                                        // all resources.
                                        if (newCurrentOperationEndTime > operationPlanRecord.OperationStart)
                                            newCurrentOperationEndTime = operationPlanRecord.OperationStart;
                                        if (newCurrentOperationStartTime < operationPlanRecord.OperationEnd)
                                            newCurrentOperationStartTime = operationPlanRecord.OperationEnd;

                                        // The one-end-tray date is taken once, from the earliest
                                        // start after the first batch.
                                        if (!bNextSuccess)
                                        {
                                            newNextOperationEndTime = newCurrentOperationEndTime;
                                            bNextSuccess = true;
                                        }
                                        // While less than one tray has been placed, the
                                        // one-start-tray date follows the latest end; after a full
                                        // tray it is set once, from the earliest start, when at
                                        // most one tray remains. Example: TrayQty 10, 25 units:
                                        // after 10 placed the first branch no longer applies;
                                        // bOneSuccess is already true, so the else branch makes no
                                        // further change.
                                        if (SortedAmount < (double)CurrentOperation.TrayQty)
                                        {
                                            newNextOperationStartTime = newCurrentOperationStartTime;
                                            bOneSuccess = true;
                                        }
                                        else
                                        {
                                            if (MaterialTotalQtyAmount <= (double)CurrentOperation.TrayQty && !bOneSuccess)
                                            {
                                                newNextOperationStartTime = newCurrentOperationEndTime;
                                                bOneSuccess = true;
                                            }
                                        }
                                    }
                                    catch (Exception err)
                                    {
                                        throw err;
                                    }
                                    resourceIndex++;

                                }
                            }
                            aPSResult.ResultDataNumber += resourceIndex;

                        } while (MaterialTotalQtyAmount > 0);
                    }
                    catch (Exception err)
                    {
                        throw err;
                    }
                    #endregion

                    try
                    {
                        //前道工序
                        //前道工序的下一道工序开始时间
                        Operation operNextOperMinus = CurrentOperation.GetNextOperation();
                        Operation operNextOperMinus2 = PNextOperation;
                        // Uses the operation's own next operation, falling back to the successor
                        // passed in; with neither, the attempt is accepted without an overlap
                        // check.
                        if (operNextOperMinus == null)
                        {
                            operNextOperMinus = operNextOperMinus2;
                        }
                        // The successor's end and tray dates are read but only its start takes
                        // part in the decision.
                        if (operNextOperMinus != null)
                        {
                            //前道工序的下一道工序开始时间、结束时间
                            Date operNextOperMinusOperStart = operNextOperMinus.GetOperationStart();
                            Date operNextOperMinusOperEnd = operNextOperMinus.GetOperationEnd();

                            Date operNextOperMinusOneStart = operNextOperMinus.GetOneStartTrayDate();
                            Date operNextOperMinusOneEnd = operNextOperMinus.GetOneEndTrayDate();

                            // 如果前一道工序开始时间先于当前工序的结束时间(工序安排时间段重叠)，
                            if (newNextOperationStartTime > operNextOperMinusOperStart)
                            {
                                // The shift is the overlap in seconds with a floor of 600; e.g.
                                // 120 s of overlap moves the anchors 600 s earlier, 1800 s moves
                                // them 1800 s earlier, and the attempt repeats.
                                long dur = (newNextOperationStartTime - operNextOperMinusOperStart).TotalSeconds;
                                if (dur < 600) dur = 600;
                                durAfter += new Duration(-1 * dur);

                                bNextOperationDateChanged = true;
                            }
                            //设置尝试排产工序的开始结束时间
                            else
                            {
                                bNextOperationDateChanged = false;
                            }
                        }

                        // Only an accepted attempt replaces the shared resource list and appends
                        // records, so retries do not leave partial schedules in aPSResult.
                        if (bNextOperationDateChanged == false)
                        {
                            //保证每次更新不会对以前订单设备资源产生副作用
                            AlloperationResources = tmpOpAllResources;

                            //计算当前工序开始时间、结束时间
                            CurrentOperation.SetStartAndEndDate(newCurrentOperationEndTime, newCurrentOperationStartTime);


                            // These tray dates are what predecessors read later;
                            // RecursionAllOperation uses GetOneEndTrayDate as the predecessor's
                            // end anchor.
                            CurrentOperation.SetOneEndTrayDate(newNextOperationEndTime);
                            CurrentOperation.SetOneStartTrayDate(newNextOperationStartTime);
                            //添加工序资源可用情况
                            aPSResult.resourceRecords.AddRange(resourceRecords);
                            //工单工序安排结果
                            aPSResult.operationPlanRecords.AddRange(operationPlanRecords);
                        }
                    }
                    catch (Exception err)
                    {
                        throw err;
                    }
                } while (bNextOperationDateChanged);
                #endregion
                return aPSResult.solverData;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Turns the calendar's working-time ranges into per-day quantities by dividing each
        /// range's seconds by the per-unit duration; e.g. a 28800 s range at 60 s per unit gives
        /// 480. Callers pass a duration already checked to be positive, so the division never has a
        /// zero divisor; the result keeps the calendar's order and may be fractional.
        /// </summary>
        private List<OperationDailyDateRange> TransFromDailyDateRanges(
            CalendarDailyDateResult calDailyDateRanges, long resourceOperationDuration)
        {
            //资源每天加工的数量
            List<OperationDailyDateRange> operationDailyDateRanges = new List<OperationDailyDateRange>();
            foreach (DateRange WorkTimeDateRange in calDailyDateRanges.WorkTimeDateRanges)
            {
                // One output item per working range, holding the range itself and the quantity it
                // can hold.
                OperationDailyDateRange item = new OperationDailyDateRange();
                item.dailyDateRange = WorkTimeDateRange;
                //每天的工时总数
                long onedayTotalSeconds = WorkTimeDateRange.Duration.TotalSeconds;
                //每天的物料数量
                item.Prodctqty = (double)onedayTotalSeconds / (double)resourceOperationDuration;
                operationDailyDateRanges.Add(item);
            }
            return operationDailyDateRanges;
        }

        /// <summary>
        /// 为工序每道设备资源创建状态
        /// </summary>
        /// <param name="operationResources"></param>
        /// <param name="setStartDate"></param>
        /// <param name="setEndDate"></param>
        /// <returns></returns>
        public List<SolveResourceStatus> CreateSolveResourceStatus(Dictionary<OperationResourceLoad, OperationResource> operationResources,
            Date setStartDate, Date setEndDate)
        {
            // One status per load entry, all with the same start and end; if two loads share a
            // resource, lookups by resource id with First only ever see the first of those
            // statuses.
            List<SolveResourceStatus> solveResourceStatuses = new List<SolveResourceStatus>();
            foreach (var resItem in operationResources)
            {
                solveResourceStatuses.Add(new SolveResourceStatus()
                {
                    operationResource = resItem.Value,
                    OperationStart = setStartDate,
                    OperationEnd = setEndDate
                });
            }
            return solveResourceStatuses;
        }

        /// <summary>
        /// 获取工序资源列表
        /// </summary>
        /// <param name="oper"></param>
        /// <returns></returns>
        Dictionary<OperationResourceLoad, OperationResource> GetProductResources(Operation oper)
        {
            //设备资源数量：所有工单关联的设备数量在生产中产生变化
            Dictionary<string, double> OperationResourceNumbers
                  = dmdOpRe.OperationResourceNumber[oper.OperationId];
            //设备资源项：工单关联的设备资源项在生产中没有变化，以工单为单位缓存
            Dictionary<OperationResourceLoad, OperationResource> operationResourceDems
                = dmdOpRe.OperationResourceDics[oper.OperationId];
            // Builds the operation's load-to-resource map from the two cached dictionaries in
            // dmdOpRe: only resource ids listed in the number map are included, in that map's
            // order, and for each the first cached entry with that resource id is used. First
            // throws if a listed id has no cached entry, and Add throws if two ids resolve to the
            // same load.
            Dictionary<OperationResourceLoad, OperationResource> operResources
                  = new Dictionary<OperationResourceLoad, OperationResource>();
            foreach (var item in OperationResourceNumbers)
            {
                var ss = operationResourceDems.First(i => i.Value.OperationResourceId == item.Key);
                // Writes the number from the map onto the cached resource object itself, so every
                // caller that reads this resource afterwards sees the updated CurrentUsedNum.
                ss.Value.CurrentUsedNum = item.Value;
                operResources.Add(ss.Key, ss.Value);
            }
            return operResources;
        }


        /// <summary>
        /// 计算订单的所有工序
        /// </summary>
        /// <param name="FinalOperation"></param>
        /// <returns></returns>
        private static List<Operation> GetAllOperations(Operation FinalOperation)
        {
            //利用递归
            List<Operation> Alloperations = new List<Operation>();

            // Recursive post-order collection: each operation's predecessors (and theirs) come
            // before it. Example: F with predecessors P1 and P2, where P1 has predecessor Q, gives
            // Q, P1, P2, F. An operation reached through two paths is added twice, and the
            // predecessor graph must have no cycle or the recursion does not end.
            if (FinalOperation.GetLastOperation() != null)
            {
                foreach (Operation oper in FinalOperation.GetLastOperation())
                {
                    Alloperations.AddRange(GetAllOperations(oper));
                }
            }

            // Added after its predecessors, so the final operation is always the last element.
            Alloperations.Add(FinalOperation);

            return Alloperations;
        }
    }
}
