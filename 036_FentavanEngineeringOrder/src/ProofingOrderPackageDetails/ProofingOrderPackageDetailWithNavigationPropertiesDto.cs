/*
 * Pairs a package detail DTO with a package DTO in one object. Neither property is initialized, so
 * both start as null.
 */
using Fentavan.EngineeringOrder.ProofingOrderPackages;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderPackageDetails
{
    public class ProofingOrderPackageDetailWithNavigationPropertiesDto
    {
        public ProofingOrderPackageDetailDto ProofingOrderPackageDetail { get; set; }

        public ProofingOrderPackageDto ProofingOrderPackage { get; set; }

    }
}
