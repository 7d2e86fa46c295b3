/*
 * Wraps a list of create inputs so that many log rows travel in one request.
 */
using System.Collections.Generic;

namespace Fentavan.Optimization.BoardInOutBoundLogs
{
    public class BatchBoardInOutBoundLogDto
    {
        public List<BoardInOutBoundLogCreateDto> BoardInOutBoundLogCreateDtos { get; set; }
    }
}
