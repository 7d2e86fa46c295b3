using System;
using Fentavan.AssemblyDataAnalysis.Models;
using Xunit;

namespace Fentavan.Tests.AssemblyData
{
    // Collision and gap rules measure parts against each other with these distances.
    public class PartDistanceTests
    {
        private static ShapeGeometry Panel(double x, double y, double z)
        {
            var panel = new ShapeGeometry(new Size3D(100, 100, 18));
            panel.Trans(new Transform(0, 0, 0, new Vector3(x, y, z)));
            return panel;
        }

        [Fact]
        public void Panels_apart_side_by_side_or_across_a_corner_have_their_gap_and_overlapping_ones_collide()
        {
            var panel = Panel(0, 0, 0);

            var beside = ShapeGeometry.GetDistance(panel, Panel(110, 0, 0), false);
            Assert.Equal(10, beside.Distance, 6);
            Assert.True(beside.Direction == new Vector3(-1d, 0d, 0d));

            // Across a corner the gap runs from corner to corner: 10 along X and 20 along Y.
            var corner = ShapeGeometry.GetDistance(panel, Panel(110, 120, 0), false);
            Assert.Equal(Math.Sqrt(10 * 10 + 20 * 20), corner.Distance, 3);

            Assert.True(ShapeGeometry.IsIntersect(panel, Panel(50, 50, 9)));
            Assert.False(ShapeGeometry.IsIntersect(panel, Panel(110, 0, 0)));
        }

        [Fact]
        public void A_round_rod_beside_a_panel_is_measured_from_its_surface()
        {
            // A rod of radius 10 stands with its axis 50 from the panel's edge.
            var rod = new ShapeGeometry(new Point3D(150, 50, 0), 10, 18);
            Assert.Equal(40, ShapeGeometry.GetDistance(Panel(0, 0, 0), rod, false).Distance, 3);
        }
    }
}
