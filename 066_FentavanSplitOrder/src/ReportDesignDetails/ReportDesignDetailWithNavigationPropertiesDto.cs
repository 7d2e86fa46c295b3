/*
 * Pairs a report design detail with its parent report design so both return together.
 */
using Fentavan.SplitOrder.ReportDesigns;

namespace Fentavan.SplitOrder.ReportDesignDetails
{
    public class ReportDesignDetailWithNavigationPropertiesDto
    {
        public ReportDesignDetailDto ReportDesignDetailDto { get; set; }

        public ReportDesignDto ReportDesignDto { get; set; }
    }
}
