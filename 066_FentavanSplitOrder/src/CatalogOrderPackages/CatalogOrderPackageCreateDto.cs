/*
 * Carries the fields for creating one package record, including its tray and location codes.
 * StoreCode, TrayCode and TrayInfoCode are the only required fields, each capped by StringLength.
 * Every count, the date, the Guid and the flag are nullable and may be omitted.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogOrderPackages
{
    /// <summary>
    /// 打包表
    /// </summary>
    public class CatalogOrderPackageCreateDto
    {
        [StringLength(50)]
        public string CatalogPackageCode { get; set; }
        public DateTime? DeliveryDate { get; set; }
        /// <summary>
        /// 工厂名称
        /// </summary>
        public Guid? FactotyId { get; set; }
        /// <summary>
        /// 工厂编码
        /// </summary>
        [StringLength(20)]
        public string FCode { get; set; }
        public bool? IsDeleted { get; set; }
        public int? OrderCnt { get; set; }
        /// <summary>
        /// OrderId is capped at 30 characters here, shorter than the 100 allowed in the
        /// abnormal-report DTOs, so a 31-character id fails validation.
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(200)]
        public string ProductName { get; set; }
        /// <summary>
        /// 订单打包状态：0=未打包，1=部分打包完成，2=已经打包
        /// </summary>
        public int? State { get; set; }
        /// <summary>
        /// 库位
        /// </summary>
        [Required]
        [StringLength(20)]
        public string StoreCode { get; set; }
        /// <summary>
        /// 托盘编号
        /// </summary>
        [Required]
        [StringLength(20)]
        public string TrayCode { get; set; }
        /// <summary>
        /// 托盘条码
        /// </summary>
        [Required]
        [StringLength(50)]
        public string TrayInfoCode { get; set; }
        /// <summary>
        /// The four tray pack counts are separate nullable ints with no range attributes, so
        /// validation accepts any int value or null for each.
        /// </summary>
        public int? TrayOutBoundPackCnt { get; set; }
        public int? TrayPlanPackCnt { get; set; }
        public int? TrayRemainingPackCnt { get; set; }
        public int? TrayTotalPackCnt { get; set; }
        /// <summary>
        /// PackageSize has no StringLength, so validation sets no length limit on it.
        /// </summary>
        public string PackageSize { get; set; }
    }
}
