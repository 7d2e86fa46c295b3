/*
 * Work order states, implicitly Unprocessed 0, processing 1 and completed 2.
 */
namespace Fentavan.EngineeringOrder.EngineerWorkOrders
{
    public enum EngineerWonoStatus
    {
        Unprocessed, //未处理
        processing,//处理中
        completed//已完成
    }


}
