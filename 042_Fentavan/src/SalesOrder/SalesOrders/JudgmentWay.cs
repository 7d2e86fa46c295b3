/*
 * InPlant is 1 and OffPlant implicitly 2; the default value 0 names neither.
 */
namespace Fentavan.SalesOrder.SalesOrders
{
    public enum JudgmentWay
    {
        InPlant = 1,
        OffPlant
    }

   
}
