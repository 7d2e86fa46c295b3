/*
 * Two vertical-drilling choices: process vertical holes in program order (zero), or optimize their
 * machining by position (one).
 */
namespace Fentavan.iShare.Client.Forms.CamCenter.MachiningTypes.Enums
{
    public enum OptimizationofdrillVType
    {
        /// <summary>
        /// 按程序加工垂直孔
        /// </summary>
        ProcessVerticalHolesAccordingProgram=0,
        /// <summary>
        /// 优化加工垂直孔,根据位置
        /// </summary>
        OptimizeMachiningVerticalHolesAccordingPosition=1,
    }
}
