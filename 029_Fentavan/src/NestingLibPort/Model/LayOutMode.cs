/*
 * Holds one nesting layout node: cut direction style, position, horizontal and vertical values,
 * and the rectangle size placed with its count.
 */
using NestingLibPort.Data;
using NestingLibPort.Enums;
using System.Collections.Generic;
using System.Drawing;

namespace NestingLibPort.Model
{
   public class LayOutMode
    {
        public CutDirectStyle cutDirectStyle { get; set; }
        public PointF Postition { get; set; }
        /// <summary>
        /// 锯切项目是否需要换向
        /// false：锯切项目一直保持在机器前面加工
        ///true:  锯切项目可以转动90度，在机器前面加工，也可以转动90度，从机器后面加工
        /// </summary>
        public bool isNeedChangeDirect { get; }= false;
        public decimal HorizontalValue { get; set; }
        public decimal VerticalValue { get; set; }
        public RectangleSize rectSize { get; set; }
        public int rectCount { get; set; }
        /// <summary>
        /// Child layouts of the same type make a tree; the list starts null, since nothing here
        /// creates it.
        /// </summary>
        public List<LayOutMode> layOutModes { get; set; }
    }
}
