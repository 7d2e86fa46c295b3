/*
 * Batch import of machines; one LanguageCode applies to every row in the list.
 */
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardOrderMachines
{
    public class StandardOrderMachineImportDto
    {
        public string LanguageCode { get; set; }

        public List<StandardOrderMachineDto> StandardOrderMachineDtos { get; set; }
    }
}
