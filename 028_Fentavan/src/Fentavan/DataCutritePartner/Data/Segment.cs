using Fentavan.DataCutritePartner.Util;

namespace Fentavan.DataCutritePartner.Data
{

    #region 类型定义



    /**
     * 多边形中的线段结构
     */
    public class Segment
    {
        /// <summary>
        /// /多边形点x坐标
        /// </summary>
        public double x, y;
        public bool marked;/// <summary>
                           /// 线段头的指针
                           /// </summary>
        public Segment start;/// <summary>
                             /// 线段尾的指针
                             /// </summary>
        public Segment end;

        /// <summary>
        /// How the edge lies to the board: along its length or across it. A new segment lies
        /// along.
        /// </summary>
        public NestingOrientation Orientation { get; set; }

        /// <summary>
        /// Whether the edge from start to end runs horizontally (both ends at the same y). A
        /// segment without both ends is not horizontal.
        /// </summary>
        public bool IsHorizontal
        {
            get { return start != null && end != null && start.y == end.y; }
        }

        public Segment()
        {
        }

        public Segment(double x, double y)
        {
            this.x = x;
            this.y = y;
        }

        public Segment(Segment source)
        {
            this.x = source.x;
            this.y = source.y;
        }

        public override string ToString()
        {
            return "Point(" + x.ToString() + "," + y.ToString();
        }

        public bool isMarked()
        {
            return marked;
        }

        public void setMarked(bool marked)
        {
            this.marked = marked;
        }/*
         * 获取下一条边的起点
         */

        public Segment getStart()
        {
            return start;
        }

        public void setStart(Segment start)
        {
            this.start = start;
        }/*
         * 获取该线段的起点
         */

        public Segment getEnd()
        {
            return end;
        }

        public void setEnd(Segment end)
        {
            this.end = end;
        }

        /// <summary>
        /// x and y are public, so assigning them directly skips the rounding that setX and setY
        /// apply.
        /// </summary>
        public double getX()
        {
            return x;
        }

        public void setX(double x)
        {
            // Truncates toward zero onto a 1/CLIIPER_SCALE grid. With a scale of 100, 1.239
            // becomes 1.23 and -1.239 becomes -1.23. The scaled value must fit in an int.
            int temp = (int)(x * NestingLibPortConfig.CLIIPER_SCALE);
            this.x = ((double)temp) / NestingLibPortConfig.CLIIPER_SCALE;
        }

        public double getY()
        {
            return y;
        }

        public void setY(double y)
        {
            int temp = (int)(y * NestingLibPortConfig.CLIIPER_SCALE);
            this.y = ((double)temp) / NestingLibPortConfig.CLIIPER_SCALE;
        }

    }


    #endregion
}

namespace Fentavan.DataCutritePartner.Data
{
    /// <summary>
    /// How an edge of a part lies on the board: along the board's length (grain direction) or
    /// across it.
    /// </summary>
    public enum NestingOrientation
    {
        AlongPlate,
        AcrossPlate
    }
}
