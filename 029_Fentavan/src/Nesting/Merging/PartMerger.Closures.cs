using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Nesting.Merging
{
    internal partial class PartMerger
    {
        /// <summary>
        /// State of a height combination: the column length being filled and the nester.
        /// </summary>
        private sealed class HeightCombinationState
        {
            public decimal Length;

            public PartMerger Owner;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public HeightCombinationState()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }
        }

        /// <summary>
        /// State of a width combination: the row length being filled and the nester.
        /// </summary>
        private sealed class WidthCombinationState
        {
            public decimal Length;

            public PartMerger Owner;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public WidthCombinationState()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }
        }
    }
}
