/*
 * Input for updating a check result. It has the same fields and length limits as
 * JsonCheckResultCreateDto.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheckResults
{
    public class JsonCheckResultUpdateDto
    {
        [Required(AllowEmptyStrings = true)]
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// CheckStatus has no initializer here, so an omitted value arrives as the enum's zero
        /// value. The create DTO instead picks its lowest-valued member.
        /// </summary>
        [Required]
        public CheckStatusType CheckStatus { get; set; }
        public int ErrorQty { get; set; }
        public string JsonExceptionMessage { get; set; }
        public string JsonResult { get; set; }
        public Guid? JsonResultFileId { get; set; }
        public DateTime? CheckTime { get; set; }

        public virtual string InterfaceSuccess { get; set; }

        public virtual string InterfaceMsg { get; set; }

        public virtual string Version { get; set; }
        public virtual int ModifyStatus { get; set; }
    }
}
