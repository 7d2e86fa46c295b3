using Fentavan.AssemblyDataAnalysis.Models;

namespace Fentavan.AssemblyDataAnalysis.Helper
{
    public static class Models3DHelper
    {
        public static ShapeGeometry GetGeometry(Models model)
        {
            // A null model throws NullReferenceException.
            return model.Geometry;
        }

        public static decimal GetDistance(Models model1, Models model2)
        {
            // Returns zero for any pair of models, null ones included.
            return 0m;
        }
    }
}
