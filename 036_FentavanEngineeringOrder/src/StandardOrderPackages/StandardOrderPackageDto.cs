/*
 * Carries one package record as returned to callers, with Id and audit fields from ABP's
 * AuditedEntityDto<Guid>. Its properties match StandardOrderPackageCreateDto and
 * StandardOrderPackageUpdateDto by name and type, without their required and length checks.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderPackages
{
    /// <summary>
    /// 封装包装清单查询结果对象
    /// </summary>
    public class StandardOrderPackageDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// BoxHeight, BoxLength and BoxWidth are plain floats, so an unset size reads as 0.
        /// </summary>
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
        /// PackScanCnt and PackTotalCnt are separate ints, and nothing in this type keeps one at or
        /// below the other.
        /// </summary>
        public int PackScanCnt { get; set; }
        
        public int PackTotalCnt { get; set; }
        
        public int SequenceNo { get; set; }
        
        public int SetNo { get; set; }
        
        public string SolutionConfigCode { get; set; }
        
        public int SubSequenceNo { get; set; }
        
        public string TypeName { get; set; }
        
        /// <summary>
        /// StartTime and EndTime are DateTime?, null until set.
        /// </summary>
        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }
        /// <summary>
        /// 工厂id
        /// </summary>
        public Guid? FactotyId { get; set; }

        /// <summary>
        /// FCode is a plain string here, and the 20-character limit is declared only on the create
        /// and update DTOs.
        /// </summary>
        public string FCode { get; set; }
        /// <summary>
        /// 是否生成生成自动线整单
        /// </summary>
        public bool IsGenerateAutoPackage { get; set; }
    }
}
