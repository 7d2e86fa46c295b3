using System.Runtime.CompilerServices;

namespace DataCutting.OptimiseMain
{
    internal partial class NestingOptimizer
    {
        private sealed partial class SxKOmY0dOZLoDW0fS1o
        {
            /// <summary>The number of results a complete nesting must hold.</summary>
            public int Hn9btqpKaeU;
        }

        /// <summary>
        /// Tests a drawing against one board of the material closure (j8d2...), with the
        /// optimiser's size allowance: every drawing must fit it (All).
        /// </summary>
        private sealed class IxJkYx0puLdlgyrnCZo
        {
            public NestingLibPort.Model.BoardEntity rH9btU801BA;

            public NestingOptimizer.j8d2Ym0Nxogh5XSU4sR LurbtmMNH9c;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public IxJkYx0puLdlgyrnCZo()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            /// <summary>
            /// The fit rule of the other board checks: upright (first dimension plus allowance
            /// within the board Length, second within the Width), or turned when the drawing's
            /// title allows turning (resource string 1400).
            /// </summary>
            internal bool Bi3btRGuu4w(Labels.DrawingInfo part)
            {
                return Fits(part, rH9btU801BA, LurbtmMNH9c.b0MbtKoP4kA.sizeAllowance);
            }
        }

        /// <summary>
        /// Tests a drawing against one board of the material closure (j8d2...): some drawing must
        /// fit it (Exists).
        /// </summary>
        private sealed class fa7BZq0RryHmNtaH0Ab
        {
            public NestingLibPort.Model.BoardEntity IXTbtvj2acq;

            public NestingOptimizer.j8d2Ym0Nxogh5XSU4sR ltqbtzGMcsw;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public fa7BZq0RryHmNtaH0Ab()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool oUpbtL955KR(Labels.DrawingInfo part)
            {
                return Fits(part, IXTbtvj2acq, ltqbtzGMcsw.b0MbtKoP4kA.sizeAllowance);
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
