/*
 * Two horizontal-drilling choices: keep program order (zero), or optimize horizontal hole
 * machining by position (one).
 */
namespace Fentavan.iShare.Client.Forms.CamCenter.MachiningTypes.Enums
{
    public enum OptimizationofdrillHType
    {
        /// <summary>
        /// 按程序加工垂直孔
        /// </summary>
        ProcessVerticalHolesAccordingProgram=0,
        /// <summary>
        /// 优化加工水平孔,根据位置
        /// </summary>
        OptimizeMachiningHorizontalHolesAccordingPosition=1,
    }
}
