/*
 * Input for editing a check queue log. FileName keeps the create limits, while CheckStatus has no
 * initializer and defaults to 0.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.JsonCheckQueueLogs
{
    public class JsonCheckQueueLogUpdateDto
    {
        [Required]
        [StringLength(255)]
        public string FileName { get; set; }
        public CheckStatus CheckStatus { get; set; }

        public string ExceptionMsg { get; set; }

    }
}
