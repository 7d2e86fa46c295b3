/*
 * Checks whether parts and drawings fit a board once the clearance wxxtj43ilW (or a stored Kerf)
 * is added, and swaps a part's width and height when only the turned orientation fits. Parts
 * compare Width against board Length and Height against board Width. A turned orientation is tried
 * for parts only when the path rotation is 4, and for drawings only when the title matches
 * resource string 1400. A swap toggles both exchange flags and replaces the path segments with the
 * result of iIRtB7RkML. The remaining helpers collect result lists, check an entry count and match
 * parts by path bid, and each reads fields its creator must set first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Labels;
using NestingLibPort.Model;
using NestingLibPort.RectUtil.Model;

namespace PartFactories
{
	internal partial class PlacementChecker
	{
		private sealed partial class RotationAttempt
		{
			internal void ApplyRotation(BolckSize a)
			{
				// Goes on only for a part of the board's material that does not fit as it is; e.g.
				// Width 1200, Height 500, clearance 5, board Length 1000, Width 1250: 1205 > 1000,
				// so turning is considered.
				if (!(a.matName == Board.MatName && (!(a.Width + (decimal)Owner.wxxtj43ilW <= (decimal)Board.Length) || !(a.Height + (decimal)Owner.wxxtj43ilW <= (decimal)Board.Width))))
				{
					return;
				}
				// A rotation value of exactly 4 is the only one that permits turning the part.
				if (a.path.getRotation() != 4d)
				{
					return;
				}
				// Both swapped dimensions must fit with clearance, or the part stays unchanged; in
				// the example 1205 ≤ 1250 and 505 ≤ 1000, so it is swapped.
				if (!(a.Width + (decimal)Owner.wxxtj43ilW <= (decimal)Board.Width))
				{
					return;
				}
				if (!(a.Height + (decimal)Owner.wxxtj43ilW <= (decimal)Board.Length))
				{
					return;
				}
				// The flags are toggled rather than set, so a second swap restores the original
				// flags, keeping them in step with the dimensions and segments.
				decimal width = a.Width;
				a.Width = a.Height;
				a.Height = width;
				a.isExChangeWH = !a.isExChangeWH;
				a.path.isChangWH = !a.path.isChangWH;
				a.path.setSegments(PlacementChecker.iIRtB7RkML(a.path.getSegments()));
			}
		}

		private sealed class RotatedFitChecker
		{
			internal bool CanPlace(DrawingInfo a)
			{
				// Tries jaApGsuiZH() against Length and GetScale() against Width first, then the
				// turned orientation.
				if (a.jaApGsuiZH() + Rotation.Owner.wxxtj43ilW <= Board.Length && a.GetScale() + Rotation.Owner.wxxtj43ilW <= Board.Width)
				{
					return true;
				}
				// The turned fit is considered only for drawings whose title equals resource
				// string 1400.
				if (!(a.GetTitle() == ResourceStrings.Lookup.WofbSNSLgdu(1400)))
				{
					return false;
				}
				if (!(a.jaApGsuiZH() + Rotation.Owner.wxxtj43ilW <= Board.Width))
				{
					return false;
				}
				return a.GetScale() + Rotation.Owner.wxxtj43ilW <= Board.Length;
			}

			public BoardEntity Board;

			public RotationAttempt Rotation;
		}

		private sealed class RotatedBoardFit
		{
			internal bool FitsInBoard(DrawingInfo a)
			{
				if (a.jaApGsuiZH() + Rotation.Owner.wxxtj43ilW <= Board.Length && a.GetScale() + Rotation.Owner.wxxtj43ilW <= Board.Width)
				{
					return true;
				}
				if (!(a.GetTitle() == ResourceStrings.Lookup.WofbSNSLgdu(1400)))
				{
					return false;
				}
				if (!(a.jaApGsuiZH() + Rotation.Owner.wxxtj43ilW <= Board.Width))
				{
					return false;
				}
				return a.GetScale() + Rotation.Owner.wxxtj43ilW <= Board.Length;
			}

			public BoardEntity Board;

			public RotationAttempt Rotation;
		}

		private sealed class KerfFitChecker
		{
			internal bool SameMaterial(BolckSize a)
			{
				return a.matName == Board.MatName;
			}

			/// <summary>
			/// Uses the stored Kerf instead of the owner's field, so the clearance is fixed when
			/// this helper is built.
			/// </summary>
			internal bool FitsWithKerf(BolckSize a)
			{
				if (a.Width + Kerf <= (decimal)Board.Length && a.Height + Kerf <= (decimal)Board.Width)
				{
					return true;
				}
				if (a.path.getRotation() != 4d)
				{
					return false;
				}
				if (!(a.Width + Kerf <= (decimal)Board.Width))
				{
					return false;
				}
				return a.Height + Kerf <= (decimal)Board.Length;
			}

			/// <summary>
			/// Swaps only when the material matches, the unturned fit fails, rotation is 4, and the
			/// turned fit succeeds.
			/// </summary>
			internal void RotateIfNeeded(BolckSize a)
			{
				if (!(a.matName == Board.MatName))
				{
					return;
				}
				if (a.Width + Kerf <= (decimal)Board.Length && a.Height + Kerf <= (decimal)Board.Width)
				{
					return;
				}
				if (a.path.getRotation() != 4d)
				{
					return;
				}
				if (!(a.Width + Kerf <= (decimal)Board.Width))
				{
					return;
				}
				if (!(a.Height + Kerf <= (decimal)Board.Length))
				{
					return;
				}
				decimal width = a.Width;
				a.Width = a.Height;
				a.Height = width;
				a.isExChangeWH = !a.isExChangeWH;
				a.path.isChangWH = !a.path.isChangWH;
				a.path.setSegments(PlacementChecker.iIRtB7RkML(a.path.getSegments()));
			}

			public BoardEntity Board;

			public decimal Kerf;
		}

		private sealed class MaterialCandidateFilter
		{
			internal bool HasMaterial(BoardEntity a)
			{
				return a.MatName == MaterialName;
			}

			/// <summary>
			/// A board qualifies if at least one candidate drawing fits it in an allowed
			/// orientation; Candidates is enumerated again for every board checked.
			/// </summary>
			internal bool HasFittingCandidate(BoardEntity a)
			{
				// Each board gets a new CandidateBoardFit carrying the board and this filter's
				// clearance owner.
				CandidateBoardFit fit = new CandidateBoardFit();
				fit.Context = this;
				fit.Board = a;
				return Candidates.ToList().Exists(new Predicate<DrawingInfo>(fit.FitsBoard));
			}

			public PlacementChecker Owner;

			public string MaterialName;

			public IEnumerable<DrawingInfo> Candidates;
		}

		private sealed class CandidateBoardFit
		{
			internal bool FitsBoard(DrawingInfo a)
			{
				if (a.jaApGsuiZH() + Context.Owner.wxxtj43ilW <= Board.Length && a.GetScale() + Context.Owner.wxxtj43ilW <= Board.Width)
				{
					return true;
				}
				if (!(a.GetTitle() == ResourceStrings.Lookup.WofbSNSLgdu(1400)))
				{
					return false;
				}
				if (!(a.jaApGsuiZH() + Context.Owner.wxxtj43ilW <= Board.Width))
				{
					return false;
				}
				return a.GetScale() + Context.Owner.wxxtj43ilW <= Board.Length;
			}

			public BoardEntity Board;

			public MaterialCandidateFilter Context;
		}

		private sealed class ResultCollector
		{
			internal void AddResults(List<ResultNestingEntity> a)
			{
				// Results must be assigned before this runs, or AddRange has no list to append to.
				Results.AddRange(a);
			}

			public List<ResultNestingEntity> Results;
		}

		private sealed class ResultBuffer
		{
			internal void AddResults(List<ResultNestingEntity> a)
			{
				Results.AddRange(a);
			}

			public List<ResultNestingEntity> Results;
		}

		private sealed class CountChecker
		{
			internal bool HasExpectedCount(Dictionary<PartMerge, ResultNestingEntity> a)
			{
				// True only when the number of entries equals ExpectedCount exactly.
				return a.Count<KeyValuePair<PartMerge, ResultNestingEntity>>() == ExpectedCount;
			}

			public int ExpectedCount;
		}

		private sealed class PartIdMatcher
		{
			internal bool SamePathId(BolckSize a)
			{
				// Parts match by path bid, so separate part objects that share a bid count as the
				// same.
				return a.path.bid == Part.path.bid;
			}

			public BolckSize Part;
		}

		private sealed class PartIdComparer
		{
			internal bool SamePathId(BolckSize a)
			{
				return a.path.bid == Part.path.bid;
			}

			public BolckSize Part;
		}

		private sealed class PartIdFilter
		{
			internal bool SamePathId(BolckSize a)
			{
				return a.path.bid == Part.path.bid;
			}

			public BolckSize Part;
		}
	}
}
