namespace Fentavan.Drawing.Core.Enums
{
    /// <summary>
    /// Part is 0, which makes it the default for an unset value.
    /// </summary>
    public enum DisplayType
    {
        Part =0,
        Svg =1
    }
}
