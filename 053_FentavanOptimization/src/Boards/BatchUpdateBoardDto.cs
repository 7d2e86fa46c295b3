/*
 * Wraps a list of BoardUpdateDto items so several boards travel in one request.
 */
using System.Collections.Generic;

namespace Fentavan.Optimization.Boards
{
    public class BatchUpdateBoardDto
    {
        public List<BoardUpdateDto> boardUpdateDtos { get; set; }
    }
}
