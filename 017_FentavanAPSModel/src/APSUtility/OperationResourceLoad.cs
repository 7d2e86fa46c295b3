namespace Fentavan.APSModel.APSUtility
{
    /// <summary>
    /// 资源的使用数量
    /// </summary>
    public class OperationResourceLoad
    {
        /// <summary>
        /// 机台
        /// </summary>
        public OperationResource Machine { get; set; }
        /// <summary>
        /// 机台使用量
        /// </summary>
        public double MachineQuantity { get; set; }

        /// <summary>
        /// 人员
        /// </summary>
        public OperationResource Operater { get; set; }
        /// <summary>
        /// 人员使用量
        /// </summary>
        public double OperaterQuantity { get; set; }

        /// <summary>
        /// 加载时间 按秒算
        /// </summary>
        public long OperationDuration { get; set; }
    }
}
