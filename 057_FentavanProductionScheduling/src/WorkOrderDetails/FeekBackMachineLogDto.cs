/*
 * Two plain data holders: one for a machine log entry with a handler, a code and two nullable
 * times, and one for a factory code with a silo-match flag.
 */
using System;

namespace Fentavan.ProductionScheduling.WorkOrderDetails
{
    public class FeekBackMachineLogDto
    {
        public string Handler { get; set; }

        public string MDCode { get; set; }

        public DateTime? LogoutTime { get; set; }

        public DateTime? CreatedTime { get; set; }
    }

    public class GetFactorysDto
    {
        public string FctoryCode { get; set; }
        public bool IsMatchSilo { get; set; }
    }
}
