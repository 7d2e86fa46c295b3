/*
 * Builds a binary tree of parts where each node has a child link and a same-length link, and one
 * int field holds a part index (for leaves, a length). Inner nodes mark rotation by storing a
 * negative value, which GetIndex decodes. Public setters go through virtual Core methods that
 * SamePartLeaf overrides. Searches, clones, counts and depth all recurse into the child first,
 * then along the same-length link.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Sharpnest
{
    [ComVisible(false)]
    public partial class SamePart
    {
		/// <summary>
		/// Holds the part index, or -index-1 when rotated: index 3 rotated is stored as -4.
		/// SamePartLeaf stores its length here instead.
		/// </summary>
		protected int SameLengthPartIndex;

		private SamePart sameLengthPart;

		private SamePart child;

		[MethodImpl(MethodImplOptions.NoInlining)]
        public SamePart()
		{
		}

		/// <summary>An inner node for the part at the given index.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SamePart(int index)
		{
			this.SameLengthPartIndex = index;
		}

		/// <summary>An inner node for the part at the given index, rotated when rotated is set.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SamePart(int index, bool rotated) : this(index)
		{
			// The chained constructor has already stored the index, so Rotate encodes the real
			// index.
			if (rotated)
			{
				this.Rotate();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual bool IsLeafCore()
		{
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsLeaf()
		{
			return this.IsLeafCore();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual void SetSameLengthPartCore(SamePart part)
		{
			this.sameLengthPart = part;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SamePart GetSameLengthPart()
		{
			return this.sameLengthPart;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetSameLengthPart(SamePart part)
		{
			this.SetSameLengthPartCore(part);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual void SetChildCore(SamePart part)
		{
			this.child = part;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SamePart GetChild()
		{
			return this.child;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetChild(SamePart part)
		{
			this.SetChildCore(part);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SamePart GetLastSameLengthPart()
		{
			if (this.sameLengthPart != null)
			{
				return this.sameLengthPart.GetLastSameLengthPart();
			}
			return this;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual SamePart Clone()
		{
			// Copying the raw index carries rotation over. Both subtrees are deep-copied, and each
			// node's own Clone override keeps leaf state.
			SamePart result = new SamePart(this.SameLengthPartIndex);
			if (this.GetChild() != null)
			{
				result.SetChild(this.GetChild().Clone());
			}
			if (this.GetSameLengthPart() != null)
			{
				result.SetSameLengthPart(this.GetSameLengthPart().Clone());
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsRotated()
		{
			return this.SameLengthPartIndex < 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetIndex()
		{
			// Undoes the -index-1 encoding: a stored -4 gives 3, and -1 gives 0.
			if (this.SameLengthPartIndex < 0)
			{
				return -this.SameLengthPartIndex - 1;
			}
			return this.SameLengthPartIndex;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetRawIndex()
		{
			return this.SameLengthPartIndex;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void Rotate()
		{
			// Maps i to -i-1, which is its own inverse: 2 becomes -3, and -3 becomes 2 again.
			this.SameLengthPartIndex = -this.SameLengthPartIndex - 1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SwapChildAndSameLengthPart()
		{
			// Writes the fields directly, so the virtual Core setters are not called.
			SamePart previous = this.sameLengthPart;
			this.sameLengthPart = this.child;
			this.child = previous;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RemoveLeafSameLengthPart()
		{
			if (this.sameLengthPart != null)
			{
				// Only the first leaf met along the same-length chain is detached, and the walk
				// stops there.
				if (this.sameLengthPart.IsLeaf())
				{
					this.sameLengthPart = null;
				}
				else
				{
					this.sameLengthPart.RemoveLeafSameLengthPart();
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetIndex(int index)
		{
			this.SameLengthPartIndex = index;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SamePart FindByRawIndex(int index)
		{
			// Searches in preorder (this node, then the whole child subtree, then the same-length
			// chain) and returns the first match or null.
			if (this.SameLengthPartIndex == index)
			{
				return this;
			}
			SamePart result = null;
			if (this.GetChild() != null)
			{
				result = this.GetChild().FindByRawIndex(index);
				if (result != null)
				{
					return result;
				}
			}
			if (this.GetSameLengthPart() != null)
			{
				result = this.GetSameLengthPart().FindByRawIndex(index);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SamePart FindByIndex(int index)
		{
			// Uses the same order as FindByRawIndex but compares decoded indices, so rotated and
			// unrotated nodes both match.
			if (this.GetIndex() == index)
			{
				return this;
			}
			SamePart result = null;
			if (this.GetChild() != null)
			{
				result = this.GetChild().FindByIndex(index);
				if (result != null)
				{
					return result;
				}
			}
			if (this.GetSameLengthPart() != null)
			{
				result = this.GetSameLengthPart().FindByIndex(index);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int CountNodes()
		{
			// Leaves add nothing, so the result is the number of inner nodes reached through
			// either link.
			if (this.IsLeaf())
			{
				return 0;
			}
			int num = 1;
			if (this.GetChild() != null)
			{
				num += this.GetChild().CountNodes();
			}
			if (this.GetSameLengthPart() != null)
			{
				num += this.GetSameLengthPart().CountNodes();
			}
			return num;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetDepth()
		{
			if (this.IsLeaf())
			{
				return 0;
			}
			// Only the child link adds a level. A same-length node sits at the same level, so its
			// depth only competes as a maximum: a child depth of 2 gives 3, and a same-length
			// depth of 4 then raises it to 4.
			int num = 1;
			if (this.GetChild() != null)
			{
				num += this.GetChild().GetDepth();
			}
			if (this.GetSameLengthPart() != null)
			{
				int num2 = this.GetSameLengthPart().GetDepth();
				if (num2 > num)
				{
					num = num2;
				}
			}
			return num;
		}
    }
}
