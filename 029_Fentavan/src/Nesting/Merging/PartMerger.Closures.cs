using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Nesting.Merging
{
    internal partial class PartMerger
    {
        /// <summary>
        /// State of a height combination: the column length being filled and the nester.
        /// </summary>
        private sealed class XRZ30j0MSk9jBiaYv0G
        {
            public decimal fWIbe5angnE;

            public PartMerger TwgbeiYhmGs;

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

            public PartMerger w30be2kXdw3;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public weTBSm0kKXEcAecxliF()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }
        }
    }
}
