/*
 * Import payload: one language code, a list of abnormal parts and a separate flat list of details,
 * which refer to parts only through StandardOrderAbnormalPartId.
 */
using Fentavan.StandardOrder.StandardOrderAbnormalPartDetails;
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardOrderAbnormalParts
{
    public class StandardOrderAbnormalPartImportDto
    {
        public string LanguageCode { get; set; }
        public List<StandardOrderAbnormalPartDto> StandardOrderAbnormalPartDtos { get;set; }
        public List<StandardOrderAbnormalPartDetailDto> StandardOrderAbnormalPartDetailDtos { get; set; }

    }
}
