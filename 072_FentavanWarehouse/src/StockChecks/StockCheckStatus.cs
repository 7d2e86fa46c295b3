/*
 * Numbered 0 to 2, so an unset field reads Unchecked.
 */
namespace Fentavan.Warehouse.StockChecks
{
    public enum StockCheckStatus
    {
        Unchecked=0, Checked=1, Submitted=2
    }
}
