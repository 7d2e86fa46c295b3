/*
 * Query parameters for listing orders: paging and sorting from the base class, a free-text
 * FilterText, and one string criterion per order field.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomizeProject.BomOrders
{
    public class GetBomOrdersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string FilePath { get; set; }
        public string FolderFullPath { get; set; }
        public string OrderId { get; set; }
        public string User { get; set; }
        public string Version { get; set; }
    }
}
