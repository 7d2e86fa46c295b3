/*
 * Work order detail states: Unprocessed is 0 and completed is 1.
 */
namespace Fentavan.EngineeringOrder.EngineerWorkOrderDetails
{
    public enum EngineerWorkOrderDetailStatus
    {
        Unprocessed, //未处理
        completed//已完成
    }


}
