/*
 * Six report data kinds, each pinned explicitly from ProductPart 0 to MaterialStatistics 5.
 */
namespace Fentavan.SplitOrder.ReportDesignDetails
{
    public enum ReportDataType
    {
        ProductPart = 0,
        ProductMetal = 1,
        Metal = 2,
        Part = 3,
        Cut = 4,
        MaterialStatistics = 5,
    }
}
