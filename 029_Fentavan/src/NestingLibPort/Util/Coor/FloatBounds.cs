/*
 * Describes a rectangle in single-precision floats by its X and Y position plus its Width and
 * Height, all read-write properties that start at zero; no setter checks its value, so negative
 * sizes are kept as given.
 */
namespace NestingLibPort.Util.Coor
{
    internal class FloatBounds
    {
        private float x;
        private float y;
        private float width;
        private float height;

        public float X
        {
            get { return x; }
            set { x = value; }
        }

        public float Y
        {
            get { return y; }
            set { y = value; }
        }

        public float Width
        {
            get { return width; }
            set { width = value; }
        }

        public float Height
        {
            get { return height; }
            set { height = value; }
        }
    }
}
