/*
 * Describes one scheduled occurrence of an operation: which operation it is, which resources it
 * loads and the date window it occupies. A constructor copies identifiers from the operation and
 * its first product. Solve then hands the record to Operation.CalculateOperationTime and stores
 * the returned range with its start and end put in order. The calendar is found through LoadPlans
 * and allOperationResources, so both must be set before Solve is called.
 */
using Fentavan.APSModel.APSUtility.DateModule;
using System.Collections.Generic;

namespace Fentavan.APSModel.APSUtility
{
    /// <summary>
    /// 单节点工序计划
    /// </summary>
    public class OperationPlanRecord
    {
        public OperationPlanRecord(Operation op, Date start, Date end, double minProductqty, bool _forward, bool isNationTemplete, List<OperationResourceLoad> _LoadPlans, List<OperationResource> _alloperationResources)
        {
            CurrentOperation = op;
            forward = _forward;
            IsNationTemplete = isNationTemplete;
            OperationStart = start;
            OperationEnd = end;

            OperationId = CurrentOperation.OperationId;
            // Reads Products[0], so the operation must be non-null and have at least one product,
            // or this throws.
            OrderName = CurrentOperation.Products[0].OrderName;
            OperationName = CurrentOperation.OperationName;
            OperationProductName = CurrentOperation.Products[0].ProductName;
            OperationProductionAmount = minProductqty;
            LoadPlans = _LoadPlans;
            allOperationResources = _alloperationResources;
        }

        //非网页使用重载函数 <begin>
        public OperationPlanRecord(Operation op, Date start, Date end, double minProductqty, bool _forward,
           List<OperationResourceLoad> _LoadPlans, List<OperationResource> _alloperationResources)
        {
            // Same as the other constructor, except that IsNationTemplete keeps its default of
            // false.
            CurrentOperation = op;
            forward = _forward;
            OperationStart = start;
            OperationEnd = end;

            OperationId = CurrentOperation.OperationId;
            OrderName = CurrentOperation.Products[0].OrderName;
            OperationName = CurrentOperation.OperationName;
            OperationProductName = CurrentOperation.Products[0].ProductName;
            OperationProductionAmount = minProductqty;
            LoadPlans = _LoadPlans;
            allOperationResources = _alloperationResources;
        }
        public OperationPlanRecord()
        {

        }
        //非网页使用重载函数 <end>


        public Date OperationStart { get; set; } = Date.InfinitePast;
        /// <summary>
        /// With these defaults the record spans InfinitePast to InfiniteFuture until a constructor
        /// or Solve sets real dates.
        /// </summary>
        public Date OperationEnd { get; set; } = Date.InfiniteFuture;

        public string OperationId { get; set; }
        /// <summary>
        /// 工序所属的订单编号
        /// </summary>
        public string OrderName { get; set; }
        public string OperationName { get; set; }
        public List<OperationResourceLoad> LoadPlans { get; set; }
        /// <summary>
        /// 当前工序 生产的产品
        /// </summary>
        public string OperationProductName { get; set; }
        /// <summary>
        /// 当前工序预期生产产量
        /// </summary>
        public double OperationProductionAmount { get; set; }
        /// <summary>
        /// /批次号
        /// </summary>
        public string Batch { get; set; }

        private double quantity = 0;
        private double quantityCompleted = 0;
        private bool forward = false;

        /// <summary>
        /// Both fields start at 0; for example, quantity 100 and quantityCompleted 30 give 70.
        /// </summary>
        public double QuantityRemaining
        {
            get
            {
                return quantity - quantityCompleted;
            }
        }

        public CalendarDailyDateResult calendarDailyDateResult = new CalendarDailyDateResult();

        /// <summary>
        /// 订单当前的状态
        /// </summary>
        public string OperationStatus { get; set; }
        /// <summary>
        /// 当前操作是真实操作，目前批量为100件，排版为。vs mts模板中 批量为1个托盘，排版位360个，生产循环时间为24小时
        /// </summary>
        public Operation CurrentOperation { get; set; }

        /// <summary>
        /// 所有的工作资源数据
        /// </summary>
        public List<OperationResource> allOperationResources { get; set; }


        /// <summary>
        /// 正排时间计划
        /// </summary>
        public List<OperationDailyDateRange> operationDailyDateRanges { get; set; }

        /// <summary>
        /// 是不是全国版本
        /// </summary>
        public bool IsNationTemplete { get; set; }


        /// <summary>
        /// Builds a new DateRange from the current start and end each time it is read.
        /// </summary>
        public DateRange Dates
        {
            get
            {
                return new DateRange(OperationStart, OperationEnd);
            }
        }
        private void setStartAndEnd(Date st, Date nd)
        {
            // Swaps the arguments when they arrive reversed, so OperationStart never follows
            // OperationEnd: st 12:00 and nd 08:00 store 08:00–12:00; equal dates take the else
            // branch with the same result.
            if (st < nd)
            {
                OperationStart = st;
                OperationEnd = nd;
            }
            else
            {
                OperationStart = nd;
                OperationEnd = st;
            }
        }
        private void setStartEndAndQuantity(Date st, Date nd, double q)
        {
            quantity = q;
            setStartAndEnd(st, nd);
        }
        private void SetStartEndFromDateRange(DateRange dateRange)
        {
            setStartAndEnd(dateRange.Start, dateRange.End);
        }
        public void Solve()
        {
            Duration actual = default;
            // Passes this record so the operation can read LoadPlans and allOperationResources to
            // find a calendar; forward selects which stored date is the anchor.
            var ret = CurrentOperation.CalculateOperationTime(this,OperationStart, OperationEnd, forward, IsNationTemplete, out actual);
            var dates = ret.Item1;
            // Keeps the calendar's detailed result, which is a fresh empty object when no calendar
            // was found.
            calendarDailyDateResult = ret.Item2;
            SetStartEndFromDateRange(dates);
        }

    }
}
