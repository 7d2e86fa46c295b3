using Fentavan.FileCuttingProcess.Enums;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Fentavan.FileCuttingProcess.Model
{
    /// <summary>
    /// 锯切树
    /// </summary>
    public class SawTreeBlockResult
    {
        /// <summary>
        /// 低部新建
        /// </summary>
        public CutDirectStyle cutDirectStyle { get; set; }
        /// <summary>
        /// 位置
        /// </summary>
        public PointF Postition { get; set; }
        /// <summary>
        /// 是否需要求余
        /// </summary>
        public bool isNeedChangeDirect { get; }
                /// <summary>
        /// 不需要开切的直线为 0
        /// </summary>
        public decimal HorizontalValue { get; set; }
        /// <summary>
        /// 不需要开切的直线为 0
        /// </summary>
        public decimal VerticalValue { get; set; }
        /// <summary>
        /// Stored as text, not as a number.
        /// </summary>
        public String Rect_Index { get; set; }
        /// <summary>
        /// 矩形参数
        /// </summary>
        public BolckSize bolckSize { get;set; }
        /// <summary>
        /// 子
        /// </summary>
        public List<SawTreeBlockResult> sawTreeBlockResults { get; set; }
        /// <summary>
        /// 是否全为小板
        /// </summary>
        public bool isAllSmall { get; set; }
        /// <summary>
        /// 是否是调整过
        /// </summary>
        public bool isReCut { get; set; }

    }
}
