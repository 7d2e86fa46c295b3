using System.Drawing;

namespace PanelCutLayout
{
    internal partial class PanelLayoutGenerator
    {
        private partial class RotatedFitComparer
        {
            /// <summary>
            /// Compares candidates by leftover area when one leaves at least ratioThreshold times
            /// the other's, else by the shorter leftover side.
            /// </summary>
            public RotatedFitComparer(float ratioThreshold)
            {
                this.ratioThreshold = ratioThreshold;
            }
        }

        /// <summary>
        /// A free rectangle that can take the part: its index in the free list, where it starts,
        /// the part's size as it would be laid (turned when Rotated), and how well it fits (the
        /// shorter leftover side and the leftover area; both 0 for an exact fit).
        /// </summary>
        private class PartCandidate
        {
            public int Index { get; set; }

            public float ShortSideFit { get; set; }

            public float AreaFit { get; set; }

            public SizeF Size { get; set; }

            public bool Rotated { get; set; }

            public float X { get; set; }

            public float Y { get; set; }
        }
    }
}
