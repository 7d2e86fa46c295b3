/*
 * Holds the result of a distance query: the shortest distance, its direction, per-axis lists and a
 * second candidate. Line3D.GetDistance fills only Distance and Direction. Min and Max choose
 * between two results and treat a null argument as absent.
 */
using System.Collections.Generic;

namespace Fentavan.AssemblyDataAnalysis.Models
{
    /// <summary>
    /// 距离信息：最短距离及其方向(由被测对象指向测量对象)，Distances/Distances2 为各主轴方向上的距离，
    /// Distance2 为同一方向上的另一个候选距离
    /// </summary>
    public class DistanceInfo
    {
        public DistanceInfo()
        {
        }

        public DistanceInfo(double distance)
        {
            Distance = distance;
        }

        public double Distance { get; set; }

        public Vector3 Direction { get; set; } = new Vector3();

        public DistanceInfo Distance2 { get; set; }

        public List<DistanceInfo> Distances { get; set; } = new List<DistanceInfo>();

        public List<DistanceInfo> Distances2 { get; set; } = new List<DistanceInfo>();

        /// <summary>
        /// 交换测量的两方：方向反向
        /// </summary>
        public DistanceInfo Transfer()
        {
            // Flips this instance in place and returns the same object, so every holder of the
            // reference sees the reversed direction.
            Direction = -Direction;
            return this;
        }

        /// <summary>
        /// 距离较小的一个，相等时取第一个
        /// </summary>
        public static DistanceInfo Min(DistanceInfo distance1, DistanceInfo distance2)
        {
            // If both arguments are null, the result is null.
            if (distance1 == null) return distance2;
            if (distance2 == null) return distance1;
            // The test is a strict less-than, so a tie keeps the first argument: 2.0 against 2.0
            // returns distance1.
            return distance2.Distance < distance1.Distance ? distance2 : distance1;
        }

        /// <summary>
        /// 距离较大的一个，相等时取第一个
        /// </summary>
        public static DistanceInfo Max(DistanceInfo distance1, DistanceInfo distance2)
        {
            if (distance1 == null) return distance2;
            if (distance2 == null) return distance1;
            // The test is a strict greater-than, so a tie keeps the first argument.
            return distance2.Distance > distance1.Distance ? distance2 : distance1;
        }
    }
}
