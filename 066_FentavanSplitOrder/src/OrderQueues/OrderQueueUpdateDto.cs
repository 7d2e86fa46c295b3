/*
 * Input for changing an order queue entry, with the same properties, required fields and
 * OrderQueueConsts length limits as the create input, but without its default values.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderQueues
{
    public class OrderQueueUpdateDto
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
        /// <summary>
        /// Unlike the create input there is no Queue initializer, so an omitted status binds to the
        /// enum's zero value.
        /// </summary>
        [Required]
        public AutomaticImportXmlStatus AutomaticImportXmlStatus { get; set; }
        /// <summary>
        /// A null, empty or overlong database name fails validation.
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
        public ImportFileType ImportFileType { get; set; }
        /// <summary>
        /// These are non-nullable ints, so an omitted value arrives as 0 and cannot be told apart
        /// from a 0 that was sent.
        /// </summary>
        public int Priority { get; set; }
        public int SequenceNo { get; set; }
        /// <summary>
        /// The XML content has no length attribute and is not size-checked here.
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
