using System.Collections.Generic;
using System.Drawing;
using Fentavan.DataCutritePartner.Enums;

namespace Fentavan.DataCutritePartner.Data
{
    /// <summary>
    /// 切割方式 集合 (含横纵切)
    /// </summary>
    public class Placement
    {
        /// <summary>
        /// Cutting order, which 0 is greater, the more first cut
        /// </summary>
        public int CutIndex { get; set; }

        public int bid;

        /// <summary>
        /// Coordinates written through its setX/setY are truncated to the Clipper scale grid.
        /// </summary>
        public Segment translate;

        public double rotate;

        public Placement()
        {
        }

        /// <summary>A placement of the part with the given id, moved by translate and turned by rotate.</summary>
        public Placement(int bid, Segment translate, double rotate)
        {
            this.bid = bid;
            this.translate = translate;
            this.rotate = rotate;
        }

        /// <summary>
        /// Part Identifier 就是料件ID, 也是unique
        /// </summary>
        public string Identifier { get; set; }

        /// <summary>
        /// Part width
        /// </summary>
        public float blockSizeW { get; set; }

        /// <summary>
        /// Part heigth
        /// </summary>
        public float blockSizeH { get; set; }


        /// <summary>
        /// (切割方式)This cut the shape(矩形) position and size
        /// (是什麼切割) LeftBottom-RightTop,RightBottom-LeftTop
        /// </summary>
        public CutDirectStyle cutDirectStyle { get; set; }

        /// <summary>
        /// 直切1 切割点 <see cref="cutDirectStyle"/> = Vertical/RandomVertical  ,"sawCutHorizontalLine1":
        /// </summary>
        public SawCutLine SawCutHorizontalLine1 { get; set; }

        /// <summary>
        /// 横切1 切割点  <see cref="cutDirectStyle"/> = Horizontal/RandomHorizontal  ,"sawCutVerialLine1":{}
        /// </summary>
        public SawCutLine SawCutVerialLine1 { get; set; }

        /// <summary>
        /// 直切2 切割点 <see cref="cutDirectStyle"/> = Vertical/RandomVertical ,"sawCutHorizontalLine2":{}
        /// </summary>
        public SawCutLine SawCutHorizontalLine2 { get; set; }

        /// <summary>
        /// 横切2 切割点 <see cref="cutDirectStyle"/> = Horizontal/RandomHorizontal, "sawCutVerialLine2":{}
        /// </summary>
        public SawCutLine SawCutVerialLine2 { get; set; }

        /// <summary>
        /// These are public fields, not properties. Newtonsoft.Json still serializes them by
        /// default, so renaming them changes the serialized output.
        /// </summary>
        public float RotateCentX;

        public float RotateCentY;


        /// <summary>
        /// These use System.Drawing float rectangles. SonParts and BotherParts have no initializer,
        /// so they are null until assigned.
        /// </summary>
        public RectangleF MotherPart { get; set; }

        public RectangleF MotherCuttingPart { get; set; }

        public List<RectangleF> SonParts { get; set; }

        public List<RectangleF> BotherParts { get; set; }
    }
}
