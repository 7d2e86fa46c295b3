/*
 * Lists order lifecycle stages from certification to delivery, each with a display Description.
 */
using System.ComponentModel;

namespace Fentavan.iShare.Client.Forms.WorkShop.Enums
{
    /// <summary>
    /// Values run 0 to 7, one below the matching SynchronizationOrderStatus member, so
    /// IsDeliveryComplete is 7 here and 8 there.
    /// </summary>
    public enum OrderStatus:int
    {
        [Description("已认证")]
        IsAdmitComplete = 0,
        [Description("已生成方案")]
        IsSolutionComplete =1,
        [Description("已生成批次")]
        IsBatchOrderComplete = 2,
        [Description("工单完成")]
        IsWorkOrderComplete = 3,
        [Description("包装完成")]
        IsPackageComplete = 4,
        [Description("入库完成")]
        IsInStorageComplete = 5,
        [Description("出库完成")]
        IsOutStorageComplete = 6,
        [Description("发货完成")]
        IsDeliveryComplete = 7,

    }
}
