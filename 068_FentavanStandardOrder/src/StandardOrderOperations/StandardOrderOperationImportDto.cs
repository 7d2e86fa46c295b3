/*
 * Batch import of operations; one LanguageCode covers every row in the list.
 */
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardOrderOperations
{
    public class StandardOrderOperationImportDto
    {
        public string LanguageCode { get; set; }

        public List<StandardOrderOperationDto> StandardOrderOperationDtos { get; set; }
    }
}
