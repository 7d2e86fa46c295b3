/*
 * Wraps a list of BoardCreateDto items so several boards travel in one request.
 */
using System.Collections.Generic;

namespace Fentavan.Optimization.Boards
{
    public class BatchCreateBoardDto
    {
        public List<BoardCreateDto> boardCreateDtos { get; set; }
    }
}
