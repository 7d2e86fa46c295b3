/*
 * Holds small capture objects whose fields carry values into predicate and action delegates for
 * NestingOptimizer. They match blocks by bid, match rectangles or blocks to cutting headers by
 * UPI, write saw index and bar code onto headers, and filter boards by material and by whether
 * parts fit. Callers set the public fields first, then pass a method such as HasSameBid or
 * PartFits as a delegate. The fit checks read sizeAllowance through Outer and then Owner, so
 * Outer, Owner and Board must be set before they run. The TurnToFit methods change the block they
 * are given in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCutting.OptimiseMain
{
    internal partial class NestingOptimizer
    {
        private sealed partial class ResultCountClosure
        {
            /// <summary>
            /// Checks whether the dictionary holds exactly the closure's ResultCount entries, so it
            /// can serve as a predicate over result sets of different sizes. The LINQ Count call
            /// walks the dictionary's pairs rather than reading its Count property, but the result
            /// is the same number.
            /// </summary>
            internal bool HasResultCount(System.Collections.Generic.Dictionary<NestingLibPort.RectUtil.Model.PartMerge, NestingLibPort.Model.ResultNestingEntity> results)
            {
                return results.Count<System.Collections.Generic.KeyValuePair<NestingLibPort.RectUtil.Model.PartMerge, NestingLibPort.Model.ResultNestingEntity>>() == this.ResultCount;
            }

            internal static bool gHspWssq8N3uZCYBnx2()
            {
                return true;
            }

            internal static bool h6djTlsFh79DhJ2L4Xo()
            {
                return false;
            }
        }
        /// <summary>
        /// Captures one block so that other blocks can be matched against its path bid.
        /// SameBidClosure2 and SameBidClosure3 have the same shape and logic.
        /// </summary>
        private sealed class SameBidClosure
        {
            public NestingLibPort.RectUtil.Model.BolckSize Block;

            public SameBidClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            /// <summary>
            /// Compares the bids of the two blocks' paths with ==. The captured Block must be set
            /// before this runs, or reading this.Block.path throws.
            /// </summary>
            internal bool HasSameBid(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                return block.path.bid == this.Block.path.bid;
            }

            internal static bool U1w5O0saaawuiyfAKY2()
            {
                return true;
            }

            internal static bool b49NoGs0rTvmoM8Vsty()
            {
                return false;
            }
        }
        private sealed class SameBidClosure2
        {
            public NestingLibPort.RectUtil.Model.BolckSize Block;

            public SameBidClosure2()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool HasSameBid(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                return block.path.bid == this.Block.path.bid;
            }

            internal static bool K1e4IvsSUZOWSEUx97T()
            {
                return true;
            }

            internal static bool gIBr83sbdy9KnC5ekNP()
            {
                return false;
            }
        }
        private sealed class SameBidClosure3
        {
            public NestingLibPort.RectUtil.Model.BolckSize Block;

            public SameBidClosure3()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool HasSameBid(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                return block.path.bid == this.Block.path.bid;
            }

            internal static bool U0UpYjs69I24WjhJgnl()
            {
                return true;
            }

            internal static bool nn2LcAsmKnWFlVBMaDy()
            {
                return false;
            }
        }
        /// <summary>
        /// Captures a rectangle so that cutting headers can be matched to it by UPI.
        /// </summary>
        private sealed class RectangleUpiClosure
        {
            public NestingLibPort.Model.RectangleSize Rectangle;

            public RectangleUpiClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            /// <summary>
            /// A header matches when its UPI equals the captured rectangle's path upi.
            /// </summary>
            internal bool MatchesHeader(NestingLibPort.Model.CuttingHeaderInfo header)
            {
                return this.Rectangle.path.upi == header.UPI;
            }

            internal static bool ot10X2sslmDeGwQ9tbG()
            {
                return true;
            }

            internal static bool FI7drbsNfBg3Etb98TO()
            {
                return false;
            }
        }
        /// <summary>
        /// Captures a block so that cutting headers can be matched to it by UPI. It is the block
        /// counterpart of RectangleUpiClosure.
        /// </summary>
        private sealed class BlockUpiClosure
        {
            public NestingLibPort.RectUtil.Model.BolckSize Block;

            public BlockUpiClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool MatchesHeader(NestingLibPort.Model.CuttingHeaderInfo header)
            {
                return this.Block.path.upi == header.UPI;
            }

            internal static bool rKUaHBslSED0V4cobDJ()
            {
                return true;
            }

            internal static bool uU3kyfsg2JCxawdlIk8()
            {
                return false;
            }
        }
        /// <summary>
        /// Carries a block together with the saw index and bar code to stamp onto every header
        /// whose UPI matches that block.
        /// </summary>
        private sealed class BarCodeClosure
        {
            public NestingLibPort.RectUtil.Model.BolckSize Block;

            public int SawIndex;

            public string BarCode;

            public BarCodeClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            /// <summary>
            /// Headers whose UPI differs are left unchanged. A matching header has its saw index
            /// stored negated, so a SawIndex of 3 is written as -3, and it gets the captured
            /// BarCode. Because this is an action rather than a filter, running it over a list
            /// updates every matching header, not just the first.
            /// </summary>
            internal void ApplyToHeader(NestingLibPort.Model.CuttingHeaderInfo header)
            {
                if (header.UPI == this.Block.path.upi)
                {
                    header.SawIndex = -1 * this.SawIndex;
                    header.BarCode = this.BarCode;
                }
            }

            internal static bool tERk1jsZsdh4ZenCfuB()
            {
                return true;
            }

            internal static bool YUMjpwsOEp4d8FRlRnU()
            {
                return false;
            }
        }
        /// <summary>
        /// Filters boards by material name and by whether at least one of the captured parts fits
        /// on a board.
        /// </summary>
        private sealed class MaterialBoardClosure
        {
            public string Material;

            public System.Collections.Generic.IEnumerable<Labels.DrawingInfo> Parts;

            public NestingOptimizer Owner;

            public MaterialBoardClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            /// <summary>
            /// Uses string ==, which is ordinal and case-sensitive, so material names must match
            /// exactly.
            /// </summary>
            internal bool HasMaterial(NestingLibPort.Model.BoardEntity board)
            {
                return board.MatName == this.Material;
            }

            /// <summary>
            /// Builds a per-board closure that links back to this instance, so PartFits can reach
            /// Owner.sizeAllowance. Parts is turned into a list on every call. If Parts is empty,
            /// Exists returns false and the board is rejected.
            /// </summary>
            internal bool AnyPartFits(NestingLibPort.Model.BoardEntity board)
            {
                NestingOptimizer.MaterialBoardPartFitClosure check = new NestingOptimizer.MaterialBoardPartFitClosure();
                check.Outer = this;
                check.Board = board;
                return System.Linq.Enumerable.ToList<Labels.DrawingInfo>(this.Parts).Exists(new System.Predicate<Labels.DrawingInfo>(check.PartFits));
            }

            internal static bool PmDeTpsHJfnmk5lpx9a()
            {
                return true;
            }

            internal static bool L7jjUhsDkCNRVl1h9J0()
            {
                return false;
            }
        }
        /// <summary>
        /// Holds the board under test and a link back to the enclosing MaterialBoardClosure for the
        /// allowance.
        /// </summary>
        private sealed class MaterialBoardPartFitClosure
        {
            public NestingLibPort.Model.BoardEntity Board;

            public NestingOptimizer.MaterialBoardClosure Outer;

            public MaterialBoardPartFitClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            /// <summary>
            /// A part fits as drawn when height plus allowance is within the board Length and scale
            /// plus allowance is within the board Width. Only parts whose title equals the fixed
            /// resource string get a second, turned try with the axes swapped. For example, with
            /// allowance 5 on a 2440 by 1220 board, a part of height 1000 and scale 2000 fails as
            /// drawn (2005 &gt; 1220). It passes turned (1005 &lt;= 1220 and 2005 &lt;= 2440), but
            /// only if its title matches.
            /// </summary>
            internal bool PartFits(Labels.DrawingInfo part)
            {
                if (part.GetHeight() + this.Outer.Owner.sizeAllowance <= this.Board.Length
                    && part.GetScale() + this.Outer.Owner.sizeAllowance <= this.Board.Width)
                {
                    return true;
                }
                if (!(part.GetTitle() == HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1400)))
                {
                    return false;
                }
                if (part.GetHeight() + this.Outer.Owner.sizeAllowance <= this.Board.Width)
                {
                    return part.GetScale() + this.Outer.Owner.sizeAllowance <= this.Board.Length;
                }
                return false;
            }

            internal static bool K2e2hhs4c6KbD80YOmv()
            {
                return true;
            }

            internal static bool ItFh9esPS9O3sAyJaye()
            {
                return false;
            }
        }
        /// <summary>
        /// Works like MaterialBoardClosure, and also holds a Board so that TurnToFit can turn
        /// blocks against that board's size.
        /// </summary>
        private sealed class MaterialBoardTurnClosure
        {
            public string Material;

            public System.Collections.Generic.IEnumerable<Labels.DrawingInfo> Parts;

            public NestingOptimizer Owner;

            public NestingLibPort.Model.BoardEntity Board;

            public MaterialBoardTurnClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool HasMaterial(NestingLibPort.Model.BoardEntity board)
            {
                return board.MatName == this.Material;
            }

            /// <summary>
            /// Same test as MaterialBoardClosure.AnyPartFits, but it uses TurnBoardPartFitClosure
            /// so the allowance is read through this closure's Owner.
            /// </summary>
            internal bool AnyPartFits(NestingLibPort.Model.BoardEntity board)
            {
                NestingOptimizer.TurnBoardPartFitClosure check = new NestingOptimizer.TurnBoardPartFitClosure();
                check.Outer = this;
                check.Board = board;
                return System.Linq.Enumerable.ToList<Labels.DrawingInfo>(this.Parts).Exists(new System.Predicate<Labels.DrawingInfo>(check.PartFits));
            }

            /// <summary>
            /// Turns a block only when four things hold: it has the board's material, it fails the
            /// normal fit, its path rotation is exactly 4.0, and it fits once turned. In the normal
            /// fit, Width plus allowance is compared with the board Length and Height plus
            /// allowance with the board Width. The single &amp; evaluates both sides even when the
            /// material differs. For example, with allowance 5 on a 2440 by 1220 board, a block of
            /// width 1200 and height 2000 fails as placed (2005 &gt; 1220). It fits turned (1205
            /// &lt;= 1220 and 2005 &lt;= 2440), so it becomes width 2000 and height 1200.
            /// </summary>
            internal void TurnToFit(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                if (block.matName == this.Board.MatName & (!(block.Width + (decimal)this.Owner.sizeAllowance <= (decimal)this.Board.Length) || !(block.Height + (decimal)this.Owner.sizeAllowance <= (decimal)this.Board.Width)))
                {
                    if (block.path.getRotation() == 4.0)
                    {
                        if (block.Width + (decimal)this.Owner.sizeAllowance <= (decimal)this.Board.Width
                            && block.Height + (decimal)this.Owner.sizeAllowance <= (decimal)this.Board.Length)
                        {
                            decimal width = block.Width;
                            block.Width = block.Height;
                            block.Height = width;
                            // The block's flag and its path's flag are each toggled rather than
                            // set, so turning a block twice brings both back to their first state.
                            // The path segments are rebuilt through SetSegmentOrientations so that
                            // the geometry follows the swapped size.
                            block.isExChangeWH = !block.isExChangeWH;
                            block.path.isChangWH = !block.path.isChangWH;
                            block.path.setSegments(NestingOptimizer.SetSegmentOrientations(block.path.getSegments()));
                        }
                    }
                }
            }

            internal static bool lLkLQ6sJY8sxtfuugY3()
            {
                return true;
            }

            internal static bool bVtrjxsQCfqEEooBEy9()
            {
                return false;
            }
        }
        /// <summary>
        /// Holds the board under test for MaterialBoardTurnClosure. Its PartFits uses the same rule
        /// as MaterialBoardPartFitClosure.PartFits.
        /// </summary>
        private sealed class TurnBoardPartFitClosure
        {
            public NestingLibPort.Model.BoardEntity Board;

            public NestingOptimizer.MaterialBoardTurnClosure Outer;

            public TurnBoardPartFitClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            /// <summary>
            /// This has the same two-step check as in MaterialBoardPartFitClosure: the part is
            /// tried as drawn first, then with the axes swapped, but only when its title matches
            /// the fixed resource string. The allowance is read through Outer.Owner, so Outer must
            /// be set.
            /// </summary>
            internal bool PartFits(Labels.DrawingInfo part)
            {
                if (part.GetHeight() + this.Outer.Owner.sizeAllowance <= this.Board.Length
                    && part.GetScale() + this.Outer.Owner.sizeAllowance <= this.Board.Width)
                {
                    return true;
                }
                if (!(part.GetTitle() == HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1400)))
                {
                    return false;
                }
                if (part.GetHeight() + this.Outer.Owner.sizeAllowance <= this.Board.Width)
                {
                    return part.GetScale() + this.Outer.Owner.sizeAllowance <= this.Board.Length;
                }
                return false;
            }

            internal static bool y7qwqNstDO11fX5roN7()
            {
                return true;
            }

            internal static bool YInuK9sL6Vo192s4sHx()
            {
                return false;
            }
        }
        private sealed partial class MaterialClosure
        {
            /// <summary>
            /// Combines material filtering, the all-parts and any-part fit tests, and turning
            /// blocks for one board.
            /// </summary>
            public string Material;

            public System.Collections.Generic.IEnumerable<Labels.DrawingInfo> Parts;

            public NestingOptimizer Owner;

            public NestingLibPort.Model.BoardEntity Board;

            public MaterialClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool HasMaterial(NestingLibPort.Model.BoardEntity board)
            {
                return board.MatName == this.Material;
            }

            /// <summary>
            /// A board passes only if every captured part fits on it. All returns true for an empty
            /// Parts list, so an empty list accepts every board that reaches this test.
            /// </summary>
            internal bool AllPartsFit(NestingLibPort.Model.BoardEntity board)
            {
                NestingOptimizer.AllPartsFitClosure check = new NestingOptimizer.AllPartsFitClosure();
                check.Outer = this;
                check.Board = board;
                return System.Linq.Enumerable.All<Labels.DrawingInfo>(System.Linq.Enumerable.ToList<Labels.DrawingInfo>(this.Parts), new System.Func<Labels.DrawingInfo, bool>(check.PartFits));
            }

            /// <summary>
            /// Follows the same rule as MaterialBoardTurnClosure.TurnToFit: turn only on a material
            /// match, a failed normal fit, a rotation of exactly 4.0 and a successful turned fit.
            /// It then swaps width and height, toggles both flags and rebuilds the segments.
            /// </summary>
            internal void TurnToFit(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                if (block.matName == this.Board.MatName & (!(block.Width + (decimal)this.Owner.sizeAllowance <= (decimal)this.Board.Length) || !(block.Height + (decimal)this.Owner.sizeAllowance <= (decimal)this.Board.Width)))
                {
                    if (block.path.getRotation() == 4.0)
                    {
                        if (block.Width + (decimal)this.Owner.sizeAllowance <= (decimal)this.Board.Width
                            && block.Height + (decimal)this.Owner.sizeAllowance <= (decimal)this.Board.Length)
                        {
                            decimal width = block.Width;
                            block.Width = block.Height;
                            block.Height = width;
                            block.isExChangeWH = !block.isExChangeWH;
                            block.path.isChangWH = !block.path.isChangWH;
                            block.path.setSegments(NestingOptimizer.SetSegmentOrientations(block.path.getSegments()));
                        }
                    }
                }
            }

            /// <summary>
            /// Performs the same exact, case-sensitive name comparison as HasMaterial.
            /// </summary>
            internal bool HasSameMaterial(NestingLibPort.Model.BoardEntity board)
            {
                return board.MatName == this.Material;
            }

            /// <summary>
            /// Passes if at least one part fits, using AnyPartFitsClosure linked back to this
            /// instance. An empty Parts list gives false.
            /// </summary>
            internal bool AnyPartFits(NestingLibPort.Model.BoardEntity board)
            {
                NestingOptimizer.AnyPartFitsClosure check = new NestingOptimizer.AnyPartFitsClosure();
                check.Outer = this;
                check.Board = board;
                return System.Linq.Enumerable.ToList<Labels.DrawingInfo>(this.Parts).Exists(new System.Predicate<Labels.DrawingInfo>(check.PartFits));
            }
        }
    }
}
