/*
 * Request body carrying two unvalidated strings, one for item detail data sources and one for
 * order item detail data sources.
 */
namespace Fentavan.ProductionScheduling.ItemDetailDataSources
{
    public class CreateItemDetailDataSourcesInput
    {
        public string ItemDetailDataSourceList { get; set; }
        public string OrderItemDetailDataSourceList { get; set; }
    }
}
