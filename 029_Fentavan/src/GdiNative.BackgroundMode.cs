public sealed partial class GdiNative
{
    /// <summary>Background mix mode of SetBkMode (Win32 values).</summary>
    public enum BackgroundMode
    {
        TRANSPARENT = 1,
        OPAQUE = 2
    }
}
