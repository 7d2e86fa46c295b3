/*
 * Pairs a batch prepare material line with its parent batch prepare so both return in one object.
 */
using Fentavan.StandardOrder.BatchMaterialPrepares;


namespace Fentavan.StandardOrder.BatchMaterialPrepareDetails {
    public class BatchMaterialPrepareDetailWithNavigationPropertiesDto {

		public BatchMaterialPrepareDetailDto BatchMaterialPrepareDetail { get; set; }

		public BatchMaterialPrepareDto BatchMaterialPrepare { get; set; }
	}
}
