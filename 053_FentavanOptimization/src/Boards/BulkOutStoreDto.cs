/*
 * Wraps a list of BoardUpdateDto items sent together in one bulk request.
 */
using System.Collections.Generic;

namespace Fentavan.Optimization.Boards
{
    public class BulkOutStoreDto
    {
        public List<BoardUpdateDto> BoardUpdateDtos { get; set; }
    }
}
