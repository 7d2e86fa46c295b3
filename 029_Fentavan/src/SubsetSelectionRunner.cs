using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;

/// <summary>Sets up and runs the subset selection that fills a capacity with item sizes.</summary>
[ComVisible(false)]
public static class SubsetSelectionRunner
{
	/// <summary>
	/// A selection over the sizes for the capacity: the exhaustive one (ExhaustiveSubsetSelection) when
	/// exact is set, else the randomised one (RandomSubsetSelection).
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static SubsetSelection Create(IntColumn sizes, int capacity, bool exact)
	{
		SubsetSelection selection = exact ? (SubsetSelection)new ExhaustiveSubsetSelection() : new RandomSubsetSelection();
		selection.SetSizes(sizes);
		selection.SetCapacity(capacity);
		return selection;
	}

	/// <summary>Runs the selection; the items set in restrictions are not offered.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void Run(SubsetSelection selection, BitArray restrictions)
	{
		if (restrictions != null)
		{
			if (selection.links == null)
			{
				selection.links = new LinkGraph();
				selection.links.Reset(restrictions.Length);
			}
			for (int i = 0; i < restrictions.Length; i++)
			{
				if (restrictions[i])
				{
					selection.links.Mark(i);
				}
			}
		}
		selection.Run();
	}
}

/// <summary>Random numbers of the randomised searches.</summary>
[ComVisible(false)]
public sealed class RandomNumbers
{
	private readonly System.Random random = new System.Random();

	/// <summary>A random number from 0 to max, both included.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int Next(int max)
	{
		return this.random.Next(max + 1);
	}

	/// <summary>A random number from min to max, both included.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int NextInRange(int min, int max)
	{
		return this.random.Next(min, max + 1);
	}
}

/// <summary>A free area beside or below a strip: its size along X (sizeX) and Y (sizeY).</summary>
[ComVisible(false)]
public sealed class FreeArea
{
	public int sizeX;

	public int sizeY;
}

/// <summary>
/// Finds the free areas left beside and below a strip on the sheet (SetStrip sets the strip and
/// the sheet), for the layout to fill; cornerDirection is the side a corner area is given to.
/// </summary>
[ComVisible(false)]
public sealed class FreeAreaFinder
{
	public FentavanGEnum3 cornerDirection;

	public bool bool_3;

	private CutTreeNode strip;

	private int sheetLength;

	private int sheetWidth;

	private int minimumRest;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetStrip(CutTreeNode gclass87_0, int length, int width, int minimum)
	{
		this.strip = gclass87_0;
		this.sheetLength = length;
		this.sheetWidth = width;
		this.minimumRest = minimum;
	}

	/// <summary>The free area below the given bottom edge from x on; offset is where it starts.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public FreeArea GetAreaBelow(int bottom, int x, out int offset)
	{
		offset = bottom;
		return this.Area(this.sheetLength - x, this.sheetWidth - bottom);
	}

	/// <summary>The free area right of the given edge from y on; offset is where it starts.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public FreeArea GetAreaRight(int y, int right, out int offset)
	{
		offset = right;
		return this.Area(this.sheetLength - right, this.sheetWidth - y);
	}

	/// <summary>The size of an area across the strip it adjoins.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetShortSide(FreeArea area)
	{
		return System.Math.Min(area.sizeX, area.sizeY);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetSheetLength()
	{
		return this.sheetLength;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetSheetWidth()
	{
		return this.sheetWidth;
	}

	private FreeArea Area(int sizeX, int sizeY)
	{
		// An area narrower than the smallest usable rest is no area.
		if (sizeX <= 0 || sizeY <= 0 || sizeX < this.minimumRest || sizeY < this.minimumRest)
		{
			return null;
		}
		return new FreeArea { sizeX = sizeX, sizeY = sizeY };
	}
}

/// <summary>A GDI font (CreateFont) selected into a device context for the layout drawing.</summary>
[ComVisible(false)]
public sealed class GdiFont
{
	private readonly System.IntPtr handle;

	[DllImport("gdi32.dll", EntryPoint = "CreateFontW", CharSet = CharSet.Unicode)]
	private static extern System.IntPtr CreateFont(int height, int width, int escapement, int orientation, int weight, uint italic, uint underline, uint strikeOut, uint charSet, uint outPrecision, uint clipPrecision, uint quality, uint pitchAndFamily, string faceName);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public GdiFont(System.IntPtr hdc, string faceName, float size, int escapement)
		: this(hdc, faceName, size, escapement, false, false, false, false)
	{
	}

	/// <summary>A font of the given face and point size, turned by escapement tenths of a degree.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public GdiFont(System.IntPtr hdc, string faceName, float size, int escapement, bool bold, bool italic, bool underline, bool strikeOut)
	{
		int height = -(int)System.Math.Round(size * GdiNative.GetDeviceCaps(hdc, 90) / 72.0);
		this.handle = CreateFont(height, 0, escapement, escapement, bold ? 700 : 400, italic ? 1u : 0u, underline ? 1u : 0u, strikeOut ? 1u : 0u, 1, 0, 0, 0, 0, faceName);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public System.IntPtr GetHandle()
	{
		return this.handle;
	}
}

/// <summary>
/// The view the layers are drawn in: its scale, visible area, scroll origin and the extra size
/// drawn beyond the visible area.
/// </summary>
[ComVisible(false)]
public class LayerView
{
	protected double scale = 1.0;

	protected System.Drawing.Rectangle clientArea;

	protected double originX;

	protected double originY;

	protected int extraWidth;

	protected int extraHeight;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetScale()
	{
		return this.scale;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public System.Drawing.Rectangle GetClientArea()
	{
		return this.clientArea;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetOriginX()
	{
		return this.originX;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetOriginY()
	{
		return this.originY;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetExtraWidth()
	{
		return this.extraWidth;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetExtraHeight()
	{
		return this.extraHeight;
	}
}

/// <summary>A drawn element that can be named and notified (see ElementBase).</summary>
public interface FentavanGInterface0
{
	string GetKey();

	void HandleMessage(int message, object data);
}

/// <summary>The stock layer of the layout drawing: the boards (stock parts) drawn under the parts.</summary>
[ComVisible(false)]
public sealed class FentavanGClass148 : PartLayerBase
{
	protected override string GetLayerName()
	{
		return nameof(FentavanGClass148);
	}
}
