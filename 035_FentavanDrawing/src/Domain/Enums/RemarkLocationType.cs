/*
 * Seven remark positions numbered 0 to 6, with Left as the default.
 */
namespace Fentavan.Drawing.Domain.Enums
{
    public enum RemarkLocationType
    {
        Left = 0,
        Right = 1,
        UP = 2,
        Down = 3,
        TOP = 4,
        Button = 5,
        Center=6
    }
}
