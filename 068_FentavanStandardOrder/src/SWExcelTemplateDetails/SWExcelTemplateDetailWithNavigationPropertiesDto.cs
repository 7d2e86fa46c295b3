/*
 * Pairs a detail row with its parent template; the detail's SWExcelTemplateId is nullable, so a
 * detail need not name a template.
 */
using Fentavan.StandardOrder.SWExcelTemplates;

namespace Fentavan.StandardOrder.SWExcelTemplateDetails;

public class SWExcelTemplateDetailWithNavigationPropertiesDto
{
    public SWExcelTemplateDetailDto SWExcelTemplateDetail { get; set; }

    public SWExcelTemplateDto SWExcelTemplate { get; set; }
}
