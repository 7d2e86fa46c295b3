using HelixToolkit.Wpf;
using Xunit;

namespace Fentavan.Tests.GraphicDisplay
{
    // The panel outline triangulation of the 3D view keeps a triangle only when no other outline
    // point lies in it; that test rests on PointInTriangle1.
    public class TriangleTests
    {
        [Fact]
        public void A_point_inside_or_on_an_edge_is_in_the_triangle_and_one_outside_is_not()
        {
            var a = new Vector3(0, 0, 0);
            var b = new Vector3(10, 0, 0);
            var c = new Vector3(0, 10, 0);

            Assert.True(DotSideTraingleAlgorithm.PointInTriangle1(new Vector3(2, 2, 0), a, b, c));
            Assert.True(DotSideTraingleAlgorithm.PointInTriangle1(new Vector3(5, 0, 0), a, b, c));
            Assert.False(DotSideTraingleAlgorithm.PointInTriangle1(new Vector3(6, 6, 0), a, b, c));
            Assert.False(DotSideTraingleAlgorithm.PointInTriangle1(new Vector3(-1, 2, 0), a, b, c));
        }
    }
}
