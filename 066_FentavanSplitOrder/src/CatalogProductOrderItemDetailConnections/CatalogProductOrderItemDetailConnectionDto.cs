/*
 * Returns one connection record to callers, keyed by the Guid Id inherited from EntityDto<Guid>.
 * It has no validation attributes, so any field, OrderId included, may come back null.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailConnections
{
    public class CatalogProductOrderItemDetailConnectionDto : EntityDto<Guid>
    {
        public string? ArticeId { get; set; }
        public string? AssemblyId { get; set; }
        public string? Attrval { get; set; }
        public string? Barcode { get; set; }
        public string? FunctionKey { get; set; }
        public DateTime? LogDate { get; set; }
        public string? ModuleKey { get; set; }
        public string? OrderId { get; set; }
        public string? PurchId { get; set; }
        public string? Status { get; set; }
        /// <summary>
        /// Holds only the Guid of the linked detail record; the WithNavigationProperties DTO
        /// carries the full detail object.
        /// </summary>
        public Guid? CatalogProductOrderItemDetailId { get; set; }
    }
}
