using System.Collections.Generic;

namespace Fentavan.APSModel.Frepple
{
    /// <summary>
    /// Supplier, with the items it can deliver.
    /// </summary>
    public class Supplier
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 采购商品集合
        /// </summary>
        public List<ItemsSupplier> ItemsSuppliers { get; set; }

    }
}
