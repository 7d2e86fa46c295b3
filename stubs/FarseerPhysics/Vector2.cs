// Stand-in for Farseer Physics: the 2D vector it carries in the Microsoft.Xna.Framework namespace for builds without XNA.
namespace Microsoft.Xna.Framework
{
    public struct Vector2
    {
        public float X;
        public float Y;

        public Vector2(float x, float y)
        {
            X = x;
            Y = y;
        }
    }
}
