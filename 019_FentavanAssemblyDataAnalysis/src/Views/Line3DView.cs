/*
 * The outward form of a contour line: endpoints, center and bulge. The arc step AngRad that Line3D
 * carries is not included.
 */
namespace Fentavan.AssemblyDataAnalysis.Views
{
    /// <summary>
    /// 轮廓线(对外返回)
    /// </summary>
    public class Line3DView
    {
        public Point3DView Start { get; set; }
        public Point3DView End { get; set; }
        public Point3DView Center { get; set; }
        public bool SBulgeSpecified { get; set; }
        public double SBulgeValue { get; set; }
    }
}
