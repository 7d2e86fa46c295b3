/*
 * Rejection modes for production solutions: selected detail rows, a single solution, or several
 * solutions, implicitly numbered 0 to 2.
 */
namespace Fentavan.EngineeringOrder.EngineerProductionSolutions
{
    /// <summary>
    /// 驳回生产方案状态
    /// </summary>
    public enum RejectEngineerProductionSolutionStatus
    {
        RejectConsumerProductionSolutionDetailsSelect, //驳回生产方案明细（选中）
        RejectProductionSolutionSingle,//驳回生产方案单个
        RejectProductionSolutionMultiple//驳回生产方案多个

    }
}
