/*
 * Holds the result of one candidate merge of parts: the resulting areas, axis weights, each part's
 * placement point and rotation, and the parts still waiting to be placed.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

namespace DataCutting.Entity.DataModel
{
    /// <summary>
    /// The lists start as null until a caller assigns them, because the properties have no
    /// defaults.
    /// </summary>
    public class PartMerge
    {
        //合并之后的面积
        public float MergedArea { get; set; }
        //剩余面积总和
        public float FreeAreaCount { get; set; }
        //合并之后的剩余面积最大值
        public float FreeArea { get; set; }
        //X轴权重
        public float OptXWeightValue { get; set; }
        //Y轴权重
        public float OptYWeightValue { get; set; }
        //合并参数
        public List<Tuple<PartSize, PointF, RotateInformation>> MergeParameters { get; set; }
        //剩余零件
        public List<PartSize> NextPendingParts { get; set; }
        /// <summary>
        /// These rectangles are set independently of FreeArea and FreeAreaCount, and nothing here
        /// keeps the three consistent.
        /// </summary>
        public List<RectangleF> FreeParts { get; set; }
    }
}
