/*
 * Batch list query input that adds no members to GetStandardProductionBatchesSharedInput.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardProductionBatches
{
    public class GetStandardProductionBatchesInput: GetStandardProductionBatchesSharedInput
    {
        public GetStandardProductionBatchesInput()
        {

        }
    }
}
