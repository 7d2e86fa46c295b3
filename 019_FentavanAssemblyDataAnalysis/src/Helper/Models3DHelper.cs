/*
 * Static helpers that read data from Models instances, such as the shape geometry each one
 * carries.
 */
using Fentavan.AssemblyDataAnalysis.Models;

namespace Fentavan.AssemblyDataAnalysis.Helper
{
    public static class Models3DHelper
    {
        public static ShapeGeometry GetGeometry(Models.Models model)
        {
            // A null model throws NullReferenceException here.
            return model.Geometry;
        }

        public static decimal GetDistance(Models.Models model1, Models.Models model2)
        {
            return 0m;
        }
    }
}
