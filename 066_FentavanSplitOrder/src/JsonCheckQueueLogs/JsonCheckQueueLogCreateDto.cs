/*
 * Input for creating a check queue log.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.SplitOrder;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.JsonCheckQueueLogs
{
    public class JsonCheckQueueLogCreateDto
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only names, and StringLength caps them at
        /// 255 characters.
        /// </summary>
        [Required]
        [StringLength(255)]
        public string FileName { get; set; }

        public CheckStatus CheckStatus { get; set; } = ((CheckStatus[])Enum.GetValues(typeof(CheckStatus)))[0];
        public string ExceptionMsg { get; set; }

    }
}
