/*
 * Carries one drill operation's data as plain settable properties (a position, a type value, three
 * extra points, two floats, a count and a depth), with no logic or validation.
 */
using Fentavan.Drawing.Domain.Enums;
using System.Drawing;

namespace Fentavan.Drawing.Domain.Dtos
{
    public class DrillDescribe
    {
        public PointF pos { get; set; }

        public DrillTYPEDescibe DriilType { get; set; }

        public float DE { get; set; }

        public float Dia { get; set; }

        public int Number { get; set; }

        public PointF point1 { get; set; }

        public PointF point2 { get; set; }

        public PointF point3 { get; set; }
        /// <summary>
        /// 开孔深度
        /// </summary>
        public float Depth { get; set; }
    }
}
