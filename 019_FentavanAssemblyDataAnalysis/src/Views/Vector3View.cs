/*
 * Plain X, Y, Z components of a returned vector.
 */
namespace Fentavan.AssemblyDataAnalysis.Views
{
    public class Vector3View
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }
}
