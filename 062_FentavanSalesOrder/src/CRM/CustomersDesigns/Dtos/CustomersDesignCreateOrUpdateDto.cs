/*
 * Design fields shared by create and update requests: type, code, remark, design file path,
 * related links and the merged bill file path, where only Remark and BillFile have length caps.
 */
using JetBrains.Annotations;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.CRM.CustomersDesigns.Dtos
{
    public class CustomersDesignCreateOrUpdateDto
    {
        /// <summary>
        /// 设计类型
        /// </summary>
        public int DesignType { get; set; }

        /// <summary>
        /// 设计编码
        /// </summary>
        public string DesignCode { get; set; }

        [MaxLength(150)]
        public string Remark { get; set; }

        /// <summary>
        /// No MaxLength here or on Links, so validation accepts any length for both.
        /// </summary>
        public string DesignFile { get; set; }

        /// <summary>
        /// 相关连接
        /// </summary>
        public string Links { get; set; }

        /// <summary>
        /// 合并账单文件
        /// </summary>
        [MaxLength(150)]
        public string BillFile { get; set; }
    }
}
