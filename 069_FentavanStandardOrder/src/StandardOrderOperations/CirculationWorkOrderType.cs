namespace Fentavan.StandardOrder.StandardOrderOperations;


/// <summary>
/// Tracking card categories with single-letter names; each letter's meaning is given only in its
/// own comment.
/// </summary>
public enum CirculationWorkOrderType
{
    /// <summary>
    /// 板件类周转卡
    /// </summary>
    A = 0,

    /// <summary>
    /// 边条类周转卡
    /// </summary>
    B = 1,

    /// <summary>
    /// 标签类周转卡
    /// </summary>
    C = 2,

    /// <summary>
    /// 板件类周转卡--平开材料
    /// </summary>
    D = 3,

    /// <summary>
    /// 原料准备工单: an operation that prepares the order's raw material (the order pool schedules it apart)
    /// </summary>
    原料准备工单 = 4
}
