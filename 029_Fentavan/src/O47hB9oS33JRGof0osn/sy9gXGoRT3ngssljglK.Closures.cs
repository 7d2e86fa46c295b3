using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace O47hB9oS33JRGof0osn
{
    internal partial class sy9gXGoRT3ngssljglK
    {
        /// <summary>
        /// State of a height combination: the column length being filled and the nester.
        /// </summary>
        private sealed class XRZ30j0MSk9jBiaYv0G
        {
            public decimal fWIbe5angnE;

            public sy9gXGoRT3ngssljglK TwgbeiYhmGs;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public XRZ30j0MSk9jBiaYv0G()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }
        }

        /// <summary>
        /// State of a width combination: the row length being filled and the nester.
        /// </summary>
        private sealed class weTBSm0kKXEcAecxliF
        {
            public decimal b43beDMlumG;

            public sy9gXGoRT3ngssljglK w30be2kXdw3;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public weTBSm0kKXEcAecxliF()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }
        }

        /// <summary>
        /// State of a row layout choice: the height the rows share and the nester. The row twin of
        /// the width limit of the column layout.
        /// </summary>
        private sealed class QIj75E00S9dPxoYneP1
        {
            public decimal AlrbeAvoM3j;

            public sy9gXGoRT3ngssljglK DxObe7YtxgW;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public QIj75E00S9dPxoYneP1()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            /// <summary>A piece fits when it is not taller than the shared height.</summary>
            internal bool R9nbeFBk82R(global::NestingLibPort.RectUtil.Model.BolckSize a)
            {
                return a.Height <= AlrbeAvoM3j;
            }

            /// <summary>The tie-break of two layouts: the number of pieces laid (fewer first).</summary>
            internal int SmbbeQa3s0v(List<global::NestingLibPort.Model.SawTreeBlockResult> a)
            {
                return DxObe7YtxgW.CountBlocks(a);
            }
        }
    }
}
