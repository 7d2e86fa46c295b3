using System;

namespace Fentavan.Optimization.ImportFileDetails
{
    /// <summary>
    /// Per-upload summary for a tenant.
    /// </summary>
    public class ImportFileDetailResultDto
    {
        /// <summary>
        /// 租户名称
        /// </summary>
        public string TenantName { get; set; }

        /// <summary>
        /// 上传时间
        /// </summary>
        public string UploadTime { get; set; }

        /// <summary>
        /// 订单个数
        /// </summary>
        public int OrderCnts { get; set; }

        /// <summary>
        /// 订单数量
        /// </summary>
        public decimal Quantity { get; set; }

        /// <summary>
        /// Unlike the other read models, the identifier is a plain property, with no EntityDto
        /// base.
        /// </summary>
        public Guid Id { get; set; }
    }
}
