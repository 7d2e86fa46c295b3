/*
 * Holds a double-precision point; x and y are public fields, so the getter and setter methods are
 * only one of two ways to reach the same values.
 */
namespace NestingLibPort.Util.Coor
{
    public class NestCoor
    {
        public double x;
        public double y;

        public double getX()
        {
            return x;
        }

        public void setX(double x)
        {
            this.x = x;
        }

        public double getY()
        {
            return y;
        }

        public void setY(double y)
        {
            this.y = y;
        }

    }
}
