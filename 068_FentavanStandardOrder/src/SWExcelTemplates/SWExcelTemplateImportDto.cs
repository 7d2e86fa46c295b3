/*
 * Bundles one template with its detail rows; the list has no initializer, so it is null unless
 * set.
 */
using Fentavan.StandardOrder.SWExcelTemplateDetails;
using System.Collections.Generic;

namespace Fentavan.StandardOrder.SWExcelTemplates
{
    public class SWExcelTemplateImportDto
    {
        public SWExcelTemplateDto sWExcelTemplateImport { get; set; }
        public List<SWExcelTemplateDetailDto> sWExcelTemplateDetailDtos { get; set; }

    }
}
