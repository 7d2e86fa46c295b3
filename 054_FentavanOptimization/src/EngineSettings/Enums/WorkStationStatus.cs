namespace Fentavan.Optimization.EngineSettings.Enums
{
    /// <summary>
    /// 工位状态
    /// </summary>
    public enum WorkStationStatus
    {
        /// <summary>
        /// 空闲
        /// </summary>
        Free,

        /// <summary>
        /// 占用
        /// </summary>
        Occupancy,

        /// <summary>
        /// 离线
        /// </summary>
        Offline,

        /// <summary>
        /// 在线
        /// </summary>
        Online,

        /// <summary>
        /// 暂停
        /// </summary>
        Stop,

        /// <summary>
        /// Taking in work again: the engine queue set it once its run stopped.
        /// </summary>
        importing,

        /// <summary>
        /// Given back for editing: the engine queue set it when left.
        /// </summary>
        ReleaseForEdit
    }
}
