/*
 * Places rectangular parts one at a time into free areas of a sheet using guillotine splits, which
 * leave room for a saw kerf between pieces. FindCandidates lists every free rectangle that can
 * hold the part, upright or turned. PlacePart ranks or randomly picks one of them, cuts it into a
 * right and a bottom remainder, and records the cut lines along both edges of each kerf. The
 * freeRects and usedRects lists persist across calls, so each placement builds on the ones before
 * it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using NestingLibPort.Data;
using NestingLibPort.Enums;
using NestingLibPort.RectUtil.Model;

namespace DataCutting.Saw
{
	internal partial class GuillotinePacker
	{
		private SawOptimal.FitOptions fitOptions;

		/// <summary>
		/// Rectangles of parts already placed; each new part is tested against all of them for
		/// overlap before it is added.
		/// </summary>
		private List<RectangleF> usedRects;

		/// <summary>
		/// Unoccupied areas; each placement removes one entry and appends up to two remainders.
		/// </summary>
		private List<RectangleF> freeRects;

		private List<WholePart> wholeParts;

		private float binWidth;

		private float binHeight;

		/// <summary>
		/// Width of material the saw removes, left as a gap between a part and its remainders.
		/// </summary>
		private float sawKerf;

		public List<RectangleF> FreeRects
		{
			get
			{
				return this.freeRects;
			}
		}

		public List<WholePart> WholeParts
		{
			get
			{
				return this.wholeParts;
			}
		}

		/// <summary>
		/// Yields up to two candidates per free rectangle, the part as given and turned a quarter
		/// turn, each scored by its smallest leftover side and its leftover area. An exact fit
		/// scores zero on both.
		/// </summary>
		private IEnumerable<PlacementSearch.Candidate> FindCandidates(SizeF size, bool lockRotated)
		{
			for (int i = 0; i < this.freeRects.Count; i++)
			{
				RectangleF freeRect = this.freeRects[i];
				if (size.Width == freeRect.Width && size.Height == freeRect.Height)
				{
					yield return new PlacementSearch.Candidate
					{
						Index = i,
						ShortSideLeftover = 0f,
						AreaLeftover = 0f,
						Size = size,
						Rotated = false,
						X = freeRect.X,
						Y = freeRect.Y
					};
				}
				else if (size.Width <= freeRect.Width && size.Height <= freeRect.Height)
				{
					yield return new PlacementSearch.Candidate
					{
						Index = i,
						ShortSideLeftover = Math.Min(freeRect.Width - size.Width, freeRect.Height - size.Height),
						AreaLeftover = freeRect.Width * freeRect.Height - size.Width * size.Height,
						Size = size,
						Rotated = false,
						X = freeRect.X,
						Y = freeRect.Y
					};
				}
				// When rotation is locked, only the upright orientation is tried.
				if (lockRotated)
				{
					continue;
				}
				if (size.Height == freeRect.Width && size.Width == freeRect.Height)
				{
					yield return new PlacementSearch.Candidate
					{
						Index = i,
						ShortSideLeftover = 0f,
						AreaLeftover = 0f,
						Size = new SizeF(size.Height, size.Width),
						Rotated = true,
						X = freeRect.X,
						Y = freeRect.Y
					};
				}
				else if (size.Height <= freeRect.Width && size.Width <= freeRect.Height)
				{
					yield return new PlacementSearch.Candidate
					{
						Index = i,
						ShortSideLeftover = Math.Min(freeRect.Width - size.Height, freeRect.Height - size.Width),
						AreaLeftover = freeRect.Width * freeRect.Height - size.Width * size.Height,
						Size = new SizeF(size.Height, size.Width),
						Rotated = true,
						X = freeRect.X,
						Y = freeRect.Y
					};
				}
			}
			yield break;
		}

		/// <summary>
		/// Returns null when no free rectangle fits the part. Otherwise it updates the free list,
		/// records the part and returns its position, the cut lines and the new areas.
		/// </summary>
		public Optimal.PlacePara PlacePart(SizeF size, CutDirectStyle cutStyle, bool sortByBestFit, bool randomPick, bool lockRotation)
		{
			Random random = new Random();
			float rnd = (float)random.Next(0, 9);
			List<RectangleF> hugeFreeAreas = new List<RectangleF>();
			List<RectangleF> smallestFreeAreas = new List<RectangleF>();
			this.fitOptions.Update(sortByBestFit);
			PlacementSearch.Candidate best;
			// The iterator is lazy, so Count, ElementAt and OrderBy each re-scan freeRects. That
			// is consistent only because freeRects is not changed until a candidate is chosen.
			IEnumerable<PlacementSearch.Candidate> candidateNodes = this.FindCandidates(size, lockRotation);
			if (candidateNodes == null)
			{
				return null;
			}
			if (candidateNodes.Count() == 0)
			{
				return null;
			}
			if (randomPick)
			{
				int index = random.Next(0, candidateNodes.Count());
				best = candidateNodes.ElementAt(index);
			}
			else
			{
				// The comparer receives a random whole number from 0 to 8.
				best = candidateNodes.OrderBy(c => c, new CandidateComparer(rnd)).FirstOrDefault();
			}
			if (best == null)
			{
				return null;
			}

			RectangleF bestFreeCell = this.freeRects[best.Index];
			// The chosen cell is removed before its remainders are appended, so best.Index stays
			// valid up to this point.
			this.freeRects.RemoveAt(best.Index);
			RectangleF right;
			RectangleF bottom;
			RectangleF smallFreeCell;
			SawCutLine hCutStart;
			SawCutLine vCutStart;
			SawCutLine hCutEnd;
			SawCutLine vCutEnd;
			if (cutStyle == CutDirectStyle.TopButton)
			{
				// Example: a free cell of (0,0,100,50), a 30x20 part and a kerf of 2 give right =
				// (32,0,68,50) at full height and bottom = (0,22,30,28) at the part's width.
				right = new RectangleF(bestFreeCell.X + best.Size.Width + this.sawKerf, bestFreeCell.Y, bestFreeCell.Width - best.Size.Width - this.sawKerf, bestFreeCell.Height);
				bottom = new RectangleF(bestFreeCell.X, bestFreeCell.Y + best.Size.Height + this.sawKerf, best.Size.Width, bestFreeCell.Height - best.Size.Height - this.sawKerf);
				if (bottom.Width > 0f && bottom.Height > 0f)
				{
					hugeFreeAreas.Add(bottom);
				}
				if (right.Width > 0f && right.Height > 0f)
				{
					smallestFreeAreas.Add(right);
					hugeFreeAreas.Add(right);
				}
				// In this style the small cell is the full-height strip as wide as the part, and
				// it goes only into SmallestFreeAreas.
				smallFreeCell = new RectangleF(bestFreeCell.X, bestFreeCell.Y, best.Size.Width, bestFreeCell.Height);
				if (smallFreeCell.Width > 0f && smallFreeCell.Height > 0f)
				{
					smallestFreeAreas.Add(smallFreeCell);
				}
				// The returned PlacePara carries the opposite style of the one just used.
				cutStyle = CutDirectStyle.LeftRight;
				GetKerfStartLines(this.sawKerf, out hCutStart, out vCutStart, ref right, ref bottom);
				GetKerfEndLines(this.sawKerf, out hCutEnd, out vCutEnd, ref right, ref bottom);
			}
			else
			{
				// Example: the same cell, part and kerf give right = (32,0,68,20) at the part's
				// height and bottom = (0,22,100,28) at full width.
				right = new RectangleF(bestFreeCell.X + best.Size.Width + this.sawKerf, bestFreeCell.Y, bestFreeCell.Width - best.Size.Width - this.sawKerf, best.Size.Height);
				bottom = new RectangleF(bestFreeCell.X, bestFreeCell.Y + best.Size.Height + this.sawKerf, bestFreeCell.Width, bestFreeCell.Height - best.Size.Height - this.sawKerf);
				if (right.Width > 0f && right.Height > 0f)
				{
					hugeFreeAreas.Add(right);
				}
				if (bottom.Width > 0f && bottom.Height > 0f)
				{
					smallestFreeAreas.Add(bottom);
					hugeFreeAreas.Add(bottom);
				}
				smallFreeCell = new RectangleF(bestFreeCell.X, bestFreeCell.Y, bestFreeCell.Width, best.Size.Height);
				if (smallFreeCell.Width > 0f && smallFreeCell.Height > 0f)
				{
					smallestFreeAreas.Add(smallFreeCell);
				}
				cutStyle = CutDirectStyle.TopButton;
				GetKerfStartLines(this.sawKerf, out hCutStart, out vCutStart, ref right, ref bottom);
				GetKerfEndLines(this.sawKerf, out hCutEnd, out vCutEnd, ref right, ref bottom);
			}
			// Remainders with zero or negative size, such as when the part fills the cell's width,
			// are dropped.
			if (right.Width > 0f && right.Height > 0f)
			{
				this.freeRects.Add(right);
			}
			if (bottom.Width > 0f && bottom.Height > 0f)
			{
				this.freeRects.Add(bottom);
			}
			RectangleF partRect = new RectangleF(bestFreeCell.Location, best.Size);
			// Two rectangles overlap when their spans intersect strictly on both axes, so parts
			// that only share an edge are allowed.
			using (List<RectangleF>.Enumerator enumerator = this.usedRects.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					RectangleF other = enumerator.Current;
					if (partRect.X < other.X + other.Width && other.X < partRect.X + partRect.Width)
					{
						if (partRect.Y < other.Y + other.Height && other.Y < partRect.Y + partRect.Height)
						{
							throw new ArgumentException(string.Format(Resource.GetString("SawOptimal.aTTW1tozoeHBkTQRIGR.overlappedRectangle"), other, partRect));
						}
					}
				}
			}
			this.usedRects.Add(partRect);
			Optimal.PlacePara placePara = new Optimal.PlacePara();
			placePara.Whole = partRect;
			placePara.Rotated = best.Rotated;
			placePara.CutStyle = cutStyle;
			placePara.HorizontalCutStart = hCutStart;
			placePara.VerticalCutStart = vCutStart;
			placePara.HorizontalCutEnd = hCutEnd;
			placePara.VerticalCutEnd = vCutEnd;
			placePara.SmallFreeCell = smallFreeCell;
			placePara.OldFreeCell = bestFreeCell;
			placePara.SmallestFreeAreas = smallestFreeAreas;
			placePara.HugeFreeAreas = hugeFreeAreas;
			return placePara;
		}

		/// <summary>
		/// Builds the far edge of each kerf band. With right = (32,0,68,50), bottom = (0,22,30,28)
		/// and kerf 2, the horizontal line runs along y=22 from x=0 to 32 and the vertical line
		/// along x=32 from y=0 to 50.
		/// </summary>
		private static void GetKerfEndLines(float kerf, out SawCutLine horizontal, out SawCutLine vertical, ref RectangleF right, ref RectangleF bottom)
		{
			horizontal = new SawCutLine
			{
				startPointX = (decimal)bottom.X,
				startPointY = (decimal)bottom.Y,
				endPointX = (decimal)(bottom.X + bottom.Width + kerf),
				endPointY = (decimal)bottom.Y
			};
			vertical = new SawCutLine
			{
				startPointX = (decimal)right.X,
				startPointY = (decimal)right.Y,
				endPointX = (decimal)right.X,
				endPointY = (decimal)(right.Y + right.Height)
			};
		}

		/// <summary>
		/// Builds the near edge of each kerf band, one kerf before the remainder. For the same
		/// example, the horizontal line lies at y=20 and the vertical line at x=30.
		/// </summary>
		private static void GetKerfStartLines(float kerf, out SawCutLine horizontal, out SawCutLine vertical, ref RectangleF right, ref RectangleF bottom)
		{
			horizontal = new SawCutLine
			{
				startPointX = (decimal)bottom.X,
				startPointY = (decimal)(bottom.Y - kerf),
				endPointX = (decimal)(bottom.X + bottom.Width + kerf),
				endPointY = (decimal)(bottom.Y - kerf)
			};
			vertical = new SawCutLine
			{
				startPointX = (decimal)(right.X - kerf),
				startPointY = (decimal)right.Y,
				endPointX = (decimal)(right.X - kerf),
				endPointY = (decimal)(right.Y + right.Height)
			};
		}

		private partial class CandidateComparer : IComparer<PlacementSearch.Candidate>
		{
			private readonly float ratioLimit;

			/// <summary>
			/// An exact fit on either side wins by short side. Otherwise area leftover decides when
			/// the larger area is at least ratioLimit times the smaller, and the short side decides
			/// in all other cases.
			/// </summary>
			public int Compare(PlacementSearch.Candidate a, PlacementSearch.Candidate b)
			{
				if (a.ShortSideLeftover == 0f || b.ShortSideLeftover == 0f)
				{
					// Convert.ToInt32 rounds the difference to the nearest whole number, so
					// candidates whose leftovers differ by less than half a unit compare as equal.
					return Convert.ToInt32(a.ShortSideLeftover - b.ShortSideLeftover);
				}
				if (Math.Min(a.AreaLeftover, b.AreaLeftover) != 0f && Math.Max(a.AreaLeftover, b.AreaLeftover) / Math.Min(a.AreaLeftover, b.AreaLeftover) >= this.ratioLimit)
				{
					return Convert.ToInt32(a.AreaLeftover - b.AreaLeftover);
				}
				return Convert.ToInt32(a.ShortSideLeftover - b.ShortSideLeftover);
			}
		}
	}
}
