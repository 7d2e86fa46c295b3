/*
 * Pairs an operation's time window with an OperationResource. Unset bounds default to
 * Date.InfinitePast and Date.InfiniteFuture, so the window is open-ended until SetOperationStart
 * or SetOperationEnd narrows it.
 */
using Fentavan.APSModel.APSUtility.DateModule;

namespace Fentavan.APSModel.APSUtility
{
    public class SolveResourceStatus
    {
        public SolveResourceStatus()
        {
        }

        /// <summary>
        /// The constructor body runs after the property initializers, so these arguments replace
        /// the infinite defaults.
        /// </summary>
        public SolveResourceStatus(Date _operationStart, Date _operationEnd, OperationResource _operationResource)
        {
            OperationStart = _operationStart;
            OperationEnd = _operationEnd;
            operationResource = _operationResource;
        }
        /// <summary>
        /// 记录工序开始时间
        /// </summary>
        public Date OperationStart { get; set; } = Date.InfinitePast;
        /// <summary>
        /// 记录工序结束时间
        /// </summary>
        public Date OperationEnd { get; set; } = Date.InfiniteFuture;
        /// <summary>
        /// Builds the new instance from the argument's fields, not from this instance, so the
        /// object it is called on plays no part in the result.
        /// </summary>
        public SolveResourceStatus Clone(SolveResourceStatus solveResourceStatus)
        {
            return new SolveResourceStatus(solveResourceStatus.OperationStart, solveResourceStatus.OperationEnd, solveResourceStatus.operationResource);
        }
        public void SetOperationEnd(Date operationEnd)
        {
            OperationEnd = operationEnd;
        }
        public void SetOperationStart(Date operationStart)
        {
            OperationStart = operationStart;
        }
        public OperationResource operationResource { get; set; }
    }
}
