/*
 * Holds a product's code and name only; both strings stay null until a caller assigns them.
 */
namespace Fentavan.Intergration.Domain.Shared.SplitOrders.CatalogProductS.Etos
{
    public class CatalogProductInfoFindEto
    {
        /// <summary>
        /// 产品代码
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }
    }
}
