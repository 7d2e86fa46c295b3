/*
 * Unpaged filter input for listing split-saw file jobs. InfeedTable is a plain int, so it is 0
 * when omitted, while Status can be null.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.StackingSplitSawFileJobs
{
	public class GetStackingSplitSawFileJobListInput
    {

        public string StackID { get; set; }

        public string RunNo { get; set; }


        public int InfeedTable { get; set; }

        public int? Status { get; set; }

        public string PlanNo { get; set; }
    }
}
