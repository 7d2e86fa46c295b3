/*
 * SpotPrice is 0, the value of an unset field.
 */
namespace Fentavan.Warehouse.SupplierQuotation
{
   public enum PriceModel
    {
        SpotPrice=0,
        FuturesPrice=1,
    }
}
