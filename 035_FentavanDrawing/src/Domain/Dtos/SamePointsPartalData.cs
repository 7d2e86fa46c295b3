/*
 * Groups the data for identical holes: a type, a float count, where a remark goes, a list of
 * detail tuples and a list of points. It holds no logic, and callers fill it in.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Fentavan.Drawing.Domain.Enums;

namespace Fentavan.Drawing.Domain.Dtos
{
    public class SamePointsPartalData
    {
        /// <summary>
        ///     相同孔的信息，
        /// </summary>
        public SamePointsType SPType;

        /// <summary>
        ///     相同孔的具体数量。
        /// </summary>
        public float SameData;

        public RemarkLocationType RemarkLocationType;

        /// <summary>
        /// Each tuple holds a point, a float, a drill type and two more floats. The list is never
        /// created here, so it stays null until a caller assigns it.
        /// </summary>
        public List<System.Tuple<System.Drawing.PointF, float, DrillTYPEDescibe,float,float>> SameDatas;

        private List<System.Drawing.PointF> samePoints;

        public List<System.Drawing.PointF> SamePoints
        {
            get
            {
                return samePoints;
            }
            set
            {
                samePoints = value;
            }
        }

        /// <summary>
        /// SamePoints starts as an empty list, so callers can add to it without a null check. The
        /// setter can still replace it with null.
        /// </summary>
        public SamePointsPartalData()
        {
            samePoints = new List<System.Drawing.PointF>();
        }
    }
}
