/*
 * Pairs a workshop with a factory DTO so both reach a caller together.
 */
using Fentavan.SplitOrder.Factorys;

namespace Fentavan.SplitOrder.WorkShops
{
    public class WorkShopWithNavigationPropertiesDto
    {
        public WorkShopDto WorkShop { get; set; }
        public FactoryDto Factory { get; set; }

    }
}
