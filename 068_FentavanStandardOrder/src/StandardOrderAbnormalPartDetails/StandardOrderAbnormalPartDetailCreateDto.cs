/*
 * Input for creating an abnormal part detail under an optional parent StandardOrderAbnormalPartId;
 * Remark is capped at 1000 characters, while DetailCode and Description are unchecked.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderAbnormalPartDetails
{
    public class StandardOrderAbnormalPartDetailCreateDto
    {
        [StringLength(1000)]
        public string Remark { get; set; }
        public Guid? StandardOrderAbnormalPartId { get; set; }
        /// <summary>
        /// 故障代码
        /// </summary>
        public string DetailCode { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
    }
}
