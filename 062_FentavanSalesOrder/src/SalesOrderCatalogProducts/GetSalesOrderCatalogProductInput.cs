/*
 * Carries the query for a paged, sorted list of catalog products on a sales order. It holds the
 * inherited paging and sorting values plus one optional filter per product column. Text fields
 * narrow by a single value, numeric fields come as Min/Max pairs, and IsEnable is a three-state
 * flag.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.SalesOrderCatalogProducts
{
    public class GetSalesOrderCatalogProductInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// A plain Guid, not nullable, so when a caller leaves it out it binds as Guid.Empty rather
        /// than null.
        /// </summary>
        public Guid SalesOrderId { get; set; }
        public string FilterText { get; set; }
        /// <summary>
        /// Nullable, so an omitted bound stays null instead of defaulting to 0, and one side of a
        /// range can be given alone.
        /// </summary>
        public decimal? BatchSizeMin { get; set; }
        public decimal? BatchSizeMax { get; set; }
        public string Creator { get; set; }
        public string DoorMaterial { get; set; }
        public bool? IsEnable { get; set; }
        public string LastModifier { get; set; }
        public string LevelName { get; set; }
        public string ProductCode { get; set; }
        public double? ProductDepthMin { get; set; }
        public double? ProductDepthMax { get; set; }
        public double? ProductHeightMin { get; set; }
        public double? ProductHeightMax { get; set; }
        public string ProductImage { get; set; }
        public string ProductMaterial { get; set; }
        public string ProductName { get; set; }
        public string ProductStyle { get; set; }
        public decimal? ProductVersionMin { get; set; }
        public decimal? ProductVersionMax { get; set; }
        public double? ProductWidthMin { get; set; }
        public double? ProductWidthMax { get; set; }
        public string Remark { get; set; }
        public string SpecialRouting { get; set; }
        public string TreeNode { get; set; }
    }
}
