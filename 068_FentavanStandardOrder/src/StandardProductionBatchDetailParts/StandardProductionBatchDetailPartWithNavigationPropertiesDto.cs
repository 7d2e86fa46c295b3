/*
 * Bundles one part's DTO with a StandardProductionBatchDetailDto, so a single response returns
 * both objects together.
 */
using Fentavan.StandardOrder.StandardProductionBatchDetails;

namespace Fentavan.StandardOrder.StandardProductionBatchDetailParts
{
    public class StandardProductionBatchDetailPartWithNavigationPropertiesDto
    {
        public StandardProductionBatchDetailPartDto StandardProductionBatchDetailPart { get; set; }
        public StandardProductionBatchDetailDto StandardProductionBatchDetail { get; set; }
    }
}
