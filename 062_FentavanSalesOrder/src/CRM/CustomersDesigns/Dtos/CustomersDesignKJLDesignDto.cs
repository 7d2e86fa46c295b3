using System;

namespace Fentavan.SalesOrder.CRM.CustomersDesigns.Dtos
{
    /// <summary>
    /// 获取客户设计信息出入参
    /// </summary>
    public class CustomersDesignKJLDesignDto
    {
        /// <summary>
        /// 客户ID
        /// </summary>
        public Guid CustomerId { get; set; }
        /// <summary>
        /// 设计编码
        /// </summary>
        public string DesignCode { get; set; }
    }
}
