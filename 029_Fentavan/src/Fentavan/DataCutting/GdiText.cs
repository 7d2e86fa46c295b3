/*
 * Declares user32 DrawText and gdi32 ExtTextOut and measures strings on a device-context handle.
 * Each measure calls DrawText with a zero rectangle and the same flag value, then reads the
 * rectangle back.
 */
using System.Runtime.InteropServices;
using System.Security;

namespace Fentavan.DataCutting;

[ComVisible(false)]
public sealed class GdiText
{
    [DllImport("user32.dll")]
    public static extern int DrawText(nint intptr_0, string string_0, int int_0, ref GdiNative.NativeRect gstruct7_0, uint uint_0);

    [DllImport("gdi32.dll")]
    public static extern int ExtTextOut(nint intptr_0, int int_0, int int_1, int int_2, nint intptr_1, string string_0, int int_3, nint intptr_2);

    [SecuritySafeCritical]
    public static void MeasureText(nint intptr_0, string string_0, ref int int_0, ref int int_1)
    {
        GdiNative.NativeRect gstruct = new GdiNative.NativeRect(0, 0, 0, 0);
        // The string's Length is read as an argument before the call, so a null string throws
        // here.
        DrawText(intptr_0, string_0, string_0.Length, ref gstruct, 1056u);
        // Right and Bottom are returned raw, so they equal width and height only while Left and
        // Top stay zero, unlike the subtracting helpers below.
        int_0 = gstruct.Right;
        int_1 = gstruct.Bottom;
    }

    [SecuritySafeCritical]
    public static int GetTextWidth(nint intptr_0, string string_0)
    {
        GdiNative.NativeRect gstruct = new GdiNative.NativeRect(0, 0, 0, 0);
        DrawText(intptr_0, string_0, string_0.Length, ref gstruct, 1056u);
        return gstruct.Right - gstruct.Left;
    }

    [SecuritySafeCritical]
    public static int GetTextHeight(nint intptr_0, string string_0)
    {
        GdiNative.NativeRect gstruct = new GdiNative.NativeRect(0, 0, 0, 0);
        DrawText(intptr_0, string_0, string_0.Length, ref gstruct, 1056u);
        return gstruct.Bottom - gstruct.Top;
    }
}
