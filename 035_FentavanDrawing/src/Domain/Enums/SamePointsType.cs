/*
 * Picks one axis, x, y or z, numbered 0 to 2.
 */
namespace Fentavan.Drawing.Domain.Enums
{
    public enum SamePointsType
    {
        x=0,
        y=1,
        z=2       
    }
}
