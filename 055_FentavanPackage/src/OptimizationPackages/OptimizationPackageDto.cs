/*
 * Returns an optimization package to callers with the same data fields as the create and update
 * DTOs, minus their validation attributes. The ABP AuditedEntityDto<Guid> base adds the Guid Id
 * plus creation and last-modification times and users.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.OptimizationPackages
{
    /// <summary>
    /// Unlike the create and update DTOs, this type has an Id, inherited from the base class.
    /// </summary>
    public class OptimizationPackageDto : AuditedEntityDto<Guid>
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

        public int LevelType { get; set; }

        public string OrderId { get; set; }

        public string PACategory { get; set; }

        public float PackageArea { get; set; }

        public int PackageCnt { get; set; }

        public string PackageCode { get; set; }

        public string PackageCodePrefix { get; set; }

        public string PackageCodeSuffix { get; set; }

        /// <summary>
        /// PackageStatus, like PackingMode and LevelType, is a bare int; no named values are
        /// attached here.
        /// </summary>
        public int PackageStatus { get; set; }

        public float PackageUtilizationRatio { get; set; }

        public float PackageWeight { get; set; }

        public int PackingMode { get; set; }

        public int PackScanCnt { get; set; }

        public int PackTotalCnt { get; set; }

        /// <summary>
        /// Nullable Guid, so a package with no parent shows null here.
        /// </summary>
        public Guid? ParentId { get; set; }

        public int SequenceNo { get; set; }

        public int SetNo { get; set; }

        public string SolutionConfigCode { get; set; }

        public int SubSequenceNo { get; set; }

        public string TypeName { get; set; }

        public bool IsManuallyGenerated { get; set; }

        public bool IsChangeSize { get; set; }

        /// <summary>
        /// Info1 to Info5 carry no length cap on output; the create and update DTOs limit each to
        /// 50 characters.
        /// </summary>
        public string Info1 { set; get; }

        public string Info2 { set; get; }

        public string Info3 { set; get; }

        public string Info4 { set; get; }

        public string Info5 { set; get; }

        public string SalesOrderId { set; get; }
        /// <summary>
        /// 分包商
        /// </summary>
        public string? Subcontractor { get; set; }
        /// <summary>
        /// 分包商转待发时的时间点
        /// </summary>
        public DateTime? TransferTime { get; set; }
    }
}
