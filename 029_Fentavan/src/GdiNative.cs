/*
 * Declares user32 and gdi32 calls for device contexts, pens, brushes, shapes, blits and enhanced
 * metafiles, together with small drawing helpers built on them. Points go to Polyline and Polygon
 * as one flat int array of x,y pairs, which is why the helpers divide lengths by two or build
 * four-value arrays. ToColorRef packs a Color into the integer layout that SetTextColor, CreatePen
 * and the brush functions take. SaveEnhancedMetafile takes a native handle from a GDI+ Metafile,
 * copies out the raw EMF bytes and frees the handle.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

[ComVisible(false)]
public sealed partial class GdiNative
{
    /// <summary>
    /// Two ints in declaration order, so it can be passed by ref to MoveToEx as a native point.
    /// </summary>
    public struct NativePoint
    {
        public int X;

        public int Y;

        public NativePoint(int x, int y)
        {
            X = x;
            Y = y;
        }
    }

    /// <summary>
    /// Four ints in left, top, right, bottom order, passed by ref to FillRect.
    /// </summary>
    public struct NativeRect
    {
        public int Left;

        public int Top;

        public int Right;

        public int Bottom;

        public NativeRect(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetHeight()
        {
            // A plain difference of the edges with no clamping, so it is negative when Top lies
            // below Bottom.
            return Bottom - Top;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetWidth()
        {
            return Right - Left;
        }
    }

    [DllImport("user32.dll", EntryPoint = "GetDC")]
    public static extern IntPtr GetDC(IntPtr hWnd);

    [DllImport("user32.dll", EntryPoint = "ReleaseDC")]
    public static extern int ReleaseDC(IntPtr hWnd, IntPtr hdc);

    [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
    public static extern int DeleteObject(IntPtr hObject);

    [DllImport("gdi32.dll", EntryPoint = "SelectObject")]
    public static extern IntPtr SelectObject(IntPtr hdc, IntPtr hObject);

    [DllImport("gdi32.dll", EntryPoint = "SetBkMode")]
    public static extern int SetBkMode(IntPtr hdc, BackgroundMode mode);

    [DllImport("gdi32.dll", EntryPoint = "SetTextColor")]
    public static extern int SetTextColor(IntPtr hdc, int color);

    [DllImport("gdi32.dll", EntryPoint = "GetDeviceCaps")]
    public static extern int GetDeviceCaps(IntPtr hdc, int index);

    [DllImport("gdi32.dll", EntryPoint = "BitBlt")]
    public static extern bool BitBlt(IntPtr hdcDest, int x, int y, int width, int height, IntPtr hdcSource, int sourceX, int sourceY, uint rasterOperation);

    [DllImport("gdi32.dll", EntryPoint = "CreateCompatibleDC")]
    public static extern IntPtr CreateCompatibleDC(IntPtr hdc);

    [DllImport("gdi32.dll", EntryPoint = "CreateCompatibleBitmap")]
    public static extern IntPtr CreateCompatibleBitmap(IntPtr hdc, int width, int height);

    /// <summary>
    /// The previous current position is written back through the ref argument.
    /// </summary>
    [DllImport("gdi32.dll", EntryPoint = "MoveToEx")]
    public static extern bool MoveToEx(IntPtr hdc, int x, int y, ref NativePoint previous);

    [DllImport("gdi32.dll", EntryPoint = "LineTo")]
    public static extern bool LineTo(IntPtr hdc, int x, int y);

    [DllImport("gdi32.dll", EntryPoint = "Rectangle")]
    public static extern bool Rectangle(IntPtr hdc, int left, int top, int right, int bottom);

    /// <summary>
    /// count is the number of points, not the number of ints in the array.
    /// </summary>
    [DllImport("gdi32.dll", EntryPoint = "Polyline")]
    public static extern int Polyline(IntPtr hdc, int[] points, int count);

    [DllImport("gdi32.dll", EntryPoint = "Polygon")]
    public static extern bool Polygon(IntPtr hdc, int[] points, int count);

    [DllImport("user32.dll", EntryPoint = "FillRect")]
    public static extern int FillRect(IntPtr hdc, ref NativeRect rect, IntPtr hBrush);

    [DllImport("gdi32.dll", EntryPoint = "CreateSolidBrush")]
    public static extern IntPtr CreateSolidBrush(int color);

    [DllImport("gdi32.dll", EntryPoint = "CreateHatchBrush")]
    public static extern IntPtr CreateHatchBrush(int style, int color);

    [DllImport("gdi32.dll", EntryPoint = "CreatePen")]
    public static extern IntPtr CreatePen(int style, int width, int color);

    [DllImport("gdi32.dll", EntryPoint = "Ellipse")]
    public static extern int Ellipse(IntPtr hdc, int left, int top, int right, int bottom);

    [DllImport("user32.dll", EntryPoint = "IsWindow")]
    public static extern bool IsWindow(IntPtr hWnd);

    [DllImport("gdi32", EntryPoint = "GetEnhMetaFileBits")]
    public static extern int GetEnhMetaFileBits(IntPtr hMetafile, int size, byte[] buffer);

    [DllImport("gdi32", EntryPoint = "DeleteEnhMetaFile")]
    public static extern bool DeleteEnhMetaFile(IntPtr hMetafile);

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SecuritySafeCritical]
    public static bool DrawRectangle(IntPtr hdc, NativeRect rect)
    {
        return Rectangle(hdc, rect.Left, rect.Top, rect.Right, rect.Bottom);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SecuritySafeCritical]
    public static bool DrawPolygon(IntPtr hdc, int[] points)
    {
        // Vertices are taken as x,y pairs, so an array of 8 ints draws 4 corners and an odd last
        // value is ignored.
        return Polygon(hdc, points, points.Length / 2);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SecuritySafeCritical]
    public static int DrawLine(IntPtr hdc, int x1, int y1, int x2, int y2)
    {
        // A two-point polyline draws one segment from the first point to the second.
        return Polyline(hdc, new int[4] { x1, y1, x2, y2 }, 2);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int ToColorRef(Color color)
    {
        // Packs the bytes as 0x00BBGGRR and drops alpha, e.g. R=0x12, G=0x34, B=0x56 gives
        // 0x563412.
        return color.R + (color.G << 8) + (color.B << 16);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SecuritySafeCritical]
    public static bool SaveEnhancedMetafile(string path, Metafile metafile)
    {
        IntPtr handle = metafile.GetHenhmetafile();
        bool result = false;
        try
        {
            // A size of 0 with a null buffer asks only for the number of bytes needed, which sizes
            // the buffer for the second call.
            int size = GetEnhMetaFileBits(handle, 0, null);
            byte[] data = new byte[size];
            // A return above zero means the bytes were copied; otherwise the fallback save runs
            // and the method still returns false.
            if (GetEnhMetaFileBits(handle, size, data) > 0)
            {
                // FileMode.Create replaces any file already at the path.
                FileStream fileStream = File.Open(path, FileMode.Create);
                try
                {
                    fileStream.Write(data, 0, size);
                }
                finally
                {
                    // Closing in finally releases the file even when the write throws, and result
                    // is then left false.
                    fileStream.Close();
                }
                result = true;
            }
            else
            {
                metafile.Save(path, ImageFormat.Emf);
            }
        }
        finally
        {
            // The handle is freed on every path, including when the copy or the file write throws.
            DeleteEnhMetaFile(handle);
        }
        return result;
    }
}
