/*
 * Holds an ordered list of parts and sorts it with nested comparers keyed on area, perimeter, size
 * or position. Indexes returned when adding stay valid only until a removal or sort reorders the
 * list. Copies hold the InitPartBind result of each source part, not the source objects
 * themselves.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed partial class FentavanRemainingItemList
{
    private sealed partial class AreaComparer : IComparer<FentavanPart>
    {
        private sbyte direction;

        public int Compare(FentavanPart a, FentavanPart b)
        {
            // The area difference is rounded to a whole number, so close areas compare equal: 10.4
            // against 10.0 gives 0.4, which rounds to 0.
            return (int)(Math.Round(a.GetArea() - b.GetArea())) * direction;
        }
    }

    private sealed partial class PerimeterComparer : IComparer<FentavanPart>
    {
        private sbyte direction;

        public int Compare(FentavanPart a, FentavanPart b)
        {
            // Only the sign of the perimeter difference counts, so any nonzero gap gives plus or
            // minus one, times direction.
            return Math.Sign(a.GetPerimeter() - b.GetPerimeter()) * direction;
        }
    }

    private sealed partial class WidthHeightNumberComparer : IComparer<FentavanPart>
    {
        private sbyte direction;

        /// <summary>
        /// Ascending (smallest first) when ascending is true, else descending.
        /// </summary>
        public WidthHeightNumberComparer(bool ascending)
        {
            direction = (sbyte)(ascending ? 1 : -1);
        }

        public int Compare(FentavanPart a, FentavanPart b)
        {
            // Width decides first, then height, then part number, and direction applies to every
            // key. With ascending true, widths 50 and 50 tie, so heights 20 and 30 give -1 and the
            // first part sorts earlier.
            int result = Math.Sign(a.GetPartWidth() - b.GetPartWidth()) * direction;
            if (result != 0)
            {
                return result;
            }
            result = Math.Sign(a.GetPartHeight() - b.GetPartHeight()) * direction;
            if (result != 0)
            {
                return result;
            }
            return Math.Sign(a.GetPartNumber() - b.GetPartNumber()) * direction;
        }
    }

    private sealed partial class PositionComparer : IComparer<FentavanPart>
    {
        private sbyte direction;

        public int Compare(FentavanPart a, FentavanPart b)
        {
            // Orders by Y, then X, then part number, so parts sharing a Y value are grouped
            // together and ordered by X within that group.
            int result = Math.Sign(a.GetPartY() - b.GetPartY()) * direction;
            if (result != 0)
            {
                return result;
            }
            result = Math.Sign(a.GetPartX() - b.GetPartX()) * direction;
            if (result != 0)
            {
                return result;
            }
            return Math.Sign(a.GetPartNumber() - b.GetPartNumber()) * direction;
        }
    }

    private sealed partial class HeightWidthNumberComparer : IComparer<FentavanPart>
    {
        private sbyte direction;

        public int Compare(FentavanPart a, FentavanPart b)
        {
            // Same tie-breaking chain as the width comparer, but with height as the primary key
            // and width second.
            int result = Math.Sign(a.GetPartHeight() - b.GetPartHeight()) * direction;
            if (result != 0)
            {
                return result;
            }
            result = Math.Sign(a.GetPartWidth() - b.GetPartWidth()) * direction;
            if (result != 0)
            {
                return result;
            }
            return Math.Sign(a.GetPartNumber() - b.GetPartNumber()) * direction;
        }
    }

	private List<FentavanPart> parts;

	/// <summary>
	/// An empty list, to which the manager and the nest add their parts.
	/// </summary>
	public FentavanRemainingItemList()
	{
		parts = new List<FentavanPart>();
	}

	public void ClearRemainingItem()
	{
		parts.Clear();
	}

	public int AddPartToRemainingItem(FentavanPart part)
	{
		parts.Add(part);
		// The returned index is the new last position.
		return parts.Count - 1;
	}

	public void RemoveAtItem(int index)
	{
		parts.RemoveAt(index);
	}

	public FentavanRemainingItemList Clone()
	{
		FentavanRemainingItemList copy = new FentavanRemainingItemList();
		copy.CopyFrom(this);
		return copy;
	}

	public void CopyFrom(FentavanRemainingItemList source)
	{
		ClearRemainingItem();
		foreach (FentavanPart fentavanPart in source.parts)
		{
			// Clearing first and then adding in source order leaves this list with the same count
			// and order as the source.
			AddPartToRemainingItem(fentavanPart.InitPartBind());
		}
	}

	public void SortBySize(bool sortDirection)
	{
		// True sorts the smallest width first, false the largest first.
		parts.Sort(new WidthHeightNumberComparer(sortDirection));
	}

	public void Sort(IComparer<FentavanPart> comparer)
	{
		parts.Sort(comparer);
	}

	public FentavanPart GetParts(int index)
	{
		return parts[index];
	}

	public int GetPartCount()
	{
		return parts.Count;
	}
}
