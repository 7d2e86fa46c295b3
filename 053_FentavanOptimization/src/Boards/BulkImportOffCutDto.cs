/*
 * Bundles the BoardCreateDto rows for a bulk import together with a StoreHouseJson string.
 */
using System.Collections.Generic;

namespace Fentavan.Optimization.Boards
{
    public class BulkImportOffCutDto
    {
        public List<BoardCreateDto> BoardCreateDtos { get; set; }

        public string StoreHouseJson { get; set; }
    }
}
