using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.StandardOrderPackages
{
    /// <summary>
    /// 封装包装清单修改对象
    /// </summary>
    public class StandardOrderPackageUpdateDto
    {
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public float BoxHeight { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public float BoxLength { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public float BoxWidth { get; set; }
        /// <summary>
        /// 最大长度为50
        /// </summary>
        [StringLength(50)]
        public string CartonCode { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public bool IsAppointmentCompleted { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public bool IsInBound { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public bool IsOutBound { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public bool IsScanInBound { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public bool IsScanOutBound { get; set; }
        /// <summary>
        /// 最大长度为30
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// 最大长度为30
        /// </summary>
        [StringLength(30)]
        public string PACategory { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public float PackageArea { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public int PackageCnt { get; set; }
        /// <summary>
        /// 最大长度为50
        /// </summary>
        [Required]
        [StringLength(50)]
        public string PackageCode { get; set; }
        /// <summary>
        /// 最大长度为4
        /// </summary>
        [StringLength(4)]
        public string PackageCodePrefix { get; set; }
        /// <summary>
        /// 最大长度为4
        /// </summary>
        [StringLength(4)]
        public string PackageCodeSuffix { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public int PackageStatus { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public float PackageUtilizationRatio { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public float PackageWeight { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public int PackingMode { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public int PackScanCnt { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public int PackTotalCnt { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public int SequenceNo { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public int SetNo { get; set; }
        /// <summary>
        /// 最大长度为100
        /// </summary>
        [Required]
        [StringLength(100)]
        public string SolutionConfigCode { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public int SubSequenceNo { get; set; }
        /// <summary>
        /// 最大长度为30
        /// </summary>
        [StringLength(30)]
        public string TypeName { get; set; }

        /// <summary>
        /// StartTime and EndTime are optional on update as well, so sending null for them is a
        /// valid request.
        /// </summary>
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// The update object repeats the create rules field for field; a change to one should be
        /// mirrored in the other or the two paths will accept different input.
        /// </summary>
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// 工厂id
        /// </summary>
        public Guid? FactotyId { get; set; }
        /// <summary>
        /// 最大长度为20
        /// </summary>
        
        [StringLength(20)]
        public string FCode { get; set; }
        /// <summary>
        /// 是否生成生成自动线整单
        /// </summary>
        public bool IsGenerateAutoPackage { get; set; }
    }
}
