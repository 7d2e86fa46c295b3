using System;
namespace pelvoVan.Application.Models
{
    /// <summary>
    /// 生产工单
    /// </summary>
    [Serializable]
    public class ProductOrderOperationsItem
    {
        /// <summary>
        /// 工单编号
        /// </summary>
        public string productOrderCode { get; set; }
        /// <summary>
        /// 执行人
        /// </summary>
        public string @operator { get; set; }
        /// <summary>
        /// 操作名称
        /// </summary>
        public string operationName { get; set; }
        /// <summary>
        /// 角色状态名称
        /// </summary>
        public string roleName { get; set; }
        /// <summary>
        /// 角色
        /// </summary>
        public int role { get; set; }
        /// <summary>
        /// 操作
        /// </summary>
        public int operation { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string createTime { get; set; }
    }
}
