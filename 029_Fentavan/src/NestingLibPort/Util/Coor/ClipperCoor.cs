/*
 * Holds a point with whole-number (long) X and Y coordinates, reached only through getter and
 * setter methods; both start at zero.
 */
namespace NestingLibPort.Util.Coor
{
    public class ClipperCoor
    {
        private long x;
        private long y;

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
