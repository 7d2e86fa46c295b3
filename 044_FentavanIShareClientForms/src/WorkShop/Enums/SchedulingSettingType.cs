/*
 * Numbers the scheduling setting types 1 to 6, so 0 names no member.
 */
namespace Fentavan.iShare.Client.Forms.WorkShop.Enums
{
    public enum SchedulingSettingType: int
    {
        CU = 1,
        EB = 2,
        DR = 3,
        CI = 4,
        PA =5,
        QC = 6
    }
}
