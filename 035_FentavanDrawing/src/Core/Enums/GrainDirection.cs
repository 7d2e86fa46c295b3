/*
 * Six grain options; NoDisplay is zero, the default for an unset value.
 */
namespace Fentavan.Drawing.Core.Enums
{
	public enum GrainDirection
    {
        NoDisplay = 0,
        Horizontal = 1,
        Vertical = 2,
        Free = 3,
        Left = 4,
        Right = 5,
    }
}
