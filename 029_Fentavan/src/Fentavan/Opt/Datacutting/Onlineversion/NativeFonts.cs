/*
 * Builds GDI font handles from a face name, point size and style flags. CreateFont fills a
 * LogFont, writes it and the ANSI face name into one native buffer, hands that buffer to
 * CreateFontIndirectA and frees the buffer afterwards. The three-argument overload passes no
 * device context, so the size is used as a height without scaling. TextMetric is the layout that
 * GetTextMetrics fills in.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Text;

namespace Fentavan.Opt.Datacutting.Onlineversion
{
	[ComVisible(false)]
	public sealed class NativeFonts
	{
		public struct TextMetric
		{
			public int Height;
			public int Ascent;
			public int Descent;
			public int InternalLeading;
			public int ExternalLeading;
			public int AveCharWidth;
			public int MaxCharWidth;
			public int Weight;
			public int Overhang;
			public int DigitizedAspectX;
			public int DigitizedAspectY;
			public byte FirstChar;
			public byte LastChar;
			public byte DefaultChar;
			public byte BreakChar;
			public byte Italic;
			public byte Underlined;
			public byte StruckOut;
			public byte PitchAndFamily;
			public byte CharSet;
		}

		/// <summary>
		/// Holds only the fixed-size part of the font description; CreateFont writes the face name
		/// bytes directly after it in the same native buffer.
		/// </summary>
		public struct LogFont
		{
			public int Height;
			public int Width;
			public int Escapement;
			public int Orientation;
			public int Weight;
			public byte Italic;
			public byte Underline;
			public byte StrikeOut;
			public byte CharSet;
			public byte OutPrecision;
			public byte ClipPrecision;
			public byte Quality;
			public byte PitchAndFamily;
		}

		[DllImport("gdi32.dll", EntryPoint = "GetTextMetrics", CharSet = CharSet.Ansi)]
		public static extern int GetTextMetrics(IntPtr hdc, ref TextMetric metrics);

		[DllImport("gdi32.dll", EntryPoint = "CreateFontIndirectA")]
		public static extern IntPtr CreateFontIndirectA(IntPtr logFont);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IntPtr CreateFont(string faceName, float size, int escapement)
		{
			return CreateFont(IntPtr.Zero, faceName, size, escapement, false, false, false, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SecuritySafeCritical]
		public static IntPtr CreateFont(IntPtr hdc, string faceName, float size, int escapement, bool bold, bool italic, bool strikeOut, bool underline)
		{
			IntPtr result = IntPtr.Zero;
			int height;
			// With a device context, points are converted to device units and rounded, e.g. size
			// 12 with a device value of 96 gives 12*96/72+0.5 = 16.5, truncated to 16.
			if (hdc != IntPtr.Zero)
			{
				float deviceCaps = GdiNative.GetDeviceCaps(hdc, 90);
				height = (int)(size * deviceCaps / 72f + 0.5);
			}
			else
			{
				height = (int)size;
			}
			// A negative height asks GDI to match character height rather than cell height, so the
			// example becomes -16.
			height *= -1;
			LogFont logFont = default(LogFont);
			logFont.Height = height;
			logFont.Width = 0;
			logFont.Escapement = escapement;
			logFont.Orientation = 0;
			if (bold)
			{
				logFont.Weight = 700;
			}
			else
			{
				logFont.Weight = 400;
			}
			if (italic)
			{
				logFont.Italic = 1;
			}
			else
			{
				logFont.Italic = 0;
			}
			if (underline)
			{
				logFont.Underline = 1;
			}
			else
			{
				logFont.Underline = 0;
			}
			if (strikeOut)
			{
				logFont.StrikeOut = 1;
			}
			else
			{
				logFont.StrikeOut = 0;
			}
			logFont.CharSet = 1;
			logFont.OutPrecision = 0;
			logFont.ClipPrecision = 0;
			logFont.Quality = 0;
			logFont.PitchAndFamily = 0;
			int structSize = Marshal.SizeOf<LogFont>(logFont);
			// The 32 extra bytes are the room reserved for the face name that follows the struct.
			int bufferSize = structSize + 32;
			// If allocation fails, IntPtr.Zero is returned before anything is copied, the same
			// value a failed font creation gives.
			IntPtr buffer = LocalMemoryNative.LocalAlloc(64, bufferSize);
			if (buffer == IntPtr.Zero)
			{
				return IntPtr.Zero;
			}
			try
			{
				Marshal.StructureToPtr(logFont, buffer, false);
				// Encoding.Default yields the ANSI bytes the A entry point reads; a null faceName
				// throws here, and the finally block still frees the buffer.
				byte[] value = Encoding.Default.GetBytes(faceName);
				IntPtr faceNameAddress = (IntPtr)(buffer.ToInt64() + structSize);
				int length = value.Length;
				// Names of 32 bytes or more are cut to 31 so the copy stays inside the reserved
				// space.
				if (length + 1 > 32)
				{
					length = 31;
				}
				Marshal.Copy(value, 0, faceNameAddress, length);
				result = CreateFontIndirectA(buffer);
			}
			finally
			{
				// Runs on every path, including exceptions, after CreateFontIndirectA has
				// returned; the returned font handle is not released here.
				LocalMemoryNative.LocalFree(buffer);
			}
			return result;
		}
	}
}
