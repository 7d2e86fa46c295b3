/*
 * Records the rectangle where a piece was placed and whether it was rotated.
 */
using System.Drawing;

namespace DataCutting.Entity.DataModel
{
    public class InsertResult
    {
        /// <summary>
        /// 插入结果矩阵: 最左下左边
        /// </summary>
        private RectangleF _Rectangle;
        /// <summary>
        ///插入矩阵是否旋转
        /// </summary>
        private bool _Rotated;
        /// <summary>
        /// RectangleF is a struct, so this getter returns a copy. Changing fields on that copy
        /// leaves the stored rectangle unchanged.
        /// </summary>
        public RectangleF Rectangle { get => _Rectangle; set => _Rectangle = value; }
        public bool Rotated { get => _Rotated; set => _Rotated = value; }
    }
}
