/*
 * Models an axis-aligned rectangle in double units that keeps its area and perimeter cached, and
 * keeps a separate integer copy in PartStruct for view tests and corner lists. SetPartStruct fills
 * that integer copy and must run before UpdateInView or InitPartBindArray give fresh results. The
 * size and position setters assert that the part is not locked, while the flag setters do not.
 * Cloning goes through the virtual InitialSize factory, so subclasses get copies of their own
 * type.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

[ComVisible(false)]
public partial class FentavanPart
{
	/// <summary>
	/// Places the part at the origin.
	/// </summary>
	public FentavanPart(double width, double height) : this(width, height, 0.0, 0.0)
	{
	}

	/// <summary>
	/// A part of the given size at the given position: visible (in view), active and not locked,
	/// with area and perimeter computed at once.
	/// </summary>
	public FentavanPart(double width, double height, double x, double y)
	{
		this._partWidth = width;
		this._partHeight = height;
		this._partX = x;
		this._partY = y;
		this._isActive = true;
		this._isInView = true;
		this.SetPartAreaAndPerimeter();
	}

	public FentavanPart() : this(0.0, 0.0, 0.0, 0.0)
	{
	}

	/// <summary>
	/// Scales by 10^decimals and rounds half to even: height 2.5 with decimals 0 gives 2, and with
	/// decimals 1 gives 25.
	/// </summary>
	public void GetScaledSize(int decimals, ref int scaledHeight, ref int scaledWidth)
	{
		double factor = Math.Pow(10.0, (double)decimals);
		scaledHeight = (int)Math.Round(this.GetPartHeight() * factor);
		scaledWidth = (int)Math.Round(this.GetPartWidth() * factor);
	}

	/// <summary>
	/// Copies position, size and object number, then refreshes the cached area and perimeter. It
	/// does not copy the flags, the part number or PartStruct. It reads the source's fields
	/// directly, so no lock assertion runs on either part.
	/// </summary>
	public virtual void InitPartBind(FentavanPart source)
	{
		this._partX = source._partX;
		this._partY = source._partY;
		this._partWidth = source._partWidth;
		this._partHeight = source._partHeight;
		this._partObjectNumber = source.GetPartObjectNumber();
		this.SetPartAreaAndPerimeter();
	}

	/// <summary>
	/// Factory hook used by the parameterless InitPartBind. A subclass overrides it so clones keep
	/// its type.
	/// </summary>
	public virtual FentavanPart InitialSize()
	{
		return new FentavanPart();
	}

	public FentavanPart InitPartBind()
	{
		// The copy's flags come from the constructor that InitialSize uses. For this class the
		// copy is active, in view and not locked.
		FentavanPart copy = this.InitialSize();
		copy.InitPartBind(this);
		return copy;
	}

	/// <summary>
	/// Rounds each value after scaling: x 1.25 at scale 2 gives 2.5, which rounds to 2. The part
	/// counts as in view again until UpdateInView narrows it.
	/// </summary>
	public virtual void SetPartStruct(double scale)
	{
		this.PartStruct.PartX = (int)Math.Round(this.GetPartX() * scale);
		this.PartStruct.PartY = (int)Math.Round(this.GetPartY() * scale);
		this.PartStruct.PartWidth = (int)Math.Round(this.GetPartWidth() * scale);
		this.PartStruct.PartHeight = (int)Math.Round(this.GetPartHeight() * scale);
		this._isInView = true;
	}

	public virtual void UpdateInView(int viewX, int viewY, int viewWidth, int viewHeight)
	{
		int right = this.PartStruct.PartX + this.PartStruct.PartWidth;
		int bottom = this.PartStruct.PartY + this.PartStruct.PartHeight;
		// Edges that only touch do not overlap. A part at x 0 with width 10 is out of view when
		// viewX is 10, because right > viewX is 10 > 10.
		this._isInView = (this.PartStruct.PartX < viewX + viewWidth && right > viewX && this.PartStruct.PartY < viewY + viewHeight && bottom > viewY);
	}

	/// <summary>
	/// Subclasses that write _partWidth or _partHeight directly must call this, or the cached
	/// values go stale.
	/// </summary>
	public virtual void SetPartAreaAndPerimeter()
	{
		this._area = this._partWidth * this._partHeight;
		this._perimeter = (this._partWidth + this._partHeight) * 2.0;
	}

	public virtual bool Contains(double x, double y)
	{
		// Edges are inclusive here, unlike UpdateInView, so a point on the border counts as
		// inside.
		return x >= this.GetPartX() && x <= this.GetPartX() + this._partWidth && y >= this.GetPartY() && y <= this.GetPartY() + this._partHeight;
	}

	/// <summary>
	/// Returns four x,y corners from PartStruct in the order (left,top), (left,bottom),
	/// (right,bottom), (right,top).
	/// </summary>
	public virtual int[] InitPartBindArray()
	{
		int left = this.PartStruct.PartX;
		int top = this.PartStruct.PartY;
		int right = left + this.PartStruct.PartWidth;
		int bottom = top + this.PartStruct.PartHeight;
		return new int[]
		{
			left,
			top,
			left,
			bottom,
			right,
			bottom,
			right,
			top
		};
	}

	/// <summary>
	/// Swaps width and height through the setters. Each setter asserts that the part is unlocked,
	/// and area and perimeter stay the same.
	/// </summary>
	public virtual void SetPartWidthAndHeightRotate()
	{
		double partHeight = this.GetPartHeight();
		this.SetPartHeightReduceSawWidth(this.GetPartWidth());
		this.SetPartWidthReduceSawWidth(partHeight);
	}

	public bool IsMarked()
	{
		return this._isMarked;
	}

	public void SetMarked(bool marked)
	{
		this._isMarked = marked;
	}

	public bool IsLocked()
	{
		return this._isLocked;
	}

	public void SetLocked(bool locked)
	{
		this._isLocked = locked;
	}

	public double GetPartX()
	{
		return this._partX;
	}

	/// <summary>
	/// Moves the part without touching the cached area.
	/// </summary>
	public void SetPartXPlusTrimLeft(double partX)
	{
		Trace.Assert(!this.IsLocked());
		this._partX = partX;
	}

	public double GetPartY()
	{
		return this._partY;
	}

	public void SetPartYPlusTrimTop(double partY)
	{
		Trace.Assert(!this.IsLocked());
		this._partY = partY;
	}

	public int GetPartNumber()
	{
		return this._partNumber;
	}

	public void SetPartNumber(int partNumber)
	{
		Trace.Assert(!this.IsLocked());
		this._partNumber = partNumber;
	}

	public double GetPartHeight()
	{
		return this._partHeight;
	}

	public void SetPartHeightReduceSawWidth(double partHeight)
	{
		Trace.Assert(!this.IsLocked());
		this._partHeight = partHeight;
		this.SetPartAreaAndPerimeter();
	}

	public double GetPartWidth()
	{
		return this._partWidth;
	}

	public void SetPartWidthReduceSawWidth(double partWidth)
	{
		Trace.Assert(!this.IsLocked());
		this._partWidth = partWidth;
		this.SetPartAreaAndPerimeter();
	}

	public double GetPartXPlusWidth()
	{
		return this._partX + this._partWidth;
	}

	protected virtual double GetPartYPlusHeight()
	{
		return this._partY + this._partHeight;
	}

	/// <summary>
	/// Public route to the virtual GetPartYPlusHeight, so a subclass override takes effect.
	/// </summary>
	public double GetPartYPlusHeight2()
	{
		return this.GetPartYPlusHeight();
	}

	public double GetArea()
	{
		return this._area;
	}

	public double GetPerimeter()
	{
		return this._perimeter;
	}

	public PartRectangle GetPartStruct()
	{
		return this.PartStruct;
	}

	public bool IsActive()
	{
		return this._isActive;
	}

	public void SetActive(bool active)
	{
		this._isActive = active;
	}

	public bool IsVisible()
	{
		// True only when the last view test passed and the part is not hidden.
		return this._isInView && !this.IsHidden();
	}

	public bool IsHidden()
	{
		return this._isHidden;
	}

	public void SetHidden(bool hidden)
	{
		this._isHidden = hidden;
	}

	public object GetPartObjectNumber()
	{
		return this._partObjectNumber;
	}

	public void SetPartObjectNumber(object partObjectNumber)
	{
		this._partObjectNumber = partObjectNumber;
	}

	private bool _isLocked;

	protected static int num;

	protected PartRectangle PartStruct;

	protected double _partWidth;

	protected double _partHeight;

	protected bool _isActive;

	protected bool _isInView;

	private double _partX;

	private double _partY;

	private int _partNumber;

	private double _area;

	private double _perimeter;

	private bool _isHidden;

	private object _partObjectNumber;

	private bool _isMarked;
}
