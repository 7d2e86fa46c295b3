/*
 * Create input for an import order log entry; when data annotations are validated, OrderId must be
 * non-blank and other strings are capped, so a 31-character OrderId or IpAddress fails while
 * ExceptionMsg has no limit.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ImportOrderLogs
{
    public class ImportOrderLogCreateDto
    {
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        public DateTime? ImportStartTime { get; set; }
        public DateTime? ImportEndTime { get; set; }
        [StringLength(30)]
        public string IpAddress { get; set; }
        [StringLength(32)]
        public string Handler { get; set; }
        public string ExceptionMsg { get; set; }

        [StringLength(30)]
        public string OrderCode { get; set; }

        /// <summary>
        /// Non-nullable enum, so if left unset it holds the underlying value 0.
        /// </summary>
        public ImportOrderLogStatus ImportOrderLogStatus { get; set; }

        [StringLength(50)]
        public string DataBaseName { get; set; }

        /// <summary>
        /// Nullable, so an entry can be created without an OrderLogId.
        /// </summary>
        public Guid? OrderLogId { get; set; }

        public ImportOrderType ImportOrderType { get; set; }

        [StringLength(50)]
        public string PublishVersionName { get; set; }
    }
}
