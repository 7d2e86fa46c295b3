/*
 * Pairs a batch requisition material line with its parent batch requisition so both return in one
 * object.
 */
using Fentavan.StandardOrder.BatchMaterialRequisitions;


namespace Fentavan.StandardOrder.BatchMaterialRequisitionDetails {
    public class BatchMaterialRequisitionDetailWithNavigationPropertiesDto {

		public BatchMaterialRequisitionDetailDto BatchMaterialRequisitionDetail { get; set; }

		public BatchMaterialRequisitionDto BatchMaterialRequisition { get; set; }
	}
}
