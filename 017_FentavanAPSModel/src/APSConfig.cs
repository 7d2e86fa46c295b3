/*
 * Holds per-run settings: the planning module type and an integer calculation-mode switch
 * defaulting to 1.
 */
using Fentavan.APSModel.Frepple.Enum;

namespace Fentavan.APSModel
{
    public class APSConfig
    {

        public APSPlanModuleType AspPlanModuleType { get; set; }

        /// <summary>
        /// 计算模式，1.关闭 0.打开
        /// 减少计算时间，利用一个在空间上成正比的数组来存日历的全年数据。
        /// </summary>
        public int HightEfficiency { get; set; } = 1;
    }
}
