/*
 * Returns one package record to callers. It holds the same fields as the create and update inputs,
 * without validation attributes. The inherited AuditedEntityDto adds the Guid Id plus creation and
 * modification audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogOrderPackages
{
    /// <summary>
    /// 打包表
    /// </summary>
    public class CatalogOrderPackageDto : AuditedEntityDto<Guid>
    {
        public string CatalogPackageCode { get; set; }
        public DateTime? DeliveryDate { get; set; }
        /// <summary>
        /// 工厂名称
        /// </summary>
        public Guid? FactotyId { get; set; }
        /// <summary>
        /// 工厂编码
        /// </summary>
        public string FCode { get; set; }
        /// <summary>
        /// IsDeleted is an ordinary nullable field here, so a returned record may carry null as
        /// well as true or false.
        /// </summary>
        public bool? IsDeleted { get; set; }
        public int? OrderCnt { get; set; }
        public string OrderId { get; set; }
        public string ProductName { get; set; }
        /// <summary>
        /// 订单打包状态：0=未打包，1=部分打包完成，2=已经打包
        /// </summary>
        public int? State { get; set; }
        /// <summary>
        /// 库位
        /// </summary>
        public string StoreCode { get; set; }
        /// <summary>
        /// 托盘编号
        /// </summary>
        public string TrayCode { get; set; }
        /// <summary>
        /// 托盘条码
        /// </summary>
        public string TrayInfoCode { get; set; }
        /// <summary>
        /// The tray pack counts come back as nullable ints, and a null is distinct from zero.
        /// </summary>
        public int? TrayOutBoundPackCnt { get; set; }
        public int? TrayPlanPackCnt { get; set; }
        public int? TrayRemainingPackCnt { get; set; }
        public int? TrayTotalPackCnt { get; set; }
        public string PackageSize { get; set; }
    }
}
