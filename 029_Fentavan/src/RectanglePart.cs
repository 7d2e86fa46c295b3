using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed partial class RectanglePart : FentavanPart
{
	private string _partId;

	private bool _rotated;

	private int _number;

	private bool _markerFlag;

	private string _label;

	private bool _optionFlag;

	private int _startOffset;

	private int _endOffset;

	public string string_2;

	public string string_3;

	public double double_6;

	public double double_7;

	public double double_8;

	public double double_9;

	public int int_5;

	public bool bool_8;

	public RectanglePart(double width, double height) : base(width, height)
	{
		_partId = string.Empty;
		_label = string.Empty;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void InitPartBind(FentavanPart gclass100_0)
	{
		RectanglePart source = (RectanglePart)gclass100_0;
		_partId = source._partId;
		_rotated = source._rotated;
		_number = source._number;
		_markerFlag = source._markerFlag;
		_label = source._label;
		method_43(source.method_42());
		string_3 = source.string_3;
		string_2 = source.string_2;
		double_6 = source.double_6;
		double_7 = source.double_7;
		double_8 = source.double_8;
		double_9 = source.double_9;
		bool_8 = source.bool_8;
		// The base copy runs last, after every field of this type has been taken from the source;
		// the source must be a RectanglePart or the cast throws.
		base.InitPartBind(gclass100_0);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override FentavanPart InitialSize()
	{
		return new RectanglePart(0.0, 0.0);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override int[] InitPartBindArray()
	{
		int[] array = base.InitPartBindArray();
		// A positive start offset moves point 0 inward; a zero or negative one moves point 2 by
		// its magnitude instead, so only one corner of each end is ever adjusted.
		if (_startOffset > 0)
		{
			array[0] += _startOffset;
		}
		else
		{
			array[2] += -_startOffset;
		}
		// Zero counts as the positive branch here, unlike the start check above; subtracting zero
		// leaves point 4 unchanged.
		if (_endOffset >= 0)
		{
			array[4] -= _endOffset;
		}
		else
		{
			array[6] += _endOffset;
		}
		if (array[0] > array[6])
		{
			// The corrected start edge has crossed the opposite edge, so it is clamped to it and
			// the neighbouring points are shifted by the same share of the height. Example:
			// overlap 10, remaining 30, height 80 gives ratio 0.25 and shift 20.
			double overlap = array[0] - array[6];
			double remaining = array[4] - array[2];
			double ratio = overlap / (overlap + remaining);
			int shift = (int)Math.Round((double)(array[3] - array[1]) * ratio);
			array[0] = array[6];
			array[1] += shift;
			array[7] += shift;
		}
		else if (array[2] > array[4])
		{
			double remaining = array[6] - array[0];
			double overlap = array[2] - array[4];
			double ratio = overlap / (remaining + overlap);
			int shift = (int)Math.Round((double)(array[3] - array[1]) * ratio);
			array[2] = array[4];
			array[3] -= shift;
			array[5] -= shift;
		}
		return array;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void SetPartStruct(double double_10)
	{
		// The base must run first because the offsets below depend on the scale passed in and are
		// recomputed on every call.
		base.SetPartStruct(double_10);
		// A non-positive angle means a square end, so the offset is forced to zero rather than
		// left from a previous call.
		if (double_6 > 0.0)
		{
			_startOffset = FentavanMathHelper.smethod_29(double_6, double_8, double_10, bool_8);
		}
		else
		{
			_startOffset = 0;
		}
		if (double_7 > 0.0)
		{
			_endOffset = FentavanMathHelper.smethod_29(double_7, double_8, double_10, bool_8);
		}
		else
		{
			_endOffset = 0;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GdiNative.NativeRect method_28(GdiNative.NativeRect gstruct7_0)
	{
		GdiNative.NativeRect rect = gstruct7_0;
		if (_startOffset > 0)
		{
			rect.Left += _startOffset;
		}
		if (_endOffset < 0)
		{
			rect.Right += _endOffset;
		}
		return rect;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GdiNative.NativeRect method_29(GdiNative.NativeRect gstruct7_0)
	{
		GdiNative.NativeRect rect = gstruct7_0;
		if (_startOffset > 0)
		{
			// Same rule as method_28 but with half the offset, using integer division, so an
			// offset of 7 moves the edge by 3.
			rect.Left += _startOffset / 2;
		}
		if (_endOffset < 0)
		{
			rect.Right += _endOffset / 2;
		}
		return rect;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GdiNative.NativeRect method_30(GdiNative.NativeRect gstruct7_0, int int_6, int int_7)
	{
		GdiNative.NativeRect rect = gstruct7_0;
		if (_startOffset > 0)
		{
			// The offset is scaled by int_7/int_6 with integer arithmetic; multiplying first keeps
			// precision, and int_6 must not be zero.
			rect.Left += _startOffset * int_7 / int_6;
		}
		else
		{
			rect.Left -= _startOffset;
		}
		// A fixed two-unit inset is applied after the offset in both branches.
		rect.Left += 2;
		rect.Top = gstruct7_0.Bottom - int_7;
		return rect;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GdiNative.NativeRect method_31(GdiNative.NativeRect gstruct7_0, int int_6, int int_7)
	{
		GdiNative.NativeRect rect = gstruct7_0;
		if (_endOffset < 0)
		{
			rect.Right += _endOffset * int_7 / int_6;
		}
		else
		{
			rect.Right -= _endOffset;
		}
		// Mirrors the start-side inset of two units.
		rect.Right -= 2;
		rect.Top = gstruct7_0.Bottom - int_7;
		return rect;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void WidthAndHeightSwap()
	{
		double width = _partWidth;
		_partWidth = _partHeight;
		_partHeight = width;
		// Each swap toggles the flag, so two swaps restore both size and flag.
		_rotated = !_rotated;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetPartId()
	{
		return _partId;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetPartId(string string_4)
	{
		_partId = string_4;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetRotated()
	{
		return _rotated;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_36()
	{
		return _number;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_37(int int_6)
	{
		_number = int_6;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool method_38()
	{
		return _markerFlag;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_39(bool bool_9)
	{
		_markerFlag = bool_9;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string method_40()
	{
		return _label;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_41(string string_4)
	{
		_label = string_4;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool method_42()
	{
		return _optionFlag;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_43(bool bool_9)
	{
		_optionFlag = bool_9;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_44()
	{
		return _startOffset;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_45()
	{
		return _endOffset;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string method_46()
	{
		if (bool_8)
		{
			return string.Format(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2030), 180.0 - double_6);
		}
		return double_6.ToString(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2052));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string method_47()
	{
		if (bool_8)
		{
			return string.Format(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2030), 180.0 - double_7);
		}
		return double_7.ToString(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2052));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double method_48()
	{
		// With a near-zero value the part is treated as a plain rectangle and no end cuts are
		// subtracted.
		if (double_8 < 1E-06)
		{
			return _partWidth * _partHeight;
		}
		double area = _partWidth * double_8;
		double cut = FentavanMathHelper.smethod_25(double_6, double_8);
		// Each angled end removes a triangle of area cut × double_8 / 2 from the full strip.
		double reduced = area - cut * double_8 * 0.5;
		cut = FentavanMathHelper.smethod_25(double_7, double_8);
		return reduced - cut * double_8 * 0.5;
	}
}
