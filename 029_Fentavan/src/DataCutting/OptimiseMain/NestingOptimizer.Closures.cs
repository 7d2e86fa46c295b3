using System.Runtime.CompilerServices;

namespace DataCutting.OptimiseMain
{
    internal partial class NestingOptimizer
    {
        private sealed partial class ResultCountClosure
        {
            /// <summary>The number of results a complete nesting must hold.</summary>
            public int ResultCount;
        }

        /// <summary>
        /// Tests a drawing against one board of the material closure (MaterialClosure), with the
        /// optimiser's size allowance: every drawing must fit it (All).
        /// </summary>
        private sealed class AllPartsFitClosure
        {
            public NestingLibPort.Model.BoardEntity Board;

            public NestingOptimizer.MaterialClosure Outer;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public AllPartsFitClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            /// <summary>
            /// The fit rule of the other board checks: upright (first dimension plus allowance
            /// within the board Length, second within the Width), or turned when the drawing's
            /// title allows turning (resource string 1400).
            /// </summary>
            internal bool PartFits(Labels.DrawingInfo part)
            {
                return Fits(part, Board, Outer.Owner.sizeAllowance);
            }
        }

        /// <summary>
        /// Tests a drawing against one board of the material closure (MaterialClosure): some drawing must
        /// fit it (Exists).
        /// </summary>
        private sealed class AnyPartFitsClosure
        {
            public NestingLibPort.Model.BoardEntity Board;

            public NestingOptimizer.MaterialClosure Outer;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public AnyPartFitsClosure()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool PartFits(Labels.DrawingInfo part)
            {
                return Fits(part, Board, Outer.Owner.sizeAllowance);
            }
        }

        private static bool Fits(Labels.DrawingInfo part, NestingLibPort.Model.BoardEntity board, float allowance)
        {
            if (part.GetHeight() + allowance <= board.Length && part.GetScale() + allowance <= board.Width)
            {
                return true;
            }
            if (!(part.GetTitle() == HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1400)))
            {
                return false;
            }
            return part.GetHeight() + allowance <= board.Width && part.GetScale() + allowance <= board.Length;
        }
    }
}
