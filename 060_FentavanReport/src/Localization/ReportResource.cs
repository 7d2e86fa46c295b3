/*
 * Declares an empty marker type naming the "Report" localization resource.
 */
using Volo.Abp.Localization;

namespace Fentavan.Report.Localization;

[LocalizationResourceName("Report")]
public class ReportResource
{

}
