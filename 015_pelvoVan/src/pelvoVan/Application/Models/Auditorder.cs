using System;
namespace pelvoVan.Application.Models
{
    /// <summary>
    /// 审核订单信息
    /// </summary>
    [Serializable]
    public class Auditorder
    {
        /// <summary>
        /// 备料单名称
        /// </summary>
        public string auditName { get; set; }
        /// <summary>
        /// 备料单编号
        /// </summary>
        public string auditCode { get; set; }
        /// <summary>
        /// 审核员姓名
        /// </summary>
        public string auditorName { get; set; }
        /// <summary>
        /// 关联编号
        /// </summary>
        public string associatedNumber { get; set; }
        /// <summary>
        /// 操作记录
        /// </summary>
        public Auditorderoperation[] auditOrderOperations { get; set; }
        /// <summary>
        /// 自定义参数
        /// </summary>
        public Userdefinedinfo[] userDefinedInfos { get; set; }
    }
}
