/*
 * Shares its name with InventoryCheck.StockCheckType, so code that imports both namespaces must
 * qualify it.
 */
namespace Fentavan.Warehouse.StockChecks
{
    public enum StockCheckType
    {
        //定期盘点
        RegularInventoryCheck=0,
        //抽样盘点
        SamplingInventory=1,
        //临时盘点
        TemporaryInventory=2,
        //年终/年中盘点
        YearEndMidYearInventory=3
    }
}
