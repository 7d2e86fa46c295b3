/*
 * Numbers each optimization kind explicitly from 0 to 4, so moving a member leaves its value
 * unchanged.
 */
namespace Fentavan.iShare.Client.Forms.Optimization.Enums
{
    /// <summary>
    /// 优化类型
    /// </summary>
    public enum OptimizationType
    {
        OptimizationTypeNormal = 0,

        OptimizationTypePreliminary = 1,

        OptimizationTypeTransom = 2,

        OptimizationTypePatch = 3,

        OptimizationTypeTransom2=4
    }
}
