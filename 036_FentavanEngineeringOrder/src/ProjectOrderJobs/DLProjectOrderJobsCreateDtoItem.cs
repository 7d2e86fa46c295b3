/*
 * Middle level of the nested create input: one child job with string dates and an int job type,
 * holding its own list of innermost ProjectfourthItem entries, which may be null.
 */
using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.ProjectOrderJobs
{
    public class DLProjectOrderJobsCreateDtoItem
    {
        public string JobName { get; set; }

        public string SalesOrderId { get; set; }

        public string JobStartDate { get; set; }

        public string JobEndDate { get; set; }

        public int ProjectOrderJobType { get; set; }

        public string DeliveryDate { get; set; }

        public int ProductCnt { get; set; }

        public List<ProjectfourthItem> Projectfourths { get; set; }
    }
}
