using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// Layer that shows exactly one part item and draws it as a filled, black-outlined rectangle.
/// </summary>
[ComVisible(false)]
public sealed class PartItemLayer : PartLayerBase
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override string vmethod_0()
	{
		return HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(5930);
	}

	[SecuritySafeCritical]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void DrawPart(FentavanPart part, IntPtr hdc, int offsetX, int offsetY, int width, int height)
	{
		Rectangle rectangle = GetView().method_12();
		int left = rectangle.X;
		rectangle = GetView().method_12();
		int top = rectangle.Y;
		// The part rectangle is moved into view coordinates; the +1 on the right and bottom makes
		// the far edge inclusive.
		FentavanGClass142.GStruct7 partRect = new FentavanGClass142.GStruct7(left + part.GetPartStruct().PartX - offsetX, top + part.GetPartStruct().PartY - offsetY, left + part.GetPartStruct().method_0() - offsetX + 1, top + part.GetPartStruct().method_1() - offsetY + 1);
		if (partRect.int_0 < left)
		{
			partRect.int_0 = left;
		}
		if (partRect.int_1 < top)
		{
			partRect.int_1 = top;
		}
		// Right and bottom are limited to width+1 and height+1 past the clipped left and top.
		if (partRect.int_2 > partRect.int_0 + width + 1)
		{
			partRect.int_2 = partRect.int_0 + width + 1;
		}
		if (partRect.int_3 > partRect.int_1 + height + 1)
		{
			partRect.int_3 = partRect.int_1 + height + 1;
		}
		IntPtr brush = FentavanGClass142.CreateSolidBrush(FentavanGClass142.smethod_3(this.fillColor));
		// SelectObject returns the previously selected brush, which is reselected afterwards so
		// that only the created brush and pen are deleted.
		brush = FentavanGClass142.SelectObject(hdc, brush);
		IntPtr pen = FentavanGClass142.CreatePen(0, 1, FentavanGClass142.smethod_3(Color.Black));
		pen = FentavanGClass142.SelectObject(hdc, pen);
		FentavanGClass142.smethod_0(hdc, partRect);
		FentavanGClass142.DeleteObject(FentavanGClass142.SelectObject(hdc, brush));
		FentavanGClass142.DeleteObject(FentavanGClass142.SelectObject(hdc, pen));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Color GetFillColor()
	{
		return this.fillColor;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetFillColor(Color value)
	{
		this.fillColor = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public FentavanPartItem GetPartItem()
	{
		return this.partItem;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetPartItem(FentavanPartItem value)
	{
		this.partItem = value;
		// Replaces all parts with the single new item, keyed by its part number.
		this.ClearParts();
		this.AddPart(this.partItem);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetPartBind()
	{
		return this.GetPartItem().method_40();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetPartBind(int value)
	{
		this.GetPartItem().InitPartBind(value);
		// The bind change is followed by a rescale of the parts.
		base.ApplyScale();
	}

	private FentavanPartItem partItem;

	private Color fillColor;
}
