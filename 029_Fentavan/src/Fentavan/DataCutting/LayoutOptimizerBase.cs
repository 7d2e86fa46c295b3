/*
 * Adds layout trees and a set of solver options to the part grouping and usage marks of the base
 * class. Prepare rebuilds the base groups and then hands the parts and the layouts to solution.
 * The Mark methods walk CuttingPattern nodes through parts, GetCross and GetNext, and walk
 * SamePart chains through GetChild and GetSameLengthPart. Along the way they set the base usage
 * mark of each non-leaf part. MarkSamePartTree and CreateSamePart also keep remainingParts in
 * step. The option members each read or write one field, and changing layoutMinimization also
 * calls OnLayoutMinimizationChanged.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;
using Sharpnest;

namespace Fentavan.DataCutting
{
	[ComVisible(false)]
	[DefaultMember("Item")]
	public abstract class LayoutOptimizerBase : CuttingOptimizerBase
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected SamePart CreateSamePart(int length, bool orientation)
		{
			// The length argument serves as the part index. That part is marked used at the
			// current level and remainingParts drops by one. The new SamePart carries the same
			// value with the given orientation.
			this.MarkPart(length, true);
			this.remainingParts--;
			return new SamePart(length, orientation);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Prepare()
		{
			base.Prepare();
			// solution must be set before Run, since its fields are assigned here.
			this.solution.parts = this.parts;
			this.solution.patterns = this.GetLayouts();
		}

		/// <summary>
		/// Nodes where IsLeaf is true are not marked and do not change remainingParts. The
		/// GetChild branch always follows same-length links, and only the top level can skip them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void MarkSamePartTree(SamePart part, bool used, bool includeSameLength)
		{
			if (part == null)
			{
				return;
			}
			// Marking a node used lowers remainingParts by one and unmarking raises it by one.
			// Marking a tree and then unmarking the same tree therefore leaves the count
			// unchanged.
			if (!part.IsLeaf())
			{
				this.MarkPart(part.GetIndex(), used);
				if (used)
				{
					this.remainingParts--;
				}
				else
				{
					this.remainingParts++;
				}
			}
			this.MarkSamePartTree(part.GetChild(), used, true);
			if (includeSameLength)
			{
				this.MarkSamePartTree(part.GetSameLengthPart(), used, includeSameLength);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void MarkSameParts(SamePart part, bool used)
		{
			if (part == null)
			{
				return;
			}
			// Unlike MarkSamePartTree, this always follows both links and leaves remainingParts
			// untouched. Recursion depth grows with the length of the chains.
			if (!part.IsLeaf())
			{
				this.MarkPart(part.GetIndex(), used);
			}
			this.MarkSameParts(part.GetChild(), used);
			this.MarkSameParts(part.GetSameLengthPart(), used);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void MarkNode(CuttingPattern node, bool used)
		{
			if (node == null)
			{
				return;
			}
			// Each node marks its own SamePart tree first, then its cross subtree, then the next
			// node. One call on a root therefore covers the whole pattern.
			this.MarkSameParts(node.parts, used);
			this.MarkNode(node.GetCross(), used);
			this.MarkNode(node.GetNext(), used);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void MarkLayouts(PatternList layouts, int from, int to, bool used)
		{
			// Both bounds are inclusive. With an empty list, MarkAllLayouts passes to = -1 and the
			// loop body does not run.
			for (int i = from; i <= to; i++)
			{
				this.MarkNode(layouts.GetItem(i), used);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void MarkAllLayouts(PatternList layouts, bool used)
		{
			this.MarkLayouts(layouts, 0, layouts.GetCount() - 1, used);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected int GetFitDimension(PartRect part, int length, int width, bool useWidth)
		{
			// The normal fit needs the part width within length and the part height within width.
			// A rotated fit is tried only for marked parts. Example: a marked 40 by 70 part
			// against length 100 and width 50 fails the normal fit because 70 > 50. It fits
			// rotated, since 40 <= 50 and 70 <= 100, and with useWidth the method returns 40, the
			// smaller of 70 and 40.
			bool fits = part.width <= length && part.height <= width;
			bool fitsRotated = part.IsMarked() && part.width <= width && part.height <= length;
			if (!fits && !fitsRotated)
			{
				// int.MaxValue stands for a part that fits in neither orientation, so it is larger
				// than any real dimension returned below.
				return int.MaxValue;
			}
			int result;
			if (useWidth)
			{
				result = part.height;
				// For a marked part the smaller side is returned, whichever orientation fitted.
				if (part.IsMarked() && part.width < result)
				{
					result = part.width;
				}
			}
			else
			{
				result = part.width;
				if (part.IsMarked() && part.height < result)
				{
					result = part.height;
				}
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual void OnLayoutMinimizationChanged()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void UpdatePart(SamePart part)
		{
			if (!this.busy)
			{
				return;
			}
			part.GetIndex();
			part.IsRotated();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void Complete()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetMaxCutLevel()
		{
			return this.maxCutLevel;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetMaxCutLevel(int value)
		{
			this.maxCutLevel = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool GetIsVerticalOrientation()
		{
			return this.isVerticalOrientation;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetIsVritiacalOrientation(bool value)
		{
			this.isVerticalOrientation = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool GetIsHorizontalOrientation()
		{
			return this.isHorizontalOrientation;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetIsHorizontalOrientation(bool value)
		{
			this.isHorizontalOrientation = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool GetAdditionalOption()
		{
			return this.additionalOption;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetAdditionalOption(bool value)
		{
			this.additionalOption = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetNumericOption()
		{
			return this.numericOption;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetNumericOption(int value)
		{
			this.numericOption = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool GetLayoutMinimization()
		{
			return this.layoutMinimization;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LayoutMinimization(bool value)
		{
			// The hook runs only on an actual change. Setting the current value again does
			// nothing.
			if (this.layoutMinimization != value)
			{
				this.layoutMinimization = value;
				this.OnLayoutMinimizationChanged();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool GetIsOptionEnabled()
		{
			return this.isOptionEnabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetIsOptionEnabled(bool value)
		{
			this.isOptionEnabled = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool GetMinimizeSheetRotation()
		{
			return this.minimizeSheetRotation;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetMinimizeSheetRotation(bool value)
		{
			this.minimizeSheetRotation = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetMaxLayoutSize()
		{
			return this.maxLayoutSize;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetmaxLayoutSize(int value)
		{
			this.maxLayoutSize = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double GetFactor()
		{
			return this.factor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetFactor(double value)
		{
			this.factor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool GetSecondaryOption()
		{
			return this.secondaryOption;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetSecondaryOption(bool value)
		{
			this.secondaryOption = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PatternMeasurer GetSolution()
		{
			return this.solution;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PatternList GetLayouts()
		{
			return this.layouts;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddLayouts(PatternList other)
		{
			this.layouts.CopyFrom(other);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetLayoutCount()
		{
			return this.layouts.GetCount();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CuttingPattern GetLayout(int index)
		{
			return this.layouts.GetItem(index);
		}

		private bool isVerticalOrientation;

		private bool isHorizontalOrientation;

		private int maxCutLevel;

		private bool additionalOption;

		public bool isOptionEnabled;

		private int numericOption;

		private bool layoutMinimization;

		private int maxLayoutSize;

		private double factor;

		private bool minimizeSheetRotation;

		private bool secondaryOption;

		protected PatternList layouts;

		protected PatternMeasurer solution;

		/// <summary>
		/// CreateSamePart and used marking in MarkSamePartTree lower this count, and unmarking
		/// there raises it. Nothing shown here sets its starting value.
		/// </summary>
		protected int remainingParts;

		public bool isMarked;
	}
}
