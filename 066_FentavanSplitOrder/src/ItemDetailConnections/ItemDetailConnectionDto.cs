/*
 * Read model for one item detail connection, with Id from EntityDto<Guid>; it has the same fields
 * as the create and update DTOs but without their validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ItemDetailConnections
{
    public class ItemDetailConnectionDto : EntityDto<Guid>
    {
        public string OrderId { get; set; }
        public string ArticeId { get; set; }
        public string PurchId { get; set; }
        public string ModuleKey { get; set; }
        public string FunctionKey { get; set; }
        public string Attrval { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Nullable, so an entry may have no LogDate.
        /// </summary>
        public DateTime? LogDate { get; set; }
        public string Barcode { get; set; }
        public string AssemblyId { get; set; }
        public Guid ItemDetailId { get; set; }
    }
}
