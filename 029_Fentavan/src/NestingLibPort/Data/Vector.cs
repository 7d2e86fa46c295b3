/*
 * Bundles an x/y position, an integer id, a rotation and a list of ClipperLib integer-point paths.
 * The constructor stores the nfp list by reference, so later changes the caller makes to it show
 * here too.
 */
using System.Collections.Generic;

namespace NestingLibPort.Data
{

    #region 类型定义


    /**
     * 多边形中的矢量结构
     */
    public class Vector
    {
        /// <summary>
        /// /多边形点x坐标
        /// </summary>
		public double x, y;
        public int id;
        public double rotation;
        public List<List<ClipperLib.IntPoint>> nfp;

        public Vector(double x, double y, int id, double rotation, List<List<ClipperLib.IntPoint>> nfp)
        {
            this.x = x;
            this.y = y;
            this.id = id;
            this.rotation = rotation;
            this.nfp = nfp;
        }
        public override string ToString()
        {
            return "Point(" + x.ToString() + "," + y.ToString();
        }
    }


    #endregion
}
