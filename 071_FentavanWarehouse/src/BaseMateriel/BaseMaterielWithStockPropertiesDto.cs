/*
 * Pairs a material with one stock record, the row shape of both stock-list queries.
 */
using Fentavan.Warehouse.Stock;

namespace Fentavan.Warehouse.BaseMateriel
{
    public class BaseMaterielWithStockPropertiesDto
    {
        public BaseMaterielDto BaseMateriel { get; set; }


        public StockDto Stock { get; set; }
    }
}
