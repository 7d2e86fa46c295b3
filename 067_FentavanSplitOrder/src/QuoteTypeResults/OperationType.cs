/*
 * Eight operations valued 0 to 7 in order, so Create is the default.
 */
namespace Fentavan.SplitOrder.QuoteTypeResults
{
    public enum OperationType
    {
        Create,
        Update,
        SaveButton,
        ReCalculation,
        Internal,
        MaterialAllocation,
        Append,
        NormalSeller
    }
}
