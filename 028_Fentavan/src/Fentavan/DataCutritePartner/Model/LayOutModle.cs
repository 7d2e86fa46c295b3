/*
 * Holds a cutting layout result as plain data. A solution lists layout-mode objects, each pairing
 * a layout mode with a repeat count, a rendered SVG document and block sizes. Each layout mode can
 * nest child modes to form a tree. The solution's bin count is the total of the repeat counts.
 */
using Fentavan.DataCutritePartner.Enums;
using Svg;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Fentavan.DataCutritePartner.Model
{
    public class LayOutSolution
    {
        public List<LayOutModeObject> layOutModeObjects { get; set; }
        public int GetBinCount()
        {
            // An empty list gives 0, and counts of 2 and 3 give 5.
            return layOutModeObjects.Sum(a => a.layCount);
        }
    }
    public class LayOutModeObject
    {
        public LayOutMode layOutMode { get; set; }
        public int layCount { get; set; }
        public SvgDocument svgDocResult { get; set; }
        public List<RectangleSize> bolckSizes { get; set; }
    }
    public class LayOutMode
    {
        public LayOutMode()
        {

        }
        //水平还是垂直成型
        public CutDirectStyle cutDirectStyle { get; set; }
        //坐标轴叠加位置
        public PointF Postition { get; set; }
        //需要转动90度
        public bool isNeedChangeDirect { get; }
        //水平位置
        public decimal HorizontalValue { get; set; }
        //垂直位置
        public decimal VerticalValue { get; set; }
        //矩形大小
        public RectangleSize rectSize { get; set; }
        //矩形数量
        public int rectCount { get; set; }

        //矩形分布
        public List<LayOutMode> layOutModes { get; set; }
    }
}
