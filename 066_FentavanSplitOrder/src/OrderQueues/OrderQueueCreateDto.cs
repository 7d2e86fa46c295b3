/*
 * Input for adding an order queue entry: attributes require OrderId and DatabaseName and cap
 * string lengths at the limits in OrderQueueConsts. Two initializers supply defaults, so a new
 * entry starts with AutomaticImportXmlStatus Queue and ImportFileType DTermination unless the
 * caller sets other values.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderQueues
{
    public class OrderQueueCreateDto
    {
        [Required]
        [StringLength(OrderQueueConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        public DateTime? UpdateTime { get; set; }
        public DateTime? StartTime { get; set; }
        [StringLength(OrderQueueConsts.HandlerMaxLength)]
        public string Handler { get; set; }
        [StringLength(OrderQueueConsts.IPAddressMaxLength)]
        public string IPAddress { get; set; }
        [Required]
        public AutomaticImportXmlStatus AutomaticImportXmlStatus { get; set; } = AutomaticImportXmlStatus.Queue;
        /// <summary>
        /// Required plus a length cap, so a null, empty or overlong database name fails validation.
        /// </summary>
        [Required]
        [StringLength(OrderQueueConsts.DatabaseNameMaxLength)]
        public string DatabaseName { get; set; }

        [StringLength(OrderQueueConsts.ServerNameMaxLength)]
        public string ServerName { get; set; }
        [StringLength(OrderQueueConsts.UserNameMaxLength)]
        public string UserName { get; set; }
        [StringLength(OrderQueueConsts.PasswordMaxLength)]
        public string Password { get; set; }
        /// <summary>
        /// 导入工具
        /// </summary>
        public ImportFileType ImportFileType { get; set; } = ImportFileType.DTermination;
        /// <summary>
        /// Priority and SequenceNo are plain ints that arrive as 0 when omitted.
        /// </summary>
        public int Priority { get; set; }
        public int SequenceNo { get; set; }
        /// <summary>
        /// This property has no length attribute, so the XML content is not size-checked by this
        /// DTO.
        /// </summary>
        public string FileXmlContent { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        [StringLength(OrderQueueConsts.FileNameMaxLength)]
        public string FileName { get; set; }
        /// <summary>
        /// XML里面的OrderCode
        /// </summary>
        [StringLength(OrderQueueConsts.OrderCodeMaxLength)]
        public string OrderCode { get; set; }

        /// <summary>
        /// JsonVersion is optional and only its length is checked.
        /// </summary>
        [StringLength(OrderQueueConsts.JsonVersionMaxLength)]
        public string JsonVersion { get; set; }
    }
}
