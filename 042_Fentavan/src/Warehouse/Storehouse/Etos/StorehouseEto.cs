using System;

namespace Fentavan.Warehouse.Storehouse.Etos
{
    /// <summary>
    /// Storage location snapshot. Code and NodeIndex are plain strings with no format enforced
    /// here.
    /// </summary>
    public class StorehouseEto
    {
        /// <summary>
        /// 类型编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 坐标位置
        /// </summary>
        public string NodeIndex { get; set; }

        /// <summary>
        /// 类型名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 是否被启用
        /// </summary>
        public bool IsEnable { get; set; }

        /// <summary>
        /// 1表示平库,2:表示层叠架
        /// </summary>
        public int StorageType { get; set; }
        /// <summary>
        /// 是否被占用
        /// </summary>
        public bool IsOccupy { get; set; }
        /// <summary>
        /// 唯一id
        /// </summary>
        public Guid Id { get; set; }

    }
}
