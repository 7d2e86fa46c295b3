/*
 * Processing kinds; none has an explicit value, so Raw is 0 through BeltSaw 3.
 */
namespace Fentavan.Intergration.Domain.Shared.Optimizations.Boards
{
    /// <summary>
    /// 加工类型
    /// </summary>
    public enum ProcessingType
    {
        Raw,
        Rightangle,
        TypeRevision,
        BeltSaw,
    }
}
