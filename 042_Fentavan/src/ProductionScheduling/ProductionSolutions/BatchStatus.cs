/*
 * Batch states stored as explicit integers 0 to 5, so persisted numbers keep their meaning.
 */
namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    /// <summary>
    /// 批次状态
    /// </summary>
    public enum BatchStatus
    {
        Create = 0,
        Audited =1,
        processing =2,
        BatchComplet =3,
        Reject =4,
        Import =5
    }
}
