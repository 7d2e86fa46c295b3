using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed partial class FentavanActivePart : FentavanPart
{
	private string description;

	private int index;

	private double amount;

	private int number;

	private string partId;

	/// <summary>
	/// A stock sheet of the given size. number is its priority (higher sheets sort first) and
	/// partId the stock id it was made from; description, the layout key a nest run writes, starts
	/// empty.
	/// </summary>
	public FentavanActivePart(double width, double height, int number, string partId) : base(width, height)
	{
		this.number = number;
		this.partId = partId ?? string.Empty;
		this.description = string.Empty;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override FentavanPart InitialSize()
	{
		// The blank instance has zero values and an empty string, and is the starting value for
		// InitPartBind.
		return new FentavanActivePart(0.0, 0.0, 0, string.Empty);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void InitPartBind(FentavanPart part)
	{
		// The reset runs before the base copy and the field copies below, so saw-width values,
		// number and id from an earlier bind are cleared first. Index is neither reset nor copied.
		InitActivePartBind();
		base.InitPartBind(part);
		SetActive(part.IsActive());
		// The cast throws if part is not a FentavanActivePart, and by then the base fields and the
		// active flag have already been copied.
		FentavanActivePart activePart = (FentavanActivePart)part;
		SetDescription(activePart.GetDescription());
		SetAmount(activePart.GetAmount());
		SetNumber(activePart.GetNumber());
		partId = activePart.GetPartId();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void InitActivePartBind()
	{
		SetPartWidthReduceSawWidth(0.0);
		SetPartHeightReduceSawWidth(0.0);
		SetNumber(0);
		partId = string.Empty;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetActivePart(double x, double y, double width, double height)
	{
		// This overload always marks the part active.
		SetActivePart(x, y, width, height, true);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetActivePart(double x, double y, double width, double height, bool active)
	{
		FentavanPart fentavanPart = new FentavanPart(width, height, x, y);
		fentavanPart.SetActive(active);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetDescription()
	{
		return description;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetDescription(string newDescription)
	{
		description = newDescription;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetAmount()
	{
		return amount;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetAmount(double newAmount)
	{
		amount = newAmount;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetIndex()
	{
		return index;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetIndex(int newIndex)
	{
		index = newIndex;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetNumber()
	{
		return number;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetNumber(int newNumber)
	{
		number = newNumber;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetPartId()
	{
		return partId;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetPartId(string newPartId)
	{
		partId = newPartId;
	}
}
