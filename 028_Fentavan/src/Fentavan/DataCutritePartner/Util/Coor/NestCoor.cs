/*
 * Holds a point as two double coordinates, reachable either through the public fields x and y or
 * through matching get and set methods.
 */
namespace Fentavan.DataCutritePartner.Util.Coor
{
    public class NestCoor
    {
        public double x;
        public double y;
        public NestCoor() { }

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
