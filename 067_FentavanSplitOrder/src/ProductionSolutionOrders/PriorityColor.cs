/*
 * None is 0, the default value, so the seven colors take 1 to 7.
 */
namespace Fentavan.SplitOrder.ProductionSolutionOrders
{
    public enum PriorityColor
    {
        None,
        Red,
        Orange,
        Yellow,
        Green,
        Cyan,
        Blue,
        Purple
    }
}
