/*
 * Four themes numbered 0 to 3 implicitly, so InitDrawingView is the default.
 */
namespace Fentavan.Drawing.Core.Enums
{
    public enum DrawingColorTheme
    {
        InitDrawingView,
        PrintDrawingView,
        PersonalDrawingView,
        AlneviaRed,//客户定制的样式
    }
}
