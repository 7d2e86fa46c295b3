/*
 * Holds the fields a caller sends to create an optimization package. DataAnnotations attributes
 * give the required markers and character limits that validation checks. Its members and limits
 * match OptimizationPackageUpdateDto one for one, so a limit changed here must also change there
 * to keep them alike.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Package.OptimizationPackages
{
    public class OptimizationPackageCreateDto
    {
		/// <summary>
		/// BoxHeight is a non-nullable float, so it is never null and [Required] cannot reject it;
		/// an omitted value arrives as 0. The same holds for every required bool, int and float
		/// below.
		/// </summary>
		[Required]
		public float BoxHeight { get; set; }
		[Required]
		public float BoxLength { get; set; }
		[Required]
		public float BoxWidth { get; set; }
        /// <summary>
        /// StringLength counts characters and treats null as valid, so CartonCode may be left out,
        /// but a 51-character code fails.
        /// </summary>
        [StringLength(50)]
        public string CartonCode { get; set; }
		[Required]
		public bool IsAppointmentCompleted { get; set; }
		[Required]
		public bool IsInBound { get; set; }
		[Required]
		public bool IsOutBound { get; set; }
		[Required]
		public bool IsScanInBound { get; set; }
		[Required]
		public bool IsScanOutBound { get; set; }
		[Required]
		public int LevelType { get; set; }
		/// <summary>
		/// OrderId is both required and capped: null or an empty string fail [Required], and more
		/// than 30 characters fail StringLength.
		/// </summary>
		[Required]
		[StringLength(30)]
		public string OrderId { get; set; }
        [StringLength(30)]
        public string PACategory { get; set; }
		[Required]
		public float PackageArea { get; set; }
		[Required]
		public int PackageCnt { get; set; }
		[Required]
		[StringLength(50)]
		public string PackageCode { get; set; }
        /// <summary>
        /// Prefix and suffix each allow at most 4 characters: "AB12" passes, "AB123" fails.
        /// </summary>
        [StringLength(4)]
        public string PackageCodePrefix { get; set; }
        [StringLength(4)]
        public string PackageCodeSuffix { get; set; }
		[Required]
		public int PackageStatus { get; set; }
		[Required]
		public float PackageUtilizationRatio { get; set; }
		[Required]
		public float PackageWeight { get; set; }
		[Required]
		public int PackingMode { get; set; }
		[Required]
		public int PackScanCnt { get; set; }
		[Required]
		public int PackTotalCnt { get; set; }
		/// <summary>
		/// ParentId has no attribute, so null is accepted.
		/// </summary>
		public Guid? ParentId { get; set; }
		[Required]
		public int SequenceNo { get; set; }
		[Required]
		public int SetNo { get; set; }
		[Required]
        [StringLength(100)]
        public string SolutionConfigCode { get; set; }
		[Required]
		public int SubSequenceNo { get; set; }
        [StringLength(30)]
        public string TypeName { get; set; }
		/// <summary>
		/// These two bools have no [Required] and are false when omitted.
		/// </summary>
		public bool IsManuallyGenerated { get; set; }
		public bool IsChangeSize { get; set; }
        [StringLength(50)]
        public string Info1 { set; get; }
        [StringLength(50)]
        public string Info2 { set; get; }
        [StringLength(50)]
        public string Info3 { set; get; }
        [StringLength(50)]
        public string Info4 { set; get; }
        [StringLength(50)]
        public string Info5 { set; get; }
        /// <summary>
        /// SalesOrderId shares OrderId's 30-character limit but, unlike OrderId, may be null.
        /// </summary>
        [StringLength(30)]
        public string SalesOrderId { set; get; }
        /// <summary>
        /// 分包商
        /// </summary>
        [StringLength(256)]
        public string? Subcontractor { get; set; }
        /// <summary>
        /// 分包商转待发时的时间点
        /// </summary>
        public DateTime? TransferTime { get; set; }
    }
}
