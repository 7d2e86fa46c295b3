// Stand-in for BulletSharp: the GJK closest-point query between two convex shapes. Plain: with no engine the query
// finds no result, and the collector keeps Bullet's "nothing found" distance.
using BulletSharp.Math;

namespace BulletSharp
{
    public class VoronoiSimplexSolver
    {
    }

    public class GjkEpaPenetrationDepthSolver
    {
    }

    public class DiscreteCollisionDetectorInterface
    {
        public class ClosestPointInput
        {
            public Matrix TransformA { get; set; }

            public Matrix TransformB { get; set; }
        }
    }

    public class PointCollector
    {
        public float Distance { get; set; } = 1e18f;
    }

    public class GjkPairDetector
    {
        public GjkPairDetector(ConvexShape objectA, ConvexShape objectB, VoronoiSimplexSolver simplexSolver, GjkEpaPenetrationDepthSolver penetrationDepthSolver)
        {
        }

        public void GetClosestPointsNonVirtual(DiscreteCollisionDetectorInterface.ClosestPointInput input, PointCollector output, object debugDraw)
        {
        }
    }
}
