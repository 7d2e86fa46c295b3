/*
 * Groups one material with a stock record and a stock detail record, the row shape that
 * GetBaseMaterielStockDetailsAsync returns.
 */
using Fentavan.Warehouse.Stock;
using Fentavan.Warehouse.StockDetails;

namespace Fentavan.Warehouse.BaseMateriel
{
    public class BaseMaterielWithStockDetailPropertiesDto
    {
        public BaseMaterielDto BaseMateriel { get; set; }


        public StockDto Stock { get; set; }

        public StockDetailDto StockDetail { get; set; }
    }
}
