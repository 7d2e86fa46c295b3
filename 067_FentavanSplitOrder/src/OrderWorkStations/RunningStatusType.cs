/*
 * Five running states, valued Free 0 through Stop 4 by implicit numbering.
 */
namespace Fentavan.SplitOrder.OrderWorkStations
{
    public enum RunningStatusType
    {
        Free,
        Busy,
        Offline,
        Online,
        Stop
    }
}
