using System;
using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.IXChecks
{
    /// <summary>
    /// Geometry of one part for checking. Copy gives a copy that does not share its contour list or
    /// matrix arrays with the source.
    /// </summary>
    public class IXCheckModelPartDto
    {
        /// <summary>
        /// 组件ID
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 理论点
        /// </summary>
        public string Origin { get; set; }
        /// <summary>
        /// 条码
        /// </summary>
        public string Barcode { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public string Seq { get; set; }
        /// <summary>
        /// 长度
        /// </summary>
        public float SizeX { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        public float SizeY { get; set; }
        /// <summary>
        /// 厚度
        /// </summary>
        public float SizeZ { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public string PartType { get; set; }
        /// <summary>
        /// 原始行号 
        /// </summary>
        public string RowId { get; set; }
        /// <summary>
        /// 形状点集合
        /// </summary>
        public List<IXCheckModelPointDto> Contour { get; set; } = new List<IXCheckModelPointDto>();
        /// <summary>
        /// 变换矩阵
        /// </summary>
        public float[] Matrix { get; set; }
        /// <summary>
        /// 逻辑矩阵
        /// </summary>
        public float[] ArticleMatrix { get; set; }

        /// <summary>
        /// Origin is not copied and stays null in the result. A null Matrix or ArticleMatrix stays
        /// null in the copy.
        /// </summary>
        public IXCheckModelPartDto Copy()
        {
            var copy = new IXCheckModelPartDto();
            copy.Id = Id;
            copy.Barcode = Barcode;
            copy.Seq = Seq;
            copy.SizeX = SizeX;
            copy.SizeY = SizeY;
            copy.SizeZ = SizeZ;
            copy.PartType = PartType;
            copy.RowId = RowId;
            // A new list so that adding or removing points on the copy leaves the source contour
            // unchanged.
            copy.Contour = new List<IXCheckModelPointDto>();
            this.Contour.ForEach(item =>
            {
                // Each point is copied too, so changing a point's coordinates on one side does not
                // show on the other.
                copy.Contour.Add(item.Copy());
            });
            // Each array is cloned. A shared reference would let writes to one matrix change the
            // other.
            copy.Matrix = (float[])this.Matrix?.Clone();
            copy.ArticleMatrix = (float[])this.ArticleMatrix?.Clone();
            return copy;
        }
    }
}
