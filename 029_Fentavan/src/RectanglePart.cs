/*
 * Models a rectangular part whose two ends can be cut at an angle, built on FentavanPart.
 * SetPartStruct turns the start and end angles, cross section and a scale value into signed
 * integer offsets. InitPartBindArray, the text-rectangle helpers and the angle inset methods then
 * read those offsets. SetPartStruct must therefore run before those methods for their output to
 * match the current angles. InitPartBind copies another RectanglePart's state into this one, and
 * GetCutArea works from the unscaled angles and cross section.
 */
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

	public string widthText;

	public string heightText;

	public double startAngle;

	public double endAngle;

	public double crossSection;

	public double double_9;

	public int placementNumber;

	public bool flipped;

	/// <summary>
	/// Both strings start empty, so a new part returns an empty id and label rather than null.
	/// </summary>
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
		SetPlaced(source.IsPlaced());
		heightText = source.heightText;
		widthText = source.widthText;
		startAngle = source.startAngle;
		endAngle = source.endAngle;
		crossSection = source.crossSection;
		double_9 = source.double_9;
		flipped = source.flipped;
		// The base copy runs last, after every field of this type has been taken from the source;
		// the source must be a RectanglePart or the cast throws.
		base.InitPartBind(gclass100_0);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override FentavanPart InitialSize()
	{
		return new RectanglePart(0.0, 0.0);
	}

	/// <summary>
	/// Adjusts the base outline by the angle offsets. A positive start offset raises entry 0, and a
	/// zero or negative one raises entry 2 by its size. A non-negative end offset lowers entry 4,
	/// and a negative one lowers entry 6.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override int[] InitPartBindArray()
	{
		int[] array = base.InitPartBindArray();
		if (_startOffset > 0)
		{
			array[0] += _startOffset;
		}
		else
		{
			array[2] += -_startOffset;
		}
		if (_endOffset >= 0)
		{
			array[4] -= _endOffset;
		}
		else
		{
			array[6] += _endOffset;
		}
		// When the offsets push entry 0 past entry 6, entry 0 is clamped to entry 6. Entries 1 and
		// 7 are then shifted by the share of the span between entries 1 and 3 that matches the
		// overlap. Example: entry 0 = 30, entry 6 = 20, entry 4 = 80, entry 2 = 10 and a span of
		// 40 give overlap 10, remaining 70, ratio 0.125 and shift 5.
		if (array[0] > array[6])
		{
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

	/// <summary>
	/// The base runs first. A zero or negative angle means a square end and gives offset 0. The
	/// scale value and the flipped flag only affect the result through the helper.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void SetPartStruct(double double_10)
	{
		base.SetPartStruct(double_10);
		if (startAngle > 0.0)
		{
			_startOffset = FentavanMathHelper.GetScaledCotangentOffset(startAngle, crossSection, double_10, flipped);
		}
		else
		{
			_startOffset = 0;
		}
		if (endAngle > 0.0)
		{
			_endOffset = FentavanMathHelper.GetScaledCotangentOffset(endAngle, crossSection, double_10, flipped);
		}
		else
		{
			_endOffset = 0;
		}
	}

	/// <summary>
	/// Only a positive start offset narrows the left edge, and only a negative end offset narrows
	/// the right edge. For example, offsets 12 and −8 turn Left 0, Right 100 into 12 and 92.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public GdiNative.NativeRect GetWidthTextRect(GdiNative.NativeRect gstruct7_0)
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
	public GdiNative.NativeRect GetIdTextRect(GdiNative.NativeRect gstruct7_0)
	{
		GdiNative.NativeRect rect = gstruct7_0;
		if (_startOffset > 0)
		{
			// Same rule as GetWidthTextRect but with half the offset, using integer division, so an
			// offset of 7 moves the edge by 3.
			rect.Left += _startOffset / 2;
		}
		if (_endOffset < 0)
		{
			rect.Right += _endOffset / 2;
		}
		return rect;
	}

	/// <summary>
	/// A positive start offset is scaled by int_7/int_6, multiplying first in integer math: an
	/// offset of 20 with 10/40 gives 5. An int_6 of zero then throws. A zero or negative offset
	/// moves Left right by its size instead. Two units of padding follow, and the rectangle is cut
	/// to the bottom int_7 units of the input.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public GdiNative.NativeRect InsetAngleTextStart(GdiNative.NativeRect gstruct7_0, int int_6, int int_7)
	{
		GdiNative.NativeRect rect = gstruct7_0;
		if (_startOffset > 0)
		{
			rect.Left += _startOffset * int_7 / int_6;
		}
		else
		{
			rect.Left -= _startOffset;
		}
		rect.Left += 2;
		rect.Top = gstruct7_0.Bottom - int_7;
		return rect;
	}

	/// <summary>
	/// This mirrors InsetAngleTextStart on the right edge, so a negative end offset is scaled and a
	/// zero or positive one is subtracted whole.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public GdiNative.NativeRect InsetAngleTextEnd(GdiNative.NativeRect gstruct7_0, int int_6, int int_7)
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
		rect.Right -= 2;
		rect.Top = gstruct7_0.Bottom - int_7;
		return rect;
	}

	/// <summary>
	/// Toggling the flag means a second call restores both the size and the rotation state.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void WidthAndHeightSwap()
	{
		double width = _partWidth;
		_partWidth = _partHeight;
		_partHeight = width;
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
	public int GetStockIndex()
	{
		return _number;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetStockIndex(int int_6)
	{
		_number = int_6;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool CanRotate()
	{
		return _markerFlag;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetCanRotate(bool bool_9)
	{
		_markerFlag = bool_9;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetLabel()
	{
		return _label;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetLabel(string string_4)
	{
		_label = string_4;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsPlaced()
	{
		return _optionFlag;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetPlaced(bool bool_9)
	{
		_optionFlag = bool_9;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetStartOffset()
	{
		return _startOffset;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetEndOffset()
	{
		return _endOffset;
	}

	/// <summary>
	/// When flipped, the shown value is the supplement of the angle, so 30 is formatted as 150.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetStartAngleText()
	{
		if (flipped)
		{
			return string.Format(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2030), 180.0 - startAngle);
		}
		return startAngle.ToString(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2052));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetEndAngleText()
	{
		if (flipped)
		{
			return string.Format(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2030), 180.0 - endAngle);
		}
		return endAngle.ToString(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(2052));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetCutArea()
	{
		// A cross section below 1E-06 is treated as none, and the area is the plain width times
		// height.
		if (crossSection < 1E-06)
		{
			return _partWidth * _partHeight;
		}
		double area = _partWidth * crossSection;
		double cut = FentavanMathHelper.GetTangentOffset(startAngle, crossSection);
		// Each angled end removes a triangle of area cut × crossSection / 2 from the full strip.
		double reduced = area - cut * crossSection * 0.5;
		cut = FentavanMathHelper.GetTangentOffset(endAngle, crossSection);
		return reduced - cut * crossSection * 0.5;
	}
}
