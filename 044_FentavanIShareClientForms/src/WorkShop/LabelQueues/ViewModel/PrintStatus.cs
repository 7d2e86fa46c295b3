/*
 * Records whether a label print succeeded (0) or failed (1).
 */
namespace Fentavan.iShare.Client.Forms.WorkShop.LabelQueues.ViewModel
{
    public enum PrintStatus
    {
        Successed = 0,
        Failed = 1
    }
}
