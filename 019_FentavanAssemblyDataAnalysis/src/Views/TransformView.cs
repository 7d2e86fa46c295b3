/*
 * Three rotation values plus a position; Position is null until it is assigned.
 */
namespace Fentavan.AssemblyDataAnalysis.Views
{
    public class TransformView
    {
        public double RotX { get; set; }
        public double RotY { get; set; }
        public double RotZ { get; set; }
        public Vector3View Position { get; set; }
    }
}
