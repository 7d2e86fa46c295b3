/*
 * Abnormal part states stored as 0 for no shortage and 1 for unresolved.
 */
namespace Fentavan.EngineeringOrder.EngineerOrderAbnormalParts
{
    public enum EAbnormalPartStatus
    {

        Default = 0,  //没有缺料异常
        NotIssued = 1 //异常未解决
    }


}
