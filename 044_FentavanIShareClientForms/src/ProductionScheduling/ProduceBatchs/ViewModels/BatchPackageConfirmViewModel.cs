using Fentavan.Package.PackageDetails;
using Fentavan.Package.Packages;
using Fentavan.SplitOrder.OrderItemDetails;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.ViewModels
{
    /// <summary>
    /// 批次确认Dto
    /// </summary>
    public class BatchPackageConfirmViewModel
    {
        /// <summary>
        /// 成品Dto
        /// </summary>
        public OrderItemDetailDto OrderItemDetailDto { get; set; }
        /// <summary>
        /// 包装单Dto
        /// </summary>
        public PackageDto PackageDto { get; set; }
        /// <summary>
        /// 包装单明细Dto
        /// </summary>
        public PackageDetailDto PackageDetailDto { get; set; }
    }
}
