/*
 * Pairs an operation result with its linked order result so both return together.
 */
using Fentavan.StandardOrder.APSOrderResults;


namespace Fentavan.StandardOrder.APSOperationResults {
    public class APSOperationResultWithNavigationPropertiesDto {

		public APSOperationResultDto APSOperationResult { get; set; }

		public APSOrderResultDto APSOrderResult { get; set; }
	}
}
