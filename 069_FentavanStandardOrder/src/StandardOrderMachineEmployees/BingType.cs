namespace Fentavan.StandardOrder.StandardOrderMachineEmployees
{
    /// <summary>
    /// The level an employee is bound to, from the widest, Factory at 0, to the narrowest, Machine
    /// at 3.
    /// </summary>
    public enum BingType
    {
        /// <summary>
        /// 加工中心
        /// </summary>
        Factory = 0,

        /// <summary>
        /// 车间
        /// </summary>
        Workshop = 1,

        /// <summary>
        /// 工序
        /// </summary>
        Operation = 2,

        /// <summary>
        /// 机台
        /// </summary>
        Machine = 3,

    }
}
