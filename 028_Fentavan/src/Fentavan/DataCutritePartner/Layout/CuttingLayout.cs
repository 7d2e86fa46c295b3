using Fentavan.DataCutritePartner.Data;
using Fentavan.DataCutritePartner.Enums;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace Fentavan.DataCutritePartner.Layout
{
    /// <summary>
    /// Drawing data for one piece of a cutting pattern. It only stores values; nothing here checks
    /// that inner, outer and plain bounds agree or that the lists are filled.
    /// </summary>
    class CuttingLayout
    {
        private RectangleF bounds;

        public RectangleF GetBounds()
        {
            return bounds;
        }

        public void SetBounds(RectangleF a)
        {
            bounds = a;
        }

        /// <summary>
        /// Only a flag; whether the piece counts as waste is decided by the caller, not from the
        /// rectangles.
        /// </summary>
        private bool isWaste;
        public bool GetIsWaste()
        {
            return isWaste;
        }

        public void SetIsWaste(bool a)
        {
            isWaste = a;
        }
        private RectangleF innerBounds;

        public RectangleF GetInnerBounds()
        {
            return innerBounds;
        }

        public void SetInnerBounds(RectangleF a)
        {
            innerBounds = a;
        }
        private RectangleF outerBounds;

        public RectangleF GetOuterBounds()
        {
            return outerBounds;
        }

        public void SetOuterBounds(RectangleF a)
        {
            outerBounds = a;
        }
        /// <summary>
        /// The stored list is handed out and replaced by reference, so callers that change it
        /// change this layout's parts.
        /// </summary>
        private List<RectangleF> partRectangles;

        public List<RectangleF> GetPartRectangles()
        {
            return partRectangles;
        }

        public void SetPartRectangles(List<RectangleF> a)
        {
            partRectangles = a;
        }
        /// <summary>
        /// Same as the part list: no copy is made on get or set, and it stays null until set.
        /// </summary>
        private List<RectangleF> wasteRectangles;

        public List<RectangleF> GetWasteRectangles()
        {
            return wasteRectangles;
        }

        public void SetWasteRectangles(List<RectangleF> a)
        {
            wasteRectangles = a;
        }
        /// <summary>
        /// Kept apart from the four cut lines; nothing here keeps the direction and the lines
        /// consistent with each other.
        /// </summary>
        private CutDirectStyle cutDirection;

        public CutDirectStyle GetCutDirection()
        {
            return cutDirection;
        }

        public void SetCutDirection(CutDirectStyle a)
        {
            cutDirection = a;
        }
        /// <summary>
        /// Each side's cut line is its own slot and may be left null when that side needs no saw
        /// cut.
        /// </summary>
        private SawCutLine leftCutLine;

        public SawCutLine GetLeftCutLine()
        {
            return leftCutLine;
        }

        public void SetLeftCutLine(SawCutLine a)
        {
            leftCutLine = a;
        }
        private SawCutLine rightCutLine;

        public SawCutLine GetRightCutLine()
        {
            return rightCutLine;
        }

        public void SetRightCutLine(SawCutLine a)
        {
            rightCutLine = a;
        }
        private SawCutLine topCutLine;

        public SawCutLine GetTopCutLine()
        {
            return topCutLine;
        }

        public void SetTopCutLine(SawCutLine a)
        {
            topCutLine = a;
        }
        private SawCutLine bottomCutLine;

        public SawCutLine GetBottomCutLine()
        {
            return bottomCutLine;
        }

        public void SetBottomCutLine(SawCutLine a)
        {
            bottomCutLine = a;
        }
    
        // The names the panel layout generator sets: each stands for one of the slots above (the
        // same types, in the generator's terms).

        /// <summary>Where the part was laid (the layout's bounds).</summary>
        public RectangleF PlacedRect { get => GetBounds(); set => SetBounds(value); }

        /// <summary>Whether the part was laid turned.</summary>
        public bool Rotated { get => GetIsWaste(); set => SetIsWaste(value); }

        /// <summary>The split style the next part should use.</summary>
        public CutDirectStyle CutDirection { get => GetCutDirection(); set => SetCutDirection(value); }

        /// <summary>The kerf line across the board (the top one of the cut).</summary>
        public SawCutLine HorizontalKerfCut { get => GetTopCutLine(); set => SetTopCutLine(value); }

        /// <summary>The kerf line along the board (the left one of the cut).</summary>
        public SawCutLine VerticalKerfCut { get => GetLeftCutLine(); set => SetLeftCutLine(value); }

        /// <summary>The cut line across the board on the offcut's edge (the bottom one).</summary>
        public SawCutLine HorizontalCut { get => GetBottomCutLine(); set => SetBottomCutLine(value); }

        /// <summary>The cut line along the board on the offcut's edge (the right one).</summary>
        public SawCutLine VerticalCut { get => GetRightCutLine(); set => SetRightCutLine(value); }

        /// <summary>The strip the part was cut from (inside the source rectangle).</summary>
        public RectangleF StripRect { get => GetInnerBounds(); set => SetInnerBounds(value); }

        /// <summary>The free rectangle the part was laid in.</summary>
        public RectangleF SourceRect { get => GetOuterBounds(); set => SetOuterBounds(value); }

        /// <summary>The strips of the split.</summary>
        public List<RectangleF> StripRects { get => GetPartRectangles(); set => SetPartRectangles(value); }

        /// <summary>The pieces left over by the split.</summary>
        public List<RectangleF> RemainingRects { get => GetWasteRectangles(); set => SetWasteRectangles(value); }
    }
}
