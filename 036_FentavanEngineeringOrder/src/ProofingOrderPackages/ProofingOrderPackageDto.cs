/*
 * Output shape of a package record. It extends ABP's AuditedEntityDto<Guid> for the Guid Id and
 * the creation and modification audit fields. It mirrors the create and update members without
 * validation attributes and adds isGathering, which the input DTOs do not declare.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderPackages
{
    public class ProofingOrderPackageDto : AuditedEntityDto<Guid>
    {
        public float BoxHeight { get; set; }
        
        public float BoxLength { get; set; }
        
        public float BoxWidth { get; set; }
        
        public string CartonCode { get; set; }
        
        public bool IsAppointmentCompleted { get; set; }
        
        public bool IsInBound { get; set; }
        
        public bool IsOutBound { get; set; }
        
        public bool IsScanInBound { get; set; }
        
        public bool IsScanOutBound { get; set; }
        
        public string OrderId { get; set; }
        
        public string PACategory { get; set; }
        
        public float PackageArea { get; set; }
        
        public int PackageCnt { get; set; }
        
        public string PackageCode { get; set; }
        
        public string PackageCodePrefix { get; set; }
        
        public string PackageCodeSuffix { get; set; }
        
        public int PackageStatus { get; set; }
        
        public float PackageUtilizationRatio { get; set; }
        
        public float PackageWeight { get; set; }
        
        public int PackingMode { get; set; }
        
        /// <summary>
        /// PackScanCnt and PackTotalCnt are separate ints, and nothing here ties one to the other
        /// or bounds either.
        /// </summary>
        public int PackScanCnt { get; set; }
        
        public int PackTotalCnt { get; set; }
        
        public int SequenceNo { get; set; }
        
        public int SetNo { get; set; }
        
        public string SolutionConfigCode { get; set; }
        
        public int SubSequenceNo { get; set; }
        
        public string TypeName { get; set; }
        
        public Guid? StandardOrderPackageId { get; set; }
        
        public string StandardOrderPackageCode { get; set; }
        
        /// <summary>
        /// StartTime and EndTime are nullable, so either can be absent, and no ordering between
        /// them is enforced here.
        /// </summary>
        public DateTime? StartTime { get; set; }
        
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// isGathering is a bool?, so it can be null as well as true or false, unlike the plain
        /// bool flags around it.
        /// </summary>
        public bool? isGathering { get; set; }
        
        public Guid? FactotyId { get; set; }
        
        public string FCode { get; set; }

        public bool IsAutoPackage { get; set; }
        public bool IsAutoPackageCompleted { get; set; }
    }
}
