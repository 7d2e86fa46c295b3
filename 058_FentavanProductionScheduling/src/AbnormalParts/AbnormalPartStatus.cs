/*
 * Abnormal part status, with its two codes pinned explicitly to 0 and 1.
 */
namespace Fentavan.ProductionScheduling.AbnormalParts
{
    public enum AbnormalPartStatus
    {
        Default = 0,                    //默认
        NotIssued = 1                   //未下发
    }
}
