using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.CRM.CustomersMeasures.Dtos
{
    /// <summary>
    /// 客户测量信息新增更新共享Dto
    /// </summary>
    public class CustomersMeasureCreateOrUpdateDto
    {
        /// <summary>
        /// 承诺测量时间
        /// </summary>
        [Required]
        public DateTime PromiseTime { get; set; }

        /// <summary>
        /// 测量用户Id
        /// </summary>
        public Guid? MeasureUserId { get; set; }

        /// <summary>
        /// 具体信息
        /// </summary>
        [MaxLength(150)]
        public string Info { get; set; }

        /// <summary>
        /// 测量备注
        /// </summary>
        [MaxLength(150)]
        public string Remark { get; set; }

        /// <summary>
        /// 测量文件
        /// </summary>
        [MaxLength(150)]
        public string MeasureFile { get; set; }

        /// <summary>
        /// 测量房间
        /// </summary>
        [MaxLength(150)]
        public string RoomFile { get; set; }
    }
}
