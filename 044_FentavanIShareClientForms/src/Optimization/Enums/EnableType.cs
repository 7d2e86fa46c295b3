/*
 * Three enable modes: disabled (zero), all, or without priority.
 */
namespace Fentavan.iShare.Client.Forms.Optimization.Enums
{
    public enum EnableType
    {
        Disable = 0,
        All = 1,
        NoPriority = 2
    }
}
