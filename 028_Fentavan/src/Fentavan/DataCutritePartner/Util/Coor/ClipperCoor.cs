/*
 * Holds a point as two 64-bit whole-number coordinates behind get and set methods; the empty
 * constructor leaves both at zero.
 */
namespace Fentavan.DataCutritePartner.Util.Coor
{
    /// <summary>
    /// 为了匹配js的大整数而设置
    /// 专门用于ClipperLib api
    /// </summary>
    public class ClipperCoor
    {
        private long x;
        private long y;
        public ClipperCoor() { }

        public long getX()
        {
            return x;
        }
        public void setX(long x)
        {
            this.x = x;
        }
        public long getY()
        {
            return y;
        }
        public void setY(long y)
        {
            this.y = y;
        }
    }
}
