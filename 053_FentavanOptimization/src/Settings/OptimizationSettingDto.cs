/*
 * Holds a single virtual string setting, the host URL of the optimization service.
 */
namespace Fentavan.Optimization.Settings
{
    public class OptimizationSettingDto
    {
        /// <summary>
        /// 板件优化服务域名
        /// </summary>
        public virtual string ColudOptimizationHostURL { get; set; }
    }
}
