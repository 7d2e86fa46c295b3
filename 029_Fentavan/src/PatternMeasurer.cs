/*
 * Measures cutting patterns built from trees of SamePart nodes, giving sizes, angles, areas and
 * leaf counts. A SamePartLeaf reports its own width and length, while any other part looks up its
 * entry in parts by GetIndex, with width and height read from opposite fields depending on
 * rotation. Chain methods follow GetSameLengthPart, child walks start at GetChild and then follow
 * that chain, and pattern methods walk CuttingPattern nodes through GetNext and GetCross. The
 * parts array must be set before any non-leaf part is measured, and patterns must be set before
 * GetTotalPartArea or GetPatternExtentAt.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Fentavan;
using Fentavan.DataCutting;
using Sharpnest;

[ComVisible(false)]
public class PatternMeasurer
{
	/// <summary>
	/// These four integers are only stored and returned by the getter and setter pairs at the end
	/// of the class. No measuring method reads them.
	/// </summary>
	private int firstValue;

	private int secondValue;

	private int thirdValue;

	private int fourthValue;

	private NestCalculator attachedObject;

	/// <summary>
	/// Read by GetTotalPartArea and GetPatternExtentAt, which index it from 0 up to its count.
	/// </summary>
	public PatternList patterns;

	/// <summary>
	/// Indexed by GetIndex of every part that is not a SamePartLeaf. Entries supply width, height,
	/// start and end angles, area and the mark tested by TryRotate.
	/// </summary>
	public PartRect[] parts;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual int GetWidth(SamePart part)
	{
		if (part == null)
		{
			return 0;
		}
		// A non-leaf part takes height as width when unrotated and width when rotated. For
		// example, an entry 30 wide and 50 high gives 50 unrotated and 30 rotated. GetLength reads
		// the opposite field.
		if (part.IsLeaf())
		{
			return ((SamePartLeaf)part).GetWidth();
		}
		if (part.IsRotated())
		{
			return parts[part.GetIndex()].width;
		}
		return parts[part.GetIndex()].height;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetStartAngle(SamePart part)
	{
		if (part == null)
		{
			return 0.0;
		}
		// A SamePartLeaf part has no angle here, so it reports 0.0.
		if (part.IsLeaf())
		{
			return 0.0;
		}
		int index = part.GetIndex();
		if (part.IsRotated())
		{
			// Rotation mirrors the angle about 180, so a start angle of 30 reads as 150.
			// GetEndAngle does the same.
			return 180.0 - parts[index].startAngle;
		}
		return parts[index].startAngle;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetEndAngle(SamePart part)
	{
		if (part == null)
		{
			return 0.0;
		}
		if (part.IsLeaf())
		{
			return 0.0;
		}
		int index = part.GetIndex();
		if (part.IsRotated())
		{
			return 180.0 - parts[index].endAngle;
		}
		return parts[index].endAngle;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetChainWidth(SamePart part)
	{
		if (part == null)
		{
			return 0;
		}
		// Recursion sums this part and every part after it through GetSameLengthPart. Null ends
		// the chain with 0, so widths 10, 20 and 5 give 35.
		return GetWidth(part) + GetChainWidth(part.GetSameLengthPart());
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual int GetLength(SamePart part)
	{
		if (part == null)
		{
			return 0;
		}
		if (part.IsLeaf())
		{
			return ((SamePartLeaf)part).GetLength();
		}
		if (part.IsRotated())
		{
			return parts[part.GetIndex()].height;
		}
		return parts[part.GetIndex()].width;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetChainLength(SamePart part)
	{
		if (part == null)
		{
			return 0;
		}
		return GetLength(part) + GetChainLength(part.GetSameLengthPart());
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetWidthWithChildren(SamePart part, bool flag)
	{
		// A true flag adds the widths of the child chain. Part must not be null when the children
		// are walked.
		int total = GetWidth(part);
		if (!flag)
		{
			return total;
		}
		for (part = part.GetChild(); part != null; part = part.GetSameLengthPart())
		{
			total += GetWidth(part);
		}
		return total;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetLengthWithChildren(SamePart part, bool flag)
	{
		int total = GetLength(part);
		// The flag works the other way round from GetWidthWithChildren: true returns only the
		// part's own length and false adds the child chain.
		if (flag)
		{
			return total;
		}
		for (part = part.GetChild(); part != null; part = part.GetSameLengthPart())
		{
			total += GetLength(part);
		}
		return total;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetNodeLength(CuttingPattern node)
	{
		if (node == null)
		{
			return 0;
		}
		// A crosswise node is its first part's length plus the chain length of that part's
		// children. Otherwise it is the length of the whole chain starting at node.parts.
		if (node.crosswise)
		{
			return GetLength(node.parts) + GetChainLength(node.parts.GetChild());
		}
		return GetChainLength(node.parts);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetPatternLength(CuttingPattern node)
	{
		if (node == null)
		{
			return 0;
		}
		// A node that is not crosswise adds its length to the cross branch. A crosswise node with
		// a cross branch returns that branch alone, without its own length. Only a crosswise node
		// without one continues through GetNext.
		if (!node.crosswise)
		{
			return GetNodeLength(node) + GetPatternLength(node.GetCross());
		}
		if (node.GetCross() != null)
		{
			return GetPatternLength(node.GetCross());
		}
		return GetNodeLength(node) + GetPatternLength(node.GetNext());
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetNodeWidth(CuttingPattern node)
	{
		if (node == null)
		{
			return 0;
		}
		if (!node.crosswise)
		{
			return GetWidth(node.parts) + GetChainWidth(node.parts.GetChild());
		}
		return GetChainWidth(node.parts);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetPatternWidth(CuttingPattern node)
	{
		if (node == null)
		{
			return 0;
		}
		// The same three cases as GetPatternLength, with the crosswise test reversed.
		if (node.crosswise)
		{
			return GetNodeWidth(node) + GetPatternWidth(node.GetCross());
		}
		if (node.GetCross() != null)
		{
			return GetPatternWidth(node.GetCross());
		}
		return GetNodeWidth(node) + GetPatternWidth(node.GetNext());
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool ContainsLeaf(SamePart part)
	{
		// Searches depth first and returns at the first leaf found. Part must not be null.
		if (part.IsLeaf())
		{
			return true;
		}
		for (part = part.GetChild(); part != null; part = part.GetSameLengthPart())
		{
			if (ContainsLeaf(part))
			{
				return true;
			}
		}
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetLeafArea(SamePart part)
	{
		double area = 0.0;
		if (part == null)
		{
			return area;
		}
		if (part.IsLeaf())
		{
			SamePartLeaf piece = (SamePartLeaf)part;
			// A leaf counts width times length. Its children are still walked, so a 4 by 5 leaf
			// with a 2 by 3 child leaf gives 26.
			area = piece.GetWidth() * piece.GetLength();
		}
		for (part = part.GetChild(); part != null; part = part.GetSameLengthPart())
		{
			area += GetLeafArea(part);
		}
		return area;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int CountLeaves(SamePart part)
	{
		int count = 0;
		if (part == null)
		{
			return count;
		}
		// As with the area, a leaf counts itself and still adds any leaves below it.
		if (part.IsLeaf())
		{
			count++;
		}
		for (part = part.GetChild(); part != null; part = part.GetSameLengthPart())
		{
			count += CountLeaves(part);
		}
		return count;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetChainLeafArea(SamePart part)
	{
		double area = 0.0;
		// Sums whole subtrees along the chain, so each chain member's children are included
		// through GetLeafArea.
		for (; part != null; part = part.GetSameLengthPart())
		{
			area += GetLeafArea(part);
		}
		return area;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int CountChainLeaves(SamePart part)
	{
		int count = 0;
		for (; part != null; part = part.GetSameLengthPart())
		{
			count += CountLeaves(part);
		}
		return count;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetPartArea(SamePart part)
	{
		// Only parts that are not SamePartLeaf contribute a parts entry. Pieces add only
		// what their children contribute.
		double total = 0.0;
		if (!part.IsLeaf())
		{
			total = parts[part.GetIndex()].GetArea();
		}
		for (part = part.GetChild(); part != null; part = part.GetSameLengthPart())
		{
			total += GetPartArea(part);
		}
		return total;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetChainPartArea(SamePart part)
	{
		double total = 0.0;
		for (; part != null; part = part.GetSameLengthPart())
		{
			total += GetPartArea(part);
		}
		return total;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetTotalWidth(SamePart part)
	{
		int total = GetWidth(part);
		for (part = part.GetChild(); part != null; part = part.GetSameLengthPart())
		{
			total += GetWidth(part);
		}
		return total;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetTotalLength(SamePart part)
	{
		int total = GetLength(part);
		for (part = part.GetChild(); part != null; part = part.GetSameLengthPart())
		{
			total += GetLength(part);
		}
		return total;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetPatternPartArea(CuttingPattern node)
	{
		// Walks the node chain through GetNext and recurses into each GetCross branch, so every
		// node reachable either way is counted once.
		double total = 0.0;
		for (; node != null; node = node.GetNext())
		{
			if (node.parts != null)
			{
				total += GetChainPartArea(node.parts);
			}
			total += GetPatternPartArea(node.GetCross());
		}
		return total;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetPatternLeafArea(CuttingPattern node)
	{
		double total = 0.0;
		for (; node != null; node = node.GetNext())
		{
			if (node.parts != null)
			{
				total += GetChainLeafArea(node.parts);
			}
			total += GetPatternLeafArea(node.GetCross());
		}
		return total;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int CountPatternLeaves(CuttingPattern node)
	{
		int count = 0;
		for (; node != null; node = node.GetNext())
		{
			if (node.parts != null)
			{
				count += CountChainLeaves(node.parts);
			}
			count += CountPatternLeaves(node.GetCross());
		}
		return count;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetTotalPartArea()
	{
		double total = 0.0;
		// Covers every entry of patterns, from index 0 up to GetCount().
		for (int index = 0; index < patterns.GetCount(); index++)
		{
			total += GetPatternPartArea(patterns.GetItem(index));
		}
		return total;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetNodeSize(CuttingPattern node)
	{
		if (node == null)
		{
			return 0;
		}
		// Equals GetNodeLength for a crosswise node and GetNodeWidth otherwise: the first part
		// plus its children, measured in the node's own direction. node.parts must not be null.
		if (node.crosswise)
		{
			return GetLength(node.parts) + GetChainLength(node.parts.GetChild());
		}
		return GetWidth(node.parts) + GetChainWidth(node.parts.GetChild());
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetChainSize(CuttingPattern node)
	{
		int total = 0;
		// Follows only GetNext, so cross branches are not counted.
		for (; node != null; node = node.GetNext())
		{
			total += GetNodeSize(node);
		}
		return total;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetNodeCrossSize(CuttingPattern node)
	{
		if (node == null)
		{
			return 0;
		}
		// Gives the other measure from GetNodeSize: the chain sum from node.parts, as width when
		// crosswise and length otherwise.
		if (node.crosswise)
		{
			return GetNodeWidth(node);
		}
		return GetNodeLength(node);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetPatternExtent(CuttingPattern node)
	{
		// Node must not be null, since crosswise is read before any check.
		if (node.crosswise)
		{
			return GetPatternLength(node);
		}
		return GetPatternWidth(node);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetPatternExtentAt(int index)
	{
		// Index must be within patterns.
		return GetPatternExtent(patterns.GetItem(index));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool TryRotate(SamePart part)
	{
		// A leaf always rotates. Any other part rotates only when its parts entry is marked, and
		// otherwise is left unchanged and false is returned.
		if (!part.IsLeaf() && !parts[part.GetIndex()].IsMarked())
		{
			return false;
		}
		part.Rotate();
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public NestCalculator GetCalculator()
	{
		return attachedObject;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetCalculator(NestCalculator value)
	{
		attachedObject = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetMinimumRest()
	{
		return firstValue;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetMinimumRest(int value)
	{
		firstValue = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetSheetHeight()
	{
		return secondValue;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetSheetHeight(int value)
	{
		secondValue = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetSheetWidth()
	{
		return thirdValue;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetSheetWidth(int value)
	{
		thirdValue = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_37()
	{
		return fourthValue;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_38(int value)
	{
		fourthValue = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool HdZMywXtHnida2j4JdT()
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool Q04giyXL0s5EoUPl2dy()
	{
		return false;
	}
}
