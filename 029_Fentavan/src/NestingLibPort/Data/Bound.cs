/*
 * Holds a rectangle as a minimum x, a minimum y, a width and a height. The fields are public and
 * can also be read and written through get/set pairs. Every setter stores its value as given, with
 * no checks, so negative or zero sizes are kept.
 */
namespace NestingLibPort.Data
{
    /// <summary>
    /// 图形的边框定位
    /// 矩形定位的方式为 左下角的坐标位置
    /// </summary>
    public class Bound
    {
        public double xmin;//左下角的x坐标
        public double ymin;//左下角的y坐标
        public double width;//轮廓宽度
        public double height;//轮廓高度

        public double getXmin()
        {
            return xmin;
        }

        public void setXmin(double xmin)
        {
            this.xmin = xmin;
        }

        public double getYmin()
        {
            return ymin;
        }

        public void setYmin(double ymin)
        {
            this.ymin = ymin;
        }

        public double getWidth()
        {
            return width;
        }

        public void setWidth(double width)
        {
            this.width = width;
        }

        public double getHeight()
        {
            return height;
        }

        public void setHeight(double height)
        {
            this.height = height;
        }

        public override string ToString()
        {
            // Each label is joined straight to its value. For example, 1, 2, 3, 4 gives
            // "xmin1,ymin2,width3,height4", with the doubles formatted in the current culture.
            return "xmin" + xmin.ToString() + ",ymin" + ymin.ToString() + ",width" + width.ToString() + ",height" + height.ToString();
        }
    }
}
