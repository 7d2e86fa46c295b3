namespace Fentavan.APSModel.Frepple
{
    /// <summary>
    /// Moves an item from Origin to Destination. Leadtime is a string and is read as written by
    /// whoever consumes it.
    /// </summary>
    public class ItemDistribution
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 品目
        /// </summary>
        public ProductionItem Item { get; set; }

        /// <summary>
        /// 始发地
        /// </summary>
        public ProductionPlace Origin { get; set; }

        /// <summary>
        /// 目的地
        /// </summary>
        public ProductionPlace Destination { get; set; }

        /// <summary>
        /// 运输周期
        /// </summary>
        public string Leadtime { get; set; }
    }
}
