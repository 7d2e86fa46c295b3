/*
 * Pairs a BoardDto with the MaterialDto it refers to, so both come back in one object.
 */
using Fentavan.Optimization.Materials;

namespace Fentavan.Optimization.Boards
{
    public class BoardWithNavigationPropertiesDto
    {
        public BoardDto Board { get; set; }

        public MaterialDto Material { get; set; }

    }
}
