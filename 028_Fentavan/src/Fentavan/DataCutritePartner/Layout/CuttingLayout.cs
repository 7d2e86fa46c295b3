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
    }
}
