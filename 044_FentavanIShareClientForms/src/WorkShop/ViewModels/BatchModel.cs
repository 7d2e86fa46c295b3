/*
 * Wraps one batch number string, PlanNo, in its own object.
 */
namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    /// <summary>
    /// 订单模型
    /// </summary>
    public class BatchModel
    {
        public string PlanNo { get; set; }
    }
}
