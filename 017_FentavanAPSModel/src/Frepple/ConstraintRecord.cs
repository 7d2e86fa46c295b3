using System;

namespace Fentavan.APSModel.Frepple
{
    /// <summary>
    /// Links an order to a constraint that limited it. The dates are nullable because a constraint
    /// may have no bounded window.
    /// </summary>
    public class ConstraintRecord
    {

        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderName { get; set; }

        /// <summary>
        /// 约束原因描述
        /// </summary>
        public string ProblemDescription { get; set; }

        /// <summary>
        /// 约束约束开始
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// 约束约束结束
        /// </summary>
        public DateTime? EndDate { get; set; }

    }
}
