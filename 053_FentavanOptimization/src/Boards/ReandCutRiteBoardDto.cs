/*
 * Request body that carries a list of combined material and board rows.
 */
using System.Collections.Generic;

namespace Fentavan.Optimization.Boards
{
    public class ReandCutRiteBoardDto
    {
        public List<MaterialBoardsDto> MaterialBoards { get; set; }
    }
}
