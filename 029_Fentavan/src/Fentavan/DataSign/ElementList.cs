/*
 * Keeps an indexed list of CutGeometry objects whose length Resize sets to an exact count.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Fentavan.DataSign
{
	[ComVisible(false)]
	public sealed class ElementList
	{
		private List<CutGeometry> items;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Clear()
		{
			this.items.Clear();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CutGeometry GetItem(int index)
		{
			return this.items[index];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetCount()
		{
			return this.items.Count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Resize(int count)
		{
			// Surplus items are removed from the end before fresh CutGeometry objects are
			// appended. For example, shrinking 5 to 3 drops indices 4 then 3, and a negative count
			// empties the list.
			int oldCount = this.items.Count;
			for (int i = oldCount - 1; i >= count; i--)
			{
				this.items.RemoveAt(i);
			}
			for (int i = oldCount; i < count; i++)
			{
				this.items.Add(new CutGeometry());
			}
		}
	}
}
