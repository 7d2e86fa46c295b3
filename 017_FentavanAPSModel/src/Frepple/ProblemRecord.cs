using System;

namespace Fentavan.APSModel.Frepple
{
    /// <summary>
    /// A problem the planner found, with its type, its description and the time window it covers.
    /// </summary>
    public class ProblemRecord
    {
        /// <summary>
        /// 问题类型
        /// </summary>
        public string ProblemType { get; set; }

        /// <summary>
        /// 问题原因描述
        /// </summary>
        public string ProblemDescription { get; set; }

        /// <summary>
        /// 问题约束开始
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 问题约束结束
        /// </summary>
        public DateTime EndDate { get; set; }

    }
}
