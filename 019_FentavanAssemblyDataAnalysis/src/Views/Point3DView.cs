/*
 * Plain X, Y, Z coordinates of a returned point.
 */
namespace Fentavan.AssemblyDataAnalysis.Views
{
    public class Point3DView
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }
}
