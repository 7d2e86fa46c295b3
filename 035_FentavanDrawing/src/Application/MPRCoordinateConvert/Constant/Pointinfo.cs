
/*
 * Enumerations that classify points by arc size, turn direction, point kind and quadrant around a
 * centre.
 */
namespace Fentavan.Drawing.Application.MPRCoordinateConvert.Constant
{
    public class Pointinfo
    {
        public enum ArcType
        {
            None,
            Major_Arc,
            Inferior_Arc,
        }

        public enum ClockDirection
        {
            None,
            ClockWise,
            Anti_ClockWise,
        }

        public enum PointType
        {
            None,
            KP,
            KP_Part,
            KL,
            KA,
            BohrVert,
            BohrHoriz,
        }

        /// <summary>
        /// Order matters: CalculatorTool.NextQuadrant steps through these values, 0 to 3, with
        /// First to Fourth running anticlockwise.
        /// </summary>
        public enum Quadrant
        {
            First,
            Second,
            Third,
            Fourth,
        }
    }
}
