/*
 * Models one routing step and schedules it on a resource calendar. An operation is built with its
 * product, tray quantity, resource loads and predecessors, and linking predecessors sets each
 * one's NextOperation back to it. OperationPlanRecord.Solve passes itself to
 * CalculateOperationTime. The first overload turns two dates into a duration. The second picks the
 * calendar of the first loaded machine, moves through working time from an anchor date, and
 * records the resulting range as occupied on that calendar. Start, end and first-tray dates are
 * kept in private properties and reached only through Get/Set methods.
 */
using Newtonsoft.Json;
using Fentavan.APSModel.APSUtility.DateModule;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Fentavan.APSModel.APSUtility
{
    public class Operation
    {
        public Operation()
        {

        }
        /// <summary>
        /// SetLastOperation runs after every field is assigned, so each predecessor links to a
        /// fully built object; _LastOperations must not be null, since the foreach inside it would
        /// throw.
        /// </summary>
        public Operation(string _OperationId, string _OperationName, OperationProduct _Product,
            double _TrayQty,
            List<OperationResourceLoad> _operationResourceLoads, List<Operation> _LastOperations,
            List<OperationProduct> products)
        {
            OperationId = _OperationId;
            OperationName = _OperationName;
            Product = _Product;
            TrayQty = _TrayQty;
            operationResourceLoads = _operationResourceLoads;
            Products = products;
            SetLastOperation(_LastOperations);
        }

        /// <summary>
        /// 克隆的方法
        /// </summary>
        /// <returns></returns>
        public Operation Clone()
        {
            // The lists are shared, not copied. LastOperations is assigned directly, so every
            // predecessor keeps its NextOperation pointing at the original.
            var op = new Operation { OperationId = OperationId, OperationName = OperationName, Product = Product, TrayQty = TrayQty, operationResourceLoads = operationResourceLoads, LastOperations = LastOperations, Products = Products };
            // Members left out of the initializer keep their defaults on the clone:
            // IsMatPreparation, IsAllFinishToNext, NextOperation, and the start, end and tray
            // dates.
            return op;//通过这种方式来进行克隆
        }

        /// <summary>
        /// 计算操作时间
        /// </summary>
        /// <param name="thedate"></param>
        /// <param name="endDate"></param>
        /// <param name="forward"></param>
        /// <param name="isNationTemplete"></param>
        /// <param name="actualDuration">实际时间</param>
        /// <returns></returns>
        public (DateRange, CalendarDailyDateResult) CalculateOperationTime(OperationPlanRecord opplan, Date thedate, Date endDate, bool forward, bool isNationTemplete, out Duration actualDuration)
        {
            // The requested span between the two dates; for example, thedate 08:00 and endDate
            // 10:00 give two hours, which the other overload then fits into working time from one
            // end.
            var wishDuration = endDate - thedate;

            // forward anchors on endDate and works backwards to find a start; otherwise the anchor
            // is thedate and the end is found going forwards.
            if (forward)
            {
                //预期开始 开始时间-结束时间
                var rslt = CalculateOperationTime(opplan, endDate, wishDuration, forward, isNationTemplete);
                // actualDuration is the length of the range actually returned, which can differ
                // from wishDuration once the calendar has placed the work.
                actualDuration = new Duration((rslt.Item1.End - rslt.Item1.Start).TotalSeconds);
                return rslt;
            }
            else
            {
                //预期开始 结束时间-开始时间
                var rslt = CalculateOperationTime(opplan, thedate, wishDuration, forward, isNationTemplete);
                actualDuration = new Duration((rslt.Item1.End - rslt.Item1.Start).TotalSeconds);
                return rslt;
            }
        }

        /// <summary>
        /// 工序计算
        /// </summary>
        /// <param name="thedate"></param>
        /// <param name="duration"></param>
        /// <param name="forward"></param>
        /// <param name="isNationTemplete"></param>
        /// <returns></returns>
        public virtual (DateRange, CalendarDailyDateResult) CalculateOperationTime(OperationPlanRecord opplan, Date thedate, Duration duration, bool forward, bool isNationTemplete)
        {
            // When no calendar is found this result stays empty and is returned as is.
            var calendarDailyDateResult = new CalendarDailyDateResult();
            try
            {
                // 遍历所有占用资源
                Calendar calendar = null;
                // Only the first load plan that has a machine decides the calendar; operators and
                // any later machines are not consulted.
                if (opplan != null && opplan.LoadPlans != null && opplan.LoadPlans.Count > 0)
                {
                    foreach (var loadPlan in opplan.LoadPlans)
                    {
                        if (loadPlan != null && loadPlan.Machine != null)
                        {
                            // The machine must appear in allOperationResources, because the
                            // calendar is read from that list's entry and not from
                            // loadPlan.Machine itself.
                            if (!(opplan.allOperationResources.Any(k => k.OperationResourceId == loadPlan.Machine.OperationResourceId)))
                            { 
                                throw new Exception("设备列表和操作设备之间存在问题！");
                            }
                            var resource = opplan.allOperationResources.Where(k => k.OperationResourceId == loadPlan.Machine.OperationResourceId).First();
                            calendar = resource.Calendar;
                            break;
                        }
                    }
                }

                // Without a calendar the span is plain clock arithmetic: with thedate 10:00 and 2
                // hours, forward gives 08:00–10:00 and backward gives 10:00–12:00.
                if (calendar == null)
                {
                    return (forward ? new DateRange(thedate - duration, thedate) : new DateRange(thedate, thedate + duration),
                    calendarDailyDateResult);
                }

                Date start;
                Date end;
                if (forward)
                {
                    var startDate = thedate;
                    // isNationTemplete chooses between SubtractTime and SubtractWorkingTime; both
                    // receive startDate by ref, and their WorkingTimeResult becomes the start.
                    if (isNationTemplete)
                    {
                        var subtractTimeRslt = calendar.SubtractTime(duration, ref startDate);
                        start = subtractTimeRslt.WorkingTimeResult;
                        calendarDailyDateResult = subtractTimeRslt;
                    }
                    else
                    {
                        var subResult = calendar.SubtractWorkingTime(duration, ref startDate);
                        start = subResult.WorkingTimeResult;
                        calendarDailyDateResult = subResult;
                    }
                    // The end is whatever value the by-ref call left in startDate, which began as
                    // thedate.
                    end = startDate;
                }
                else
                {
                    start = thedate;
                    // Backward scheduling starts at thedate and asks the calendar for the end
                    // reached after the given duration of working time.
                    var endDateRes = calendar.AddWorkingTime(start, duration);
                    end = endDateRes.WorkingTimeResult;
                    calendarDailyDateResult = endDateRes;
                }

                try
                {
                    var operationtime = new DateRange(start, end);
                    if (calendar != null)
                    {
                        // Registers the range on the resource's calendar, so later operations that
                        // schedule on the same calendar object see it as occupied.
                        calendar.AddOccupiedTimeSlot(operationtime);//occuped
                    }
                    return (operationtime, calendarDailyDateResult);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Plain setters; nothing here checks that earlyDate comes before latestDate.
        /// </summary>
        public void SetStartAndEndDate(Date earlyDate, Date latestDate)
        {
            OperationStart = earlyDate;
            OperationEnd = latestDate;
        }
        public Date GetOperationStart()
        {
            return OperationStart;
        }
        public Date GetOperationEnd()
        {
            return OperationEnd;
        }
        /// <summary>
        /// These are private, so Newtonsoft.Json skips them by default, and the Get/Set methods
        /// above are the only way to reach them.
        /// </summary>
        private Date OperationStart { get; set; }
        private Date OperationEnd { get; set; }

        public Date GetOneStartTrayDate()
        {
            return OneStartTrayDate;
        }
        public Date GetOneEndTrayDate()
        {
            return OneEndTrayDate;
        }

        public void SetOneStartTrayDate(Date date)
        {
            OneStartTrayDate = date;
        }
        public void SetOneEndTrayDate(Date date)
        {
            OneEndTrayDate = date;
        }
        /// <summary>
        /// The first-tray dates work the same way and are reachable only through the methods above.
        /// </summary>
        private Date OneStartTrayDate { get; set; }
        private Date OneEndTrayDate { get; set; }
        /// <summary>
        /// 订单唯一编码
        /// </summary>	
        [JsonProperty("operationId")]
        public string OperationId { get; set; }
        /// <summary>
        ///工序名  在订单中唯一即可
        /// </summary>	
        [JsonProperty("operationName")]
        public string OperationName { get; set; }
        /// <summary>
        /// 半成品名称
        /// </summary>	
        [JsonProperty("product")]
        public OperationProduct Product { get; set; }
        /// <summary>
        /// 当前工序中决定产量的产品
        /// </summary>
        [JsonProperty("isMatPreparation")]
        public bool IsMatPreparation { get; set; }

        /// <summary>
        /// 一个产品来到当前操作中之后，是否放满栈板再进行下一个操作 ps 目前标记为1
        /// </summary>	
        [JsonProperty("isAllFinishToNext")]
        public bool IsAllFinishToNext { get; set; }

        /// <summary>
        /// 当前半成品标准栈板中产品数量
        /// </summary>	
        [JsonProperty("trayQty")]
        public double TrayQty { get; set; } = 1;
        /// <summary>
        /// 原材料
        /// </summary>	
        [JsonProperty("products")]
        public List<OperationProduct> Products { get; set; }
        /// <summary>
        /// 工序资源加载
        /// </summary>	
        [JsonProperty("resourceLoads")]
        public List<OperationResourceLoad> operationResourceLoads { get; set; }
        /// <summary>
        /// 前置工序
        /// </summary>	
        [JsonProperty("lastOperations")]
        public List<Operation> LastOperations { get; set; }
        /// <summary>
        /// 将当前工序设置为目标工序的前置工序
        /// </summary>
        /// <param name="operations"></param>
        public void SetLastOperation(List<Operation> operations)
        {
            // Replaces the list rather than merging into it; a predecessor shared by several
            // operations keeps only the NextOperation that was set last.
            LastOperations = operations;
            foreach (var item in LastOperations)
            {
                item.SetNextOperation(this);
            }
        }
        /// <summary>
        /// 获取前置工序
        /// </summary>
        /// <returns></returns>
        public List<Operation> GetLastOperation()
        {
            return this.LastOperations;
        }

        /// <summary>
        /// 后置工序
        /// 通过lastOperation 赋值
        /// </summary>
        [JsonIgnore]
        public Operation NextOperation { get; set; }

        /// <summary>
        /// Private, so links are made only through SetLastOperation; NextOperation is kept out of
        /// JSON because serializing LastOperations would otherwise lead back to this operation.
        /// </summary>
        private void SetNextOperation(Operation parentOperation)
        {
            NextOperation = parentOperation;

        }
        /// <summary>
		/// 获取下一个工序
		/// </summary>
		/// <returns></returns>
		public Operation GetNextOperation()
        {
            return NextOperation;
        }

    }
}
