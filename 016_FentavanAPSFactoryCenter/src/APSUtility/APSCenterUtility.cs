/*
 * Builds a production plan by solving every operation demand against cloned operation resources,
 * then picks a schedule by whether its earliest start falls after the current time. In
 * demand-based mode a single solve, with every resource at its maximum count, is returned.
 * Otherwise ExcuteSolveAsync builds per-demand resource-count maps with
 * InitHalfDemandsToResoucesInfo, where a leading share of each demand's operations (sized by
 * GetHalfOperationFloor) is held to one resource, and solves four such variants.
 * SynchronousProcessSolveDemand solves normal demands latest due first, passing resource state
 * from one SolveOperation to the next, then places preparation demands against the earliest start
 * found. When only some variants start in time, IncrementDmdOpResourceInfosCount lowers counts in
 * place between further solves.
 */
using Fentavan.APSFactoryCenter.APSUtility.Solve;
using Fentavan.APSModel;
using Fentavan.APSModel.APSUtility;
using Fentavan.APSModel.APSUtility.DateModule;
using Fentavan.APSModel.Frepple.Enum;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Fentavan.APSFactoryCenter.APSUtility
{
    public class APSCenterUtility
    {
        /// <summary>
        /// Source of the demands, resources, planning config and current time that every solve in
        /// this class reads.
        /// </summary>
        private OperationParameter opParam;

        public APSCenterUtility(OperationParameter opParam)
        {
            this.opParam = opParam;
        }

        /// <summary>
        /// Returns one APSResult. A result counts as in time when its StartTime is later than
        /// opParam.CurrentTime. A result that is not in time gets IsOutTime set and a timeout
        /// message instead of start and end messages.
        /// </summary>
        internal async Task<APSResult> ExcuteSolveAsync()
        {
            try
            {
                APSResult apsResult = new APSResult();
                var tasks = new List<Task<APSResult>>();

                // Only this cloned list is passed to the count-map builders, so the CurrentUsedNum
                // values they set are not written into opParam.OperationResources.
                List<OperationResource> ResourcesNumber = opParam.OperationResources.Select(s => s.Clone()).ToList();
                // Every resource at its Maximum count. This map is solved only in the demand-based
                // branch; the other branches build their own maps.
                List<DemandOperationResource> dmdOpRes = CreateDemandsToResoucesInfo(opParam.operationDemands, ResourcesNumber);


                if (opParam.Aspconfig.AspPlanModuleType == APSPlanModuleType.DemandBased)
                {
                    // Each solve receives fresh clones of demands and resources, because
                    // SynchronousProcessSolveDemand replaces the resource list as it goes.
                    List<OperationDemand> demands = opParam.operationDemands.Select(s => s.Clone()).ToList();
                    List<OperationResource> Resources = opParam.OperationResources.Select(s => s.Clone()).ToList();
                    var solveDemandResult = SolveDemandAsync(demands, Resources, dmdOpRes);
                    Task.WaitAll(solveDemandResult);
                    if (new Date(solveDemandResult.Result.StartTime()) > opParam.CurrentTime)
                    {
                        solveDemandResult.Result.Message.Add(string.Format("排产开始时间:" + solveDemandResult.Result.StartTime().ToString()));
                        solveDemandResult.Result.Message.Add(string.Format("排产结束时间:" + solveDemandResult.Result.EndTime().ToString()));
                    }
                    else
                    {
                        // The shortfall is measured from the current time to the plan's start, and
                        // its TotalSeconds goes into OutTimeSeconds.
                        Duration outDateDuration = new Date(solveDemandResult.Result.StartTime()) - opParam.CurrentTime;
                        solveDemandResult.Result.Message.Add(string.Format("排产超时:" + outDateDuration.ToString()));
                        solveDemandResult.Result.IsOutTime = true;
                        solveDemandResult.Result.OutTimeSeconds = outDateDuration.TotalSeconds;
                    }
                    return solveDemandResult.Result;
                }

                //第一次排产
                Dictionary<string, int> Number2Counts = new Dictionary<string, int>();
                // Dictionary.Add throws if two demands share a DemandId, so DemandIds must be
                // unique.
                foreach (var OpDmdItem in opParam.operationDemands)
                {
                    Number2Counts.Add(OpDmdItem.DemandId, 1);
                }

                // Number2Count 1 with Right true makes the floor count minus half of it. For
                // example, 10 operations give 10 - 10/2 = 5 single-resource operations per demand.
                List<DemandOperationResource> dmdOpResFirst = InitHalfDemandsToResoucesInfo(opParam.operationDemands, ResourcesNumber, Number2Counts, true);
                List<OperationDemand> demandsFirst = opParam.operationDemands.Select(s => s.Clone()).ToList();
                List<OperationResource> ResourcesFirst = opParam.OperationResources.Select(s => s.Clone()).ToList();
                var solveDemandResultFirst = SolveDemandAsync(demandsFirst, ResourcesFirst, dmdOpResFirst);
                solveDemandResultFirst.Wait();
                // The outcome of the first solve picks the floor formula for every later variant:
                // with true, more operations are limited as the count grows; with false, fewer
                // are.
                bool IsRight = new Date(solveDemandResultFirst.Result.StartTime()) > opParam.CurrentTime ? true : false;

                int MaxAttemptCount = 5;

                // Number2Count runs from 1 to 4, so four variant plans are built.
                for (int Number2Count = 1; Number2Count < MaxAttemptCount; Number2Count++)
                {
                    Number2Counts = new Dictionary<string, int>();
                    foreach (var OpDmdItem in opParam.operationDemands)
                    {
                        Number2Counts.Add(OpDmdItem.DemandId, Number2Count);
                    }


                    // Every demand uses the same Number2Count in this variant. The dictionary is
                    // rebuilt each pass because InitHalfDemandsToResoucesInfo looks up each
                    // DemandId in it.
                    dmdOpRes = InitHalfDemandsToResoucesInfo(opParam.operationDemands, ResourcesNumber, Number2Counts, IsRight);
                    List<OperationDemand> demands = opParam.operationDemands.Select(s => s.Clone()).ToList();
                    List<OperationResource> Resources = opParam.OperationResources.Select(s => s.Clone()).ToList();
                    var solveDemandResult = SolveDemandAsync(demands, Resources, dmdOpRes);
                    tasks.Add(solveDemandResult);
                }

                var toTask = tasks.ToArray();

                // All tasks must finish before their Result values are compared below.
                Task.WaitAll(toTask);

                if (tasks.All(s => new Date(s.Result.StartTime()) > opParam.CurrentTime))
                {
                    // When every variant starts in time, the one with the smallest
                    // ResultDataNumber is returned.
                    var resourceNumberResult = tasks.Where(s => new Date(s.Result.StartTime()) > opParam.CurrentTime).OrderBy(s => s.Result.ResultDataNumber).First();
                    resourceNumberResult.Result.Message.Add(string.Format("排产开始时间:" + resourceNumberResult.Result.StartTime().ToString()));
                    resourceNumberResult.Result.Message.Add(string.Format("排产结束时间:" + resourceNumberResult.Result.EndTime().ToString()));
                    return resourceNumberResult.Result;
                }
                else if (tasks.Any(s => new Date(s.Result.StartTime()) > opParam.CurrentTime))
                {
                    // The starting point is the in-time variant with the smallest
                    // ResultDataNumber. Its dmdOpRes is the map that produced it.
                    var rightOrNotRourceResult = tasks.Where(s => new Date(s.Result.StartTime()) > opParam.CurrentTime).OrderBy(s => s.Result.ResultDataNumber).First();

                    List <DemandOperationResource>  dmdOpResouceInfos = rightOrNotRourceResult.Result.dmdOpRes;
                    double increment = 1;
                    APSResult lastapsResult = rightOrNotRourceResult.Result;
                    Date SloveDate;

                    // Starting from the best in-time candidate, resource counts are lowered one
                    // step at a time, and each is solved again. A plan that starts after the
                    // current time is remembered as the result. The loop runs while the start
                    // is later than now and the counts could still be changed.
                    do
                    {
                        // A null return means no demand had a count left to lower within its
                        // operations, so refinement stops and the last in-time result is kept.
                        dmdOpResouceInfos = IncrementDmdOpResourceInfosCount(dmdOpResouceInfos, increment);
                        if (dmdOpResouceInfos == null)
                            break;
                        List<OperationDemand> demands = opParam.operationDemands.Select(s => s.Clone()).ToList();
                        List<OperationResource> Resources = opParam.OperationResources.Select(s => s.Clone()).ToList();
                        var solveDemandResult = SolveDemandAsync(demands, Resources, dmdOpResouceInfos);
                        // The wait ensures the solve has finished before its start time is read.
                        solveDemandResult.Wait();
                        SloveDate = new Date(solveDemandResult.Result.StartTime());
                        if (SloveDate > opParam.CurrentTime)
                        {
                            lastapsResult = solveDemandResult.Result;
                        }
                    }
                    while (dmdOpResouceInfos != null && SloveDate > opParam.CurrentTime);

                    // lastapsResult starts as the chosen in-time variant, so a start message is
                    // always added even if no lowered plan succeeds.
                    lastapsResult.Message.Add(string.Format("排产开始时间:" + lastapsResult.StartTime().ToString()));
                    lastapsResult.Message.Add(string.Format("排产结束时间:" + lastapsResult.EndTime().ToString()));
                    return lastapsResult;
                }
                else
                {
                    // No variant starts in time, so the one with the latest start, the smallest
                    // shortfall, is returned and marked out of time.
                    var resourceNumberResult = tasks.OrderByDescending(s => new Date(s.Result.StartTime())).First();
                    Duration outDateDuration = new Date(resourceNumberResult.Result.StartTime()) - opParam.CurrentTime;
                    resourceNumberResult.Result.Message.Add(string.Format("排产超时:" + outDateDuration.ToString()));
                    resourceNumberResult.Result.IsOutTime = true;
                    resourceNumberResult.Result.OutTimeSeconds = outDateDuration.TotalSeconds;
                    return resourceNumberResult.Result;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Thin wrapper that hands the three lists straight to SynchronousProcessSolveDemand.
        /// </summary>
        private async Task<APSResult> SolveDemandAsync(List<OperationDemand> demands, List<OperationResource> resources, List<DemandOperationResource> dmdOpRes)
        {
            return await SynchronousProcessSolveDemand(demands, resources, dmdOpRes);

        }
        /// <summary>
        /// Nothing is awaited in this body, so all solving happens on the calling thread before the
        /// returned task is handed back already finished.
        /// </summary>
        private async Task<APSResult> SynchronousProcessSolveDemand(List<OperationDemand> demands, List<OperationResource> resources, List<DemandOperationResource> dmdOpRes)
        {
            try
            {
                APSResult apsResult = new APSResult();
                var OperationResults = new List<Task<APSResult>>();
                int Index = 0;
                // Normal demands are solved in descending Due order, so the latest-due demand
                // claims resources first. Demands with no entry in dmdOpRes are skipped.
                foreach (var DemandItem in demands.Where(k => !k.IsPrepareOpertaion).OrderByDescending(u => u.Due))
                {
                    if (dmdOpRes.Any(k => k.OperationDemand.DemandId == DemandItem.DemandId))
                    {
                        try
                        {
                            // If several entries share the DemandId, only the first is used.
                            var dmdOper = dmdOpRes.Where(k => k.OperationDemand.DemandId == DemandItem.DemandId).First();
                            var solveOperation = new SolveOperation(DemandItem, resources, opParam.Aspconfig, opParam.CurrentTime, dmdOper);
                            var solveOperationResult = solveOperation.Solve();
                            apsResult.operationPlanRecords.AddRange(solveOperationResult.operationPlanRecords);
                            apsResult.resourceRecords.AddRange(solveOperationResult.resourceRecords);
                            // The updated resources are passed to the next SolveOperation, so
                            // later demands see the capacity already taken by earlier ones.
                            apsResult.resources = solveOperationResult.resources;
                            resources = apsResult.resources;
                        }
                        catch (Exception e)
                        {
                            throw e;
                        }
                    }
                    Index++;
                }

                // Preparation demands are placed against the earliest operation start among the
                // normal-demand records. Their own records are added only after this value is
                // taken.
                Date earlystStartTime = apsResult.operationPlanRecords.Min(u => u.OperationStart);


                foreach (var PrepDemand in demands.Where(k => k.IsPrepareOpertaion))
                {
                    if (dmdOpRes.Any(k => k.OperationDemand.DemandId == PrepDemand.DemandId))
                    {
                        var dmdOper = dmdOpRes.Where(k => k.OperationDemand.DemandId == PrepDemand.DemandId).First();
                        var solveOperation = new SolveOperation(PrepDemand, resources, opParam.Aspconfig, opParam.CurrentTime, dmdOper);
                        // PrepSolve receives that earliest start as a DateTime, and its records
                        // and resource state are merged the same way as the normal solves.
                        var solveOperationResult = solveOperation.PrepSolve(earlystStartTime.DateTimeValue);
                        apsResult.operationPlanRecords.AddRange(solveOperationResult.operationPlanRecords);
                        apsResult.resourceRecords.AddRange(solveOperationResult.resourceRecords);
                        apsResult.resources = solveOperationResult.resources;
                        resources = apsResult.resources;
                    }
                }

                // Kept on the result so the caller can lower counts from the exact map that
                // produced this plan.
                apsResult.dmdOpRes = dmdOpRes;

                return apsResult;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// Builds each demand's count map: operation key to resource id to count, with every count
        /// at the resource's Maximum.
        /// </summary>
        private List<DemandOperationResource> CreateDemandsToResoucesInfo(List<OperationDemand> demands, List<OperationResource> resources)
        {
            List<DemandOperationResource> dmdOpRes = new List<DemandOperationResource>();
            foreach (var operationDemandItem in demands)
            {
                var dmdResOperations = SolveOperation.GetDemandOperationResourceDic(operationDemandItem, resources);
                DemandOperationResource dmdOpRessItem = new DemandOperationResource();
                dmdOpRessItem.OperationDemand = operationDemandItem;
                dmdOpRessItem.OperationResourceDics = dmdResOperations.Value;
                Dictionary<string, Dictionary<string, double>> OperationResourceNumber = new Dictionary<string, Dictionary<string, double>>();
                foreach (var OpNumRes in dmdOpRessItem.OperationResourceDics)
                {
                    Dictionary<string, double> OperationResourceNumberItem = new Dictionary<string, double>();
                    foreach (var resNum in OpNumRes.Value)
                    {
                        // Add throws if one operation lists the same OperationResourceId twice.
                        OperationResourceNumberItem.Add(resNum.Value.OperationResourceId, resNum.Value.Maximum);
                        // CurrentUsedNum is set to the same Maximum value on the resource entry.
                        resNum.Value.CurrentUsedNum = resNum.Value.Maximum;
                    }

                    OperationResourceNumber.Add(OpNumRes.Key, OperationResourceNumberItem);
                }

                dmdOpRessItem.OperationResourceNumber = OperationResourceNumber;

                dmdOpRes.Add(dmdOpRessItem);
            }

            return dmdOpRes;
        }

        /// <summary>
        /// Despite the name, counts are reduced by increment, and the change is written into each
        /// existing OperationResourceNumber dictionary. Each call lowers at most one resource count
        /// per demand. Example with floor 2 and operations {r1:1}, {r2:3}, increment 1: r2 goes to
        /// 2, then to 1; on the next call r2 cannot drop further and the floor already equals the
        /// operation count, so null is returned.
        /// </summary>
        private List<DemandOperationResource> IncrementDmdOpResourceInfosCount(List<DemandOperationResource> dmdOpResouceInfos,double increment)
        {
            foreach (var dmdOpRes in dmdOpResouceInfos)
            {
                // Positions are 1-based, to match HalfOperationFloor, which
                // InitHalfDemandsToResoucesInfo counts from 1.
                int OperationResourceNumberItemCount = 1;
                var dmdResOperations = dmdOpRes.OperationResourceDics;
                var HalfOperationFloorItem = dmdOpRes.HalfOperationFloor;
                bool success = false;
                Dictionary<string, Dictionary<string, double>> OperationResourceNumber = new Dictionary<string, Dictionary<string, double>>();
                foreach (var OpNumRes in dmdOpRes.OperationResourceNumber)
                {
                    Dictionary<string, double> OperationResourceNumberItem = new Dictionary<string, double>();
                    foreach (var resNum in OpNumRes.Value)
                    {
                        // Operations before the floor position keep their counts unchanged.
                        if (OperationResourceNumberItemCount < HalfOperationFloorItem)
                        {
                            OperationResourceNumberItem.Add(resNum.Key, resNum.Value);
                        }
                        else
                        {
                            if (!success)
                            {
                                // A count must stay above increment, so no count is lowered to
                                // zero or below.
                                if (resNum.Value > increment)
                                {
                                    OperationResourceNumberItem.Add(resNum.Key, resNum.Value - increment);
                                    // This writes the lower count into the dictionary that the
                                    // solve reads.
                                    OpNumRes.Value[resNum.Key] = resNum.Value - increment;
                                    success = true;
                                    // The loop breaks right after the write, so enumeration never
                                    // continues over the changed dictionary.
                                    break;
                                }
                                else if (HalfOperationFloorItem < dmdOpRes.OperationResourceNumber.Count)
                                {
                                    HalfOperationFloorItem++;
                                }
                                else
                                {
                                    // The floor has reached the last operation with nothing left
                                    // to lower. Demands earlier in the list may already have been
                                    // changed in place.
                                    return null;
                                }
                            }

                        }
                    }

                    // The advanced floor is stored so the next call starts from it.
                    dmdOpRes.HalfOperationFloor = HalfOperationFloorItem;
                    OperationResourceNumber.Add(OpNumRes.Key, OperationResourceNumberItem);
                    OperationResourceNumberItemCount++;
                    // After one change, the remaining operations of this demand are left as they
                    // are.
                    if (success)
                        break;
                }
            }

            return dmdOpResouceInfos;
        }

        /// <summary>
        /// Builds each demand's count map. Operations at positions 1 through FloorNumber get one
        /// chosen resource with count 1; later operations get every resource at its Maximum.
        /// </summary>
        private List<DemandOperationResource> InitHalfDemandsToResoucesInfo(List<OperationDemand> demands, List<OperationResource> resources,Dictionary<string,int> Number2Counts,bool Right=true)
        {
            List<DemandOperationResource> dmdOpRes = new List<DemandOperationResource>();
            foreach (var operationDemandItem in demands)
            {
                var dmdResOperations = SolveOperation.GetDemandOperationResourceDic(operationDemandItem, resources);
                DemandOperationResource dmdOpRessItem = new DemandOperationResource();
                dmdOpRessItem.OperationDemand = operationDemandItem;
                dmdOpRessItem.OperationResourceDics = dmdResOperations.Value;
                Dictionary<string, Dictionary<string, double>> OperationResourceNumber = new Dictionary<string, Dictionary<string, double>>();
                int OperationCount = dmdOpRessItem.OperationResourceDics.Count();
                // Throws KeyNotFoundException if Number2Counts has no entry for this DemandId.
                int Number2Count = Number2Counts[operationDemandItem.DemandId];
                // FloorNumber is stored on the entry as HalfOperationFloor, the position later
                // used by IncrementDmdOpResourceInfosCount.
                int FloorNumber = GetHalfOperationFloor(OperationCount, Number2Count, Right);

                int ResourceNumber = 1;
                foreach (var OpNumRes in dmdOpRessItem.OperationResourceDics)
                {
                    double newResourceNumber = 0;
                    Dictionary<string, double> OperationResourceNumberItem = new Dictionary<string, double>();
                    if (ResourceNumber<=FloorNumber)
                    {
                        newResourceNumber = 1;
                        // Because LINQ sorting is stable, the later OrderByDescending is the
                        // primary key. This picks the resource whose calendar has the most working
                        // time between now and the demand's Due, with ties going to the shortest
                        // OperationDuration. First throws if the operation has no resources.
                        var resNumLast = OpNumRes.Value.OrderBy(s => s.Key.OperationDuration).OrderByDescending(s => s.Value.Calendar.CalculateWorkingTime(opParam.CurrentTime, operationDemandItem.Due)).First();
                        OperationResourceNumberItem.Add(resNumLast.Value.OperationResourceId, newResourceNumber);
                        resNumLast.Value.CurrentUsedNum = newResourceNumber;
                    }
                    else
                    {
                        // Past the floor, the operation may use all of its resources at full
                        // count.
                        foreach (var resNum in OpNumRes.Value)
                        {
                            newResourceNumber = resNum.Value.Maximum;
                            OperationResourceNumberItem.Add(resNum.Value.OperationResourceId, newResourceNumber);
                            resNum.Value.CurrentUsedNum = newResourceNumber;
                        }
                    }

                    OperationResourceNumber.Add(OpNumRes.Key, OperationResourceNumberItem);
                    ResourceNumber++;
                }

                dmdOpRessItem.OperationResourceNumber = OperationResourceNumber;
                dmdOpRessItem.HalfOperationFloor = FloorNumber;


                dmdOpRes.Add(dmdOpRessItem);

            }

            return dmdOpRes;
        }

        /// <summary>
        /// Integer division sets how many leading operations are limited. With 10 operations and
        /// number2Count 1 to 4, right gives 5, 8, 9, 10 and not right gives 5, 2, 1, 0.
        /// </summary>
        private int GetHalfOperationFloor(int operationCount,int number2Count,bool right)
        {
            if (right)
            {
                // The subtracted part halves as number2Count grows, so the floor approaches the
                // full operation count.
                return operationCount - (operationCount / (int)Math.Pow(2, number2Count));
            }
            else
            {
                // The floor itself halves as number2Count grows, reaching 0 once 2^number2Count
                // exceeds the operation count.
                return operationCount / (int)Math.Pow(2, number2Count);

            }
        }

    }
}
