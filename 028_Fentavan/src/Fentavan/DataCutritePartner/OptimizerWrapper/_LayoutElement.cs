/*
 * Native layout element. The layout pointer and rect_index share offset 16, so both fields read
 * the same bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace Fentavan.DataCutritePartner.OptimizerWrapper
{
	[StructLayout(LayoutKind.Explicit)]
	public struct _LayoutElement
	{
		[FieldOffset(0)] public Int64 size;
		/// <summary>
		/// Bytes 12 to 15 are unused, so the pointer at offset 16 starts on an 8-byte boundary.
		/// </summary>
		[FieldOffset(8)] public Int32 type;
		
		[FieldOffset(16)] public unsafe _Layout* layout;
		[FieldOffset(16)] public Int32 rect_index;
	}
}
