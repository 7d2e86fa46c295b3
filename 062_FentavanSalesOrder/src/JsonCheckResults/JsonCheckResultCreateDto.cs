/*
 * Input for creating a check result, checked through the DataAnnotations attributes on its
 * properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheckResults
{
    public class JsonCheckResultCreateDto
    {
        /// <summary>
        /// AllowEmptyStrings lets an empty string pass but rejects null. StringLength(30) then
        /// rejects a value of 31 characters or more.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// Enum.GetValues returns the members sorted by value, so the default is the lowest-valued
        /// CheckStatusType member. Required cannot fail on this non-nullable enum.
        /// </summary>
        [Required]
        public CheckStatusType CheckStatus { get; set; } = ((CheckStatusType[])Enum.GetValues(typeof(CheckStatusType)))[0];
        public int ErrorQty { get; set; }
        public string JsonExceptionMessage { get; set; }
        public string JsonResult { get; set; }
        public Guid? JsonResultFileId { get; set; }
        public DateTime? CheckTime { get; set; }
        [StringLength(30)]
        public virtual string InterfaceSuccess { get; set; }

        public virtual string InterfaceMsg { get; set; }

        public virtual string Version { get; set; }
        public virtual int ModifyStatus { get; set; }
    }
}
