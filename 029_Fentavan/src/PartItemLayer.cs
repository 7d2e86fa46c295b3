/*
 * Draws one part item as a rectangle filled with the layer's fill colour and outlined by a
 * one-pixel black pen through GDI. SetPartItem makes that item the layer's only part. SetPartBind
 * rebinds the item and then reapplies the view scale. The base DrawParts calls DrawPart with the
 * scaled view origin and the enlarged view size.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Fentavan.DataCutting.Items;

[ComVisible(false)]
public sealed class PartItemLayer : PartLayerBase
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override string GetLayerName()
	{
		return HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(5930);
	}

	[SecuritySafeCritical]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void DrawPart(FentavanPart part, IntPtr hdc, int offsetX, int offsetY, int width, int height)
	{
		Rectangle rectangle = GetView().GetClientArea();
		int left = rectangle.X;
		rectangle = GetView().GetClientArea();
		int top = rectangle.Y;
		// The position is the client-area origin plus the part position minus the scroll offset.
		// For example, client X 10, PartX 50 and offsetX 20 give Left 40.
		GdiNative.NativeRect partRect = new GdiNative.NativeRect(left + part.GetPartStruct().PartX - offsetX, top + part.GetPartStruct().PartY - offsetY, left + part.GetPartStruct().GetRight() - offsetX + 1, top + part.GetPartStruct().GetBottom() - offsetY + 1);
		if (partRect.Left < left)
		{
			partRect.Left = left;
		}
		if (partRect.Top < top)
		{
			partRect.Top = top;
		}
		// The right and bottom limits are measured from the already clamped left and top edges.
		if (partRect.Right > partRect.Left + width + 1)
		{
			partRect.Right = partRect.Left + width + 1;
		}
		if (partRect.Bottom > partRect.Top + height + 1)
		{
			partRect.Bottom = partRect.Top + height + 1;
		}
		IntPtr brush = GdiNative.CreateSolidBrush(GdiNative.ToColorRef(this.fillColor));
		// SelectObject returns the previously selected object, so brush now holds the old brush.
		// Selecting it back later returns the created brush for DeleteObject.
		brush = GdiNative.SelectObject(hdc, brush);
		IntPtr pen = GdiNative.CreatePen(0, 1, GdiNative.ToColorRef(Color.Black));
		pen = GdiNative.SelectObject(hdc, pen);
		GdiNative.DrawRectangle(hdc, partRect);
		GdiNative.DeleteObject(GdiNative.SelectObject(hdc, brush));
		GdiNative.DeleteObject(GdiNative.SelectObject(hdc, pen));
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
		// Clearing first keeps the layer to exactly this one part.
		this.ClearParts();
		this.AddPart(this.partItem);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetPartBind()
	{
		return this.GetPartItem().GetBoundPartIndex();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetPartBind(int value)
	{
		this.GetPartItem().InitPartBind(value);
		base.ApplyScale();
	}

	private FentavanPartItem partItem;

	private Color fillColor;
}
