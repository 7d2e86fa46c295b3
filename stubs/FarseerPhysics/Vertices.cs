// Stand-in for Farseer Physics: a polygon's vertices, and its decomposition into convex pieces.
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace FarseerPhysics.Common
{
    public class Vertices : List<Vector2>
    {
    }
}

namespace FarseerPhysics.Common.Decomposition
{
    public enum TriangulationAlgorithm
    {
        Earclip,
        Bayazit,
        Flipcode,
        Seidel,
        SeidelTrapezoids,
        Delauny
    }

    public static class Triangulate
    {
        /// <summary>Plain: no decomposition is done here; the polygon comes back as its one piece.</summary>
        public static List<Vertices> ConvexPartition(Vertices vertices, TriangulationAlgorithm algorithm, bool discardAndFixInvalid = true, float tolerance = 0.001f)
        {
            var piece = new Vertices();
            piece.AddRange(vertices);
            return new List<Vertices> { piece };
        }
    }
}
