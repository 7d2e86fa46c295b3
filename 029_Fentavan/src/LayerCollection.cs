/*
 * Keeps PartLayerBase elements in an ordered list and in a table keyed by each element's GetKey,
 * and keeps each element's layer id as a contiguous order value from 0 to Count minus one. Add
 * gives a new element the next id and passes on this collection's view and handler table. Remove
 * and Move renumber the other elements so the ids stay contiguous. PrepareItems, ReleaseItems and
 * RenderItems call one per-element step for each element in list order. Nested BeginUpdate and
 * EndUpdate calls hold off UpdateBounds, which merges the elements' bounds into one rectangle
 * unless the bounds are fixed.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[DefaultMember("Item")]
[ComVisible(false)]
public sealed class LayerCollection : ElementBase
{
	/// <summary>
	/// Sorts elements ascending by their GetLayerId order value, so the lowest order comes first in
	/// the list.
	/// </summary>
	private sealed class OrderComparer : IComparer
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int Compare(object a, object b)
		{
			PartLayerBase obj = (PartLayerBase)a;
			PartLayerBase fentavanGClass = (PartLayerBase)b;
			return obj.GetLayerId() - fentavanGClass.GetLayerId();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public OrderComparer()
		{
			HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
		}
	}

	/// <summary>
	/// Position order here drives GetAt and every per-element loop. Move changes layer ids without
	/// reordering this list, and SortByOrder reorders it by id.
	/// </summary>
	private ArrayList items = new ArrayList();

	/// <summary>
	/// Lookup by key; its Count is what Count() reports.
	/// </summary>
	private Hashtable itemsByName = new Hashtable();

	private LayerView owner;

	private RectangleD bounds;

	/// <summary>
	/// Depth of nested BeginUpdate calls; UpdateBounds does nothing while it is above zero.
	/// </summary>
	private int updateCount;

	private bool boundsFixed;

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override string GetName()
	{
		return HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(5900);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SortByOrder()
	{
		OrderComparer comparer = new OrderComparer();
		items.Sort(comparer);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public PartLayerBase Find(string string_0)
	{
		return (PartLayerBase)itemsByName[string_0];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Add(PartLayerBase gclass147_0)
	{
		// The new element takes id Count() before it is stored, so with three elements it gets 3
		// and comes last. A duplicate key makes Hashtable.Add throw before the list is touched,
		// after the id, view and handlers have already been set.
		gclass147_0.SetLayerId(Count());
		gclass147_0.SetView(GetOwner());
		gclass147_0.SetHandlers(GetHandlers());
		itemsByName.Add(gclass147_0.GetKey(), gclass147_0);
		items.Add(gclass147_0);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool Remove(string string_0)
	{
		PartLayerBase fentavanGClass = Find(string_0);
		if (fentavanGClass == null)
		{
			return false;
		}
		itemsByName.Remove(string_0);
		items.Remove(fentavanGClass);
		fentavanGClass.SetHandlers(null);
		fentavanGClass.SetView(null);
		// Closes the gap in the ids: with ids 0 to 3, removing 1 turns 2 and 3 into 1 and 2.
		for (int num = 0; num < Count(); num++)
		{
			PartLayerBase fentavanGClass2 = GetAt(num);
			if (fentavanGClass2.GetLayerId() > fentavanGClass.GetLayerId())
			{
				fentavanGClass2.SetLayerId(fentavanGClass2.GetLayerId() - 1);
			}
		}
		UpdateBounds();
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool Move(string string_0, int int_1)
	{
		PartLayerBase fentavanGClass = Find(string_0);
		if (fentavanGClass == null)
		{
			return false;
		}
		int num = fentavanGClass.GetLayerId();
		fentavanGClass.SetLayerId(fentavanGClass.GetLayerId() + int_1);
		if (fentavanGClass.GetLayerId() < 0)
		{
			fentavanGClass.SetLayerId(0);
		}
		else if (fentavanGClass.GetLayerId() > Count() - 1)
		{
			fentavanGClass.SetLayerId(Count() - 1);
		}
		// A move clamped back to its start, such as MoveDown on id 0, changes nothing and reports
		// false.
		if (fentavanGClass.GetLayerId() == num)
		{
			return false;
		}
		// The loops index by list position, so they shift the right neighbours while list position
		// equals layer id. With four elements, moving id 1 by +5 clamps it to 3, and the elements
		// at positions 2 and 3 then drop to ids 1 and 2.
		for (int num2 = fentavanGClass.GetLayerId(); num2 < num; num2++)
		{
			PartLayerBase fentavanGClass2 = GetAt(num2);
			fentavanGClass2.SetLayerId(fentavanGClass2.GetLayerId() + 1);
		}
		for (int num3 = num + 1; num3 <= fentavanGClass.GetLayerId(); num3++)
		{
			PartLayerBase fentavanGClass3 = GetAt(num3);
			fentavanGClass3.SetLayerId(fentavanGClass3.GetLayerId() - 1);
		}
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool MoveDown(string string_0)
	{
		return Move(string_0, -1);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool MoveUp(string string_0)
	{
		return Move(string_0, 1);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void PrepareItems()
	{
		for (int num = 0; num < Count(); num++)
		{
			GetAt(num).ApplyScale();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ReleaseItems()
	{
		for (int num = 0; num < Count(); num++)
		{
			GetAt(num).PositionParts();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RenderItems(nint intptr_0)
	{
		for (int num = 0; num < Count(); num++)
		{
			GetAt(num).DrawParts(intptr_0);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Clear()
	{
		// Each element is detached before both stores are emptied; the bounds and the update depth
		// are left as they are.
		for (int num = 0; num < Count(); num++)
		{
			PartLayerBase fentavanGClass = GetAt(num);
			fentavanGClass.SetHandlers(null);
			fentavanGClass.SetView(null);
		}
		itemsByName.Clear();
		items.Clear();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void BeginUpdate()
	{
		updateCount++;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void EndUpdate()
	{
		updateCount--;
		// An unmatched EndUpdate is clamped at zero. Begin, Begin, End, End recomputes the bounds
		// once, on the last End.
		if (updateCount < 0)
		{
			updateCount = 0;
		}
		if (updateCount == 0)
		{
			UpdateBounds();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void UpdateBounds()
	{
		// While updates are pending or the bounds are fixed, the last stored value stays, such as
		// one given to SetBounds.
		if (updateCount == 0 && !IsBoundsFixed())
		{
			// The minimum corner starts at 1E+10 and the size at zero. With no elements, or none
			// holding parts, these start values remain as the bounds.
			bounds.Y = 1E+10;
			bounds.X = 1E+10;
			bounds.Width = 0.0;
			bounds.Height = 0.0;
			for (int num = 0; num < Count(); num++)
			{
				PartLayerBase fentavanGClass = GetAt(num);
				fentavanGClass.CalculateBounds();
				RectangleD fentavanGStruct = fentavanGClass.GetBounds();
				// An element without parts keeps its start values (1E+10, zero size) and adds nothing.
				if (fentavanGStruct.X >= 1E+10)
				{
					continue;
				}
				// Width and Height run from the minimum corner, so once an element has set it, a lower
				// minimum widens them by as much to keep the far edges found so far.
				if (fentavanGStruct.X < bounds.X)
				{
					if (bounds.X < 1E+10)
					{
						bounds.Width += bounds.X - fentavanGStruct.X;
					}
					bounds.X = fentavanGStruct.X;
				}
				if (fentavanGStruct.Y < bounds.Y)
				{
					if (bounds.Y < 1E+10)
					{
						bounds.Height += bounds.Y - fentavanGStruct.Y;
					}
					bounds.Y = fentavanGStruct.Y;
				}
				if (fentavanGStruct.GetRight() > bounds.GetRight())
				{
					bounds.Width = fentavanGStruct.GetRight() - bounds.X;
				}
				if (fentavanGStruct.GetBottom() > bounds.GetBottom())
				{
					bounds.Height = fentavanGStruct.GetBottom() - bounds.Y;
				}
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public PartLayerBase GetAt(int int_1)
	{
		return (PartLayerBase)items[int_1];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int Count()
	{
		return itemsByName.Count;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LayerView GetOwner()
	{
		return owner;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public RectangleD GetBounds()
	{
		return bounds;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetBounds(RectangleD gstruct1_1)
	{
		bounds = gstruct1_1;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsBoundsFixed()
	{
		return boundsFixed;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetBoundsFixed(bool bool_1)
	{
		boundsFixed = bool_1;
	}
}
