using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Base for a layer that holds parts keyed by part number and lays them out, draws them and
/// hit-tests them against the view set by SetView; GetView must be set before scaling, positioning,
/// drawing or hit-testing.
/// </summary>
[ComVisible(false)]
public abstract class PartLayerBase : LayerBase
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual void ExtensionPoint1()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual void ExtensionPoint2()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual void ExtensionPoint3()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual void ExtensionPoint4()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void ApplyScale()
	{
		// Every part gets the view's current GetScale value, so call this again after that value
		// changes.
		foreach (FentavanPart part in this.parts.Values)
		{
			part.SetPartStruct(GetView().GetScale());
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void PositionPart(FentavanPart part, int offsetX, int offsetY, int width, int height)
	{
		part.UpdateInView(offsetX, offsetY, width, height);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void PositionParts()
	{
		// The view offset is multiplied by GetScale and rounded to whole pixels; for example 12.4
		// * 2.0 = 24.8 becomes 25.
		int x = (int)Math.Round(GetView().GetOriginX() * GetView().GetScale());
		int y = (int)Math.Round(GetView().GetOriginY() * GetView().GetScale());
		// Set before the loop as well, so a layer with no parts still counts as positioned and
		// DrawParts will run for it.
		this.isPositioned = true;
		foreach (FentavanPart part in this.parts.Values)
		{
			PositionPart(part, x, y, GetView().GetClientArea().Width, GetView().GetClientArea().Height);
			this.isPositioned = true;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void DrawPart(FentavanPart part, IntPtr hdc, int offsetX, int offsetY, int width, int height)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual void OnBeforeDrawParts(IntPtr hdc)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void DrawParts(IntPtr hdc)
	{
		// Non-short-circuit &, so both flags are read; nothing is drawn until PositionParts has
		// run at least once.
		if (IsVisible() & this.isPositioned)
		{
			OnBeforeDrawParts(hdc);
			int x = (int)Math.Round(GetView().GetOriginX() * GetView().GetScale());
			int y = (int)Math.Round(GetView().GetOriginY() * GetView().GetScale());
			Rectangle rectangle = GetView().GetClientArea();
			// The draw area is the view rectangle widened by GetExtraWidth and heightened by
			// GetExtraHeight, unlike PositionParts, which passes the bare rectangle size.
			int width = rectangle.Width + GetView().GetExtraWidth();
			rectangle = GetView().GetClientArea();
			int height = rectangle.Height + GetView().GetExtraHeight();
			foreach (FentavanPart part in this.parts.Values)
			{
				DrawPart(part, hdc, x, y, width, height);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void CalculateBounds()
	{
		// The minimums start at 1E+10 so the first part replaces them. With no parts the bounds
		// stay at 1E+10 origin and zero size.
		this.bounds.Y = 1E+10;
		this.bounds.X = 1E+10;
		this.bounds.Width = 0.0;
		this.bounds.Height = 0.0;
		foreach (FentavanPart part in this.parts.Values)
		{
			// Once a part has set the minimum, a lower one widens the extent by as much, so the
			// far edges found so far are kept.
			if (part.GetPartX() < this.bounds.X)
			{
				if (this.bounds.X < 1E+10)
				{
					this.bounds.Width += this.bounds.X - part.GetPartX();
				}
				this.bounds.X = part.GetPartX();
			}
			if (part.GetPartY() < this.bounds.Y)
			{
				if (this.bounds.Y < 1E+10)
				{
					this.bounds.Height += this.bounds.Y - part.GetPartY();
				}
				this.bounds.Y = part.GetPartY();
			}
			// Width and Height hold the extent from the running minimum, not an absolute
			// edge, so each right or bottom edge is compared through GetRight and GetBottom.
			if (part.GetPartXPlusWidth() > this.bounds.GetRight())
			{
				this.bounds.Width = part.GetPartXPlusWidth() - this.bounds.X;
			}
			if (part.GetPartYPlusHeight2() > this.bounds.GetBottom())
			{
				this.bounds.Height = part.GetPartYPlusHeight2() - this.bounds.Y;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsEnabled()
	{
		return this.isEnabled;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetEnabled(bool value)
	{
		this.isEnabled = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsVisible()
	{
		return this.isVisible;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetVisible(bool value)
	{
		this.isVisible = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetPartCount()
	{
		return this.parts.Count;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LayerView GetView()
	{
		return this.view;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetView(LayerView value)
	{
		this.view = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetName()
	{
		return this.name;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetName(string value)
	{
		this.name = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetLayerId()
	{
		return this.layerId;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetLayerId(int value)
	{
		this.layerId = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public RectangleD GetBounds()
	{
		return this.bounds;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public FentavanPart GetPart(int partNumber)
	{
		FentavanPart result;
		// Returns null when the number is absent rather than throwing.
		this.parts.TryGetValue(partNumber, out result);
		return result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public FentavanPart GetPartAt(double x, double y)
	{
		// A point left of or above the view origin is rejected before any part is tested; the
		// parts themselves are tested with the unscaled x and y.
		double scaledX = (x - GetView().GetOriginX()) * GetView().GetScale();
		double scaledY = (y - GetView().GetOriginY()) * GetView().GetScale();
		if (scaledX >= 0.0 && scaledY >= 0.0)
		{
			foreach (FentavanPart part in this.parts.Values)
			{
				// Parts for which IsHidden is true are skipped. The first match in dictionary
				// order wins, so overlapping parts have no defined priority.
				if (!part.IsHidden() && part.Contains(x, y))
				{
					return part;
				}
			}
		}
		return null;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void AddPart(FentavanPart part)
	{
		// A duplicate part number is ignored silently; the part already stored is kept.
		if (GetPart(part.GetPartNumber()) == null)
		{
			this.parts.Add(part.GetPartNumber(), part);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ClearParts()
	{
		this.parts.Clear();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool RemovePart(int partNumber)
	{
		if (GetPart(partNumber) != null)
		{
			this.parts.Remove(partNumber);
			return true;
		}
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Dictionary<int, FentavanPart> GetParts()
	{
		return this.parts;
	}

	private bool isEnabled;

	private bool isVisible;

	private LayerView view;

	private bool isPositioned;

	private string name;

	private int layerId;

	protected Dictionary<int, FentavanPart> parts = new Dictionary<int, FentavanPart>();

	protected RectangleD bounds;
}
