/*
 * Carries the fields a caller supplies to create one abnormal-report record, with DataAnnotations
 * attributes setting what validation accepts. Every string has a maximum length. OrderId and
 * PlanNo are the only required fields. Every number and the date are nullable and may be omitted.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogAbnormals
{
    /// <summary>
    /// 异常报表数据
    /// </summary>
    public class CatalogAbnormalCreateDto
    {
        [StringLength(500)]
        public string Description { get; set; }
        [StringLength(255)]
        public string DetailName { get; set; }
        public DateTime? ExportDate { get; set; }
        [StringLength(256)]
        public string Exporter { get; set; }
        public int? OrderCnt { get; set; }
        /// <summary>
        /// Required rejects null, empty or whitespace-only text, and StringLength(100) rejects
        /// longer text, so a 101-character OrderId fails validation.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string OrderId { get; set; }
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [StringLength(100)]
        public string ProductName { get; set; }
        public int? ReplacementCnt { get; set; }
        public int? Status { get; set; }
        [StringLength(50)]
        public string UPI { get; set; }
        /// <summary>
        /// 工厂编码
        /// </summary>
        [StringLength(20)]
        public string FCode { get; set; }
        [StringLength(256)]
        public string Creator { get; set; }
    }
}
