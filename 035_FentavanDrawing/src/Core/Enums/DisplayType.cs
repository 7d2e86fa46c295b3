namespace Fentavan.Drawing.Core.Enums
{
    /// <summary>
    /// Part is 0, which makes it the default for an unset value. XML asks a loader for the model
    /// alone, without drawing it.
    /// </summary>
    public enum DisplayType
    {
        Part =0,
        Svg =1,
        XML =2
    }
}
