namespace Fentavan.APSModel.Frepple
{
    /// <summary>
    /// Says that Supplier can deliver Item to Location. Leadtime is kept as text, the same as in
    /// ItemDistribution.
    /// </summary>
    public class ItemsSupplier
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
        /// 供应商
        /// </summary>
        public Supplier Supplier { get; set; }

        /// <summary>
        /// 运输周期
        /// </summary>
        public string Leadtime { get; set; }

        /// <summary>
        /// 产地
        /// </summary>
        public ProductionPlace Location { get; set; }
    }
}
