using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Shipment.ViewModels
{
    /// <summary>
    /// Exception report for one scanned part. ExceptionType is the only field marked Required, so
    /// validation rejects a report without it. The message and the JSON of non-photo attachments
    /// may stay empty.
    /// </summary>
    public class ExceptionUploadViewModel
    {
        /// <summary>
        /// 生产订单Id
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// Upi
        /// </summary>
        public string Upi { get; set; }

        /// <summary>
        /// 零件类型 体或者面
        /// </summary>
        public string Discriminator { get; set; }

        /// <summary>
        /// 零件名称
        /// </summary>
        public string DetailName { get; set; }

        /// <summary>
        /// 超采长度(mm)
        /// </summary>
        public float Length { get; set; }

        /// <summary>
        /// 超采宽度(mm)
        /// </summary>
        public float Width { get; set; }

        /// <summary>
        /// 超采厚度(mm)
        /// </summary>
        public virtual float Thk { get; set; }
        /// <summary>
        /// 材料描述
        /// </summary>
        public string Matname { get; set; }
        /// <summary>
        /// 原订单号
        /// </summary>
        public virtual string SalesOrderId { get; set; }
        /// <summary>
        /// 异常类型
        /// </summary>
        [Required]
        public virtual string ExceptionType { get; set; }
        /// <summary>
        /// 异常信息
        /// </summary>
        public virtual string ExceptionMsg { get; set; }
        /// <summary>
        /// 非照片集合json
        /// </summary>
        public virtual string OtherImgJson { get; set; }
        /// <summary>
        /// 处理人
        /// </summary>
        public string HandleUser { get;  set; }
    }
}
