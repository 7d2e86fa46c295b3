/*
 * Describes a run of stocks by first index and count, plus a weight.
 */
using System.Runtime.InteropServices;

/// <summary>
/// 板材的范围
/// </summary>
[ComVisible(false)]
public struct StockRange
{
    public int firstStock;

    public int stockCount;

    public double weight;

    public StockRange(int firstStock, int stockCount)
    {
        this.firstStock = firstStock;
        this.stockCount = stockCount;
        // The constructor always sets weight to 1.
        weight = 1d;
    }
}
