/*
 * Pairs a grouping type string with a list of tray and package entries, each holding codes and an
 * outbound pack count.
 */
using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.SplitOrders.CatalogProducts.Etos
{
    public class CatalogOrderPackageEto
    {
        /// <summary>
        /// 是否归集用的字段
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 托盘加包装信息
        /// </summary>
        public List<CatalogOrderPackageTrayDeliveryPlanEto> CatalogOrderPackageTrayDeliveryPlanEtos { get; set; }
    }
}
