namespace Fentavan.Shipment.InstallationOrders
{
    /// <summary>
    /// One candidate installer for assignment, with workload counts.
    /// </summary>
    public class InstallationAssignmentUserDto
    {
        public string Name { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// 工包面积
        /// </summary>
        public float PackageArea { get; set; }

        /// <summary>
        /// 异常数量
        /// </summary>
        public int ExceptionCount { get; set; }
        /// <summary>
        /// 在安装中数量
        /// </summary>
        public int InProcessCount { get; set; }

        /// <summary>
        /// 今日被指派的数量
        /// </summary>
        public int Count { get; set; }

    }
}
