using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Fentavan;
using Fentavan.DataCutting;
using Sharpnest;

[ComVisible(false)]
public class PatternMeasurer
{
	private int firstValue;

	private int secondValue;

	private int thirdValue;

	private int fourthValue;

	private NestCalculator attachedObject;

	public PatternList gclass140_0;

	public PartRect[] gclass74_0;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual int vmethod_0(SamePart part)
	{
		if (part == null)
		{
			return 0;
		}
		if (part.IsLeaf())
		{
			return ((SamePartLeaf)part).GetWidth();
		}
		if (part.IsRotated())
		{
			return gclass74_0[part.GetIndex()].int_2;
		}
		return gclass74_0[part.GetIndex()].int_3;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double method_0(SamePart part)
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
			return 180.0 - gclass74_0[index].double_0;
		}
		return gclass74_0[index].double_0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double method_1(SamePart part)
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
			return 180.0 - gclass74_0[index].double_1;
		}
		return gclass74_0[index].double_1;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_2(SamePart part)
	{
		if (part == null)
		{
			return 0;
		}
		return vmethod_0(part) + method_2(part.GetSameLengthPart());
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual int vmethod_1(SamePart part)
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
			return gclass74_0[part.GetIndex()].int_3;
		}
		return gclass74_0[part.GetIndex()].int_2;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_3(SamePart part)
	{
		if (part == null)
		{
			return 0;
		}
		return vmethod_1(part) + method_3(part.GetSameLengthPart());
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_4(SamePart part, bool flag)
	{
		int total = vmethod_0(part);
		if (!flag)
		{
			return total;
		}
		for (part = part.GetChild(); part != null; part = part.GetSameLengthPart())
		{
			total += vmethod_0(part);
		}
		return total;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_5(SamePart part, bool flag)
	{
		int total = vmethod_1(part);
		if (flag)
		{
			return total;
		}
		for (part = part.GetChild(); part != null; part = part.GetSameLengthPart())
		{
			total += vmethod_1(part);
		}
		return total;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_6(CuttingPattern node)
	{
		if (node == null)
		{
			return 0;
		}
		if (node.crosswise)
		{
			return vmethod_1(node.parts) + method_3(node.parts.GetChild());
		}
		return method_3(node.parts);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_7(CuttingPattern node)
	{
		if (node == null)
		{
			return 0;
		}
		if (!node.crosswise)
		{
			return method_6(node) + method_7(node.GetCross());
		}
		if (node.GetCross() != null)
		{
			return method_7(node.GetCross());
		}
		return method_6(node) + method_7(node.GetNext());
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_8(CuttingPattern node)
	{
		if (node == null)
		{
			return 0;
		}
		if (!node.crosswise)
		{
			return vmethod_0(node.parts) + method_2(node.parts.GetChild());
		}
		return method_2(node.parts);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_9(CuttingPattern node)
	{
		if (node == null)
		{
			return 0;
		}
		if (node.crosswise)
		{
			return method_8(node) + method_9(node.GetCross());
		}
		if (node.GetCross() != null)
		{
			return method_9(node.GetCross());
		}
		return method_8(node) + method_9(node.GetNext());
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool method_10(SamePart part)
	{
		if (part.IsLeaf())
		{
			return true;
		}
		for (part = part.GetChild(); part != null; part = part.GetSameLengthPart())
		{
			if (method_10(part))
			{
				return true;
			}
		}
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double method_11(SamePart part)
	{
		double area = 0.0;
		if (part == null)
		{
			return area;
		}
		if (part.IsLeaf())
		{
			SamePartLeaf piece = (SamePartLeaf)part;
			area = piece.GetWidth() * piece.GetLength();
		}
		for (part = part.GetChild(); part != null; part = part.GetSameLengthPart())
		{
			area += method_11(part);
		}
		return area;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_12(SamePart part)
	{
		int count = 0;
		if (part == null)
		{
			return count;
		}
		if (part.IsLeaf())
		{
			count++;
		}
		for (part = part.GetChild(); part != null; part = part.GetSameLengthPart())
		{
			count += method_12(part);
		}
		return count;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double method_13(SamePart part)
	{
		double area = 0.0;
		for (; part != null; part = part.GetSameLengthPart())
		{
			area += method_11(part);
		}
		return area;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_14(SamePart part)
	{
		int count = 0;
		for (; part != null; part = part.GetSameLengthPart())
		{
			count += method_12(part);
		}
		return count;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double method_15(SamePart part)
	{
		// Only parts that are not SamePartLeaf contribute a gclass74_0 entry. Pieces add only
		// what their children contribute.
		double total = 0.0;
		if (!part.IsLeaf())
		{
			total = gclass74_0[part.GetIndex()].method_4();
		}
		for (part = part.GetChild(); part != null; part = part.GetSameLengthPart())
		{
			total += method_15(part);
		}
		return total;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double method_16(SamePart part)
	{
		double total = 0.0;
		for (; part != null; part = part.GetSameLengthPart())
		{
			total += method_15(part);
		}
		return total;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_17(SamePart part)
	{
		int total = vmethod_0(part);
		for (part = part.GetChild(); part != null; part = part.GetSameLengthPart())
		{
			total += vmethod_0(part);
		}
		return total;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_18(SamePart part)
	{
		int total = vmethod_1(part);
		for (part = part.GetChild(); part != null; part = part.GetSameLengthPart())
		{
			total += vmethod_1(part);
		}
		return total;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double method_19(CuttingPattern node)
	{
		// Walks the node chain through method_0 and recurses into each method_2 branch, so every
		// node reachable either way is counted once.
		double total = 0.0;
		for (; node != null; node = node.GetNext())
		{
			if (node.parts != null)
			{
				total += method_16(node.parts);
			}
			total += method_19(node.GetCross());
		}
		return total;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double method_20(CuttingPattern node)
	{
		double total = 0.0;
		for (; node != null; node = node.GetNext())
		{
			if (node.parts != null)
			{
				total += method_13(node.parts);
			}
			total += method_20(node.GetCross());
		}
		return total;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_21(CuttingPattern node)
	{
		int count = 0;
		for (; node != null; node = node.GetNext())
		{
			if (node.parts != null)
			{
				count += method_14(node.parts);
			}
			count += method_21(node.GetCross());
		}
		return count;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double method_22()
	{
		double total = 0.0;
		// Covers every entry of gclass140_0, from index 0 up to method_20().
		for (int index = 0; index < gclass140_0.method_20(); index++)
		{
			total += method_19(gclass140_0.method_15(index));
		}
		return total;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_23(CuttingPattern node)
	{
		if (node == null)
		{
			return 0;
		}
		if (node.crosswise)
		{
			return vmethod_1(node.parts) + method_3(node.parts.GetChild());
		}
		return vmethod_0(node.parts) + method_2(node.parts.GetChild());
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_24(CuttingPattern node)
	{
		int total = 0;
		for (; node != null; node = node.GetNext())
		{
			total += method_23(node);
		}
		return total;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_25(CuttingPattern node)
	{
		if (node == null)
		{
			return 0;
		}
		if (node.crosswise)
		{
			return method_8(node);
		}
		return method_6(node);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_26(CuttingPattern node)
	{
		if (node.crosswise)
		{
			return method_7(node);
		}
		return method_9(node);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_27(int index)
	{
		return method_26(gclass140_0.method_15(index));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool method_28(SamePart part)
	{
		if (!part.IsLeaf() && !gclass74_0[part.GetIndex()].method_5())
		{
			return false;
		}
		part.Rotate();
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public NestCalculator method_29()
	{
		return attachedObject;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_30(NestCalculator value)
	{
		attachedObject = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_31()
	{
		return firstValue;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_32(int value)
	{
		firstValue = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_33()
	{
		return secondValue;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_34(int value)
	{
		secondValue = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int method_35()
	{
		return thirdValue;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void method_36(int value)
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
