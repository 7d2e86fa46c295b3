/*
 * The members are named in Chinese and pinned explicitly to codes 0 to 2.
 */
namespace Fentavan.ProductionScheduling.OptimizeSettings
{
    public enum DockMaterial
    {
        不对接 = 0,                                //0 : 不对接
        对接材料名称 = 1,                          //1 : 对接材料名称
        对接材料编码 = 2                           //2 : 对接材料编码
    }
}
