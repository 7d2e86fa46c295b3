/*
 * Four corner positions numbered 0 to 3; LeftTop is the default.
 */
namespace Fentavan.Drawing.Domain.Enums
{
    public enum DescribeLocationType
    {
        LeftTop = 0,
        RightTop = 1,
        LeftButton = 2,
        RightButton = 3
    }
}
