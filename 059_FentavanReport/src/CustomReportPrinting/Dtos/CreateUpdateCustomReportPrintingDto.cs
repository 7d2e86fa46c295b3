/*
 * Adds nothing to CustomReportPrintingUpdateDto, so it carries the same fields and validation
 * attributes.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Report.CustomReportPrinting.Dtos
{
    public class CreateUpdateCustomReportPrintingDto : CustomReportPrintingUpdateDto
    {
    }
}
