using System.Collections.Generic;

namespace Fentavan.Optimization.Boards
{
    #region 
    /// <summary>
    /// 用板优化余料领料查询
    /// </summary>
    #endregion
    public class ReuseOptimizationSelectOffcutDto
    {
        /// <summary>
        /// 板件计划编号
        /// </summary>
        public string UsePlanNo { get; set; }

        /// <summary>
        /// 板材性能编码
        /// </summary>
        public List<string> BoardsMaterialCodes { get; set; }
    }
}
