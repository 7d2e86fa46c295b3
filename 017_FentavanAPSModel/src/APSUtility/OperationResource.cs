/*
 * Represents one resource with an id, name, capacity, priority, current usage and its own
 * calendar.
 */
using Fentavan.APSModel.APSUtility.DateModule;

namespace Fentavan.APSModel.APSUtility
{
    /// <summary>
    /// 一个设备的信息
    /// </summary>
    public class OperationResource
    {
        public OperationResource()
        {

        }
        public OperationResource(string _id, string _Name, double _Maximum, Calendar _Calendar
            , int _Priority)
        {
            OperationResourceId = _id;
            Name = _Name;
            Maximum = _Maximum;
            // Stores a clone of the calendar rather than the caller's instance; a null _Calendar
            // throws here.
            Calendar = _Calendar.Clone();
            Priority = _Priority;
        }

        /// <summary>
        /// 克隆方法
        /// </summary>
        /// <returns></returns>
        public OperationResource Clone()
        {
            // Passes the current calendar through the constructor, so it is cloned again;
            // CurrentUsedNum is not copied and starts at 0.
            var op = new OperationResource(OperationResourceId, Name, Maximum, Calendar, Priority);
            return op;//通过这种方式来进行克隆
        }

        public string OperationResourceId { get; set; }
        public string Name { get; set; }
        public double Maximum { get; set; }
        public double CurrentUsedNum { get; set; }

        /// <summary>
        /// 当前资源的日历
        /// </summary>
        public Calendar Calendar { get; set; }

        public int Priority { get; set; }
    }
}
