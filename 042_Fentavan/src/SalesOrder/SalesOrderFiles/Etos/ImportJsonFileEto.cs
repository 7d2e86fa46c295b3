using Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrderFiles.Etos;
using System;

namespace Fentavan.SalesOrder.SalesOrderFiles.Etos
{
    /// <summary>
    /// 导入json文件
    /// </summary>
    public class ImportJsonFileEto
    {
        /// <summary>
        /// 销售单ID
        /// </summary>
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// OrderId and OrderCode are separate strings with no link enforced between them.
        /// </summary>
        public string OrderId { get; set; }
        public string OrderCode { get; set; }
        /// <summary>
        /// 导入单Type
        /// </summary>
        public FactoryOrderImportType ImportType { get; set; }

        /// <summary>
        /// 文件内容
        /// </summary>
        public string FileContent { get; set; }

        /// <summary>
        /// 生产车间
        /// </summary>
        public string FactoryCode { get; set; }

        /// <summary>
        /// Null tenant follows the ABP host convention.
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 发送到第三方软件的订单不同,根据此处判断处理
        /// "numeric_sync_order","alpha_sync_order","z_sync_order"
        /// </summary>
        public string ToolType { get; set; }
    }
}
