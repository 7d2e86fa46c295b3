/*
 * The codes are implicit, so reordering the members changes their 0 and 1 values.
 */
namespace Fentavan.ProductionScheduling.LabelQueues
{
    public enum PrintStatus //打印状态
    {
        Successed,                  //0 : 成功
        Failed                      //1 : 失败
    }
}
