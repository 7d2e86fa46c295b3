namespace Fentavan.APSModel.Frepple
{
    /// <summary>
    /// Named location shared by items, buffers, resources and demands.
    /// </summary>
    public class ProductionPlace
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
    }
}
