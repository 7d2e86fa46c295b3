/*
 * Wraps a list of CSVMaterialCreateDto rows sent together in one request.
 */
using System.Collections.Generic;

namespace Fentavan.Optimization.CSVMaterials
{
    public class BatchInsertCSVMaterialsDto
    {
        public List<CSVMaterialCreateDto> CSVMaterialCreateDtos { get; set; }
    }
}
