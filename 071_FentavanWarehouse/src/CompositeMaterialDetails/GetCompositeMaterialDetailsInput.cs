/*
 * Query input for listing composite material details. Paging and sorting come from
 * PagedAndSortedResultRequestDto, and a free-text filter and optional per-field filters are added.
 */
using Fentavan.Intergration;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.CompositeMaterialDetails
{
    public class GetCompositeMaterialDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public Guid? BaseMaterielId { get; set; }
        public string Code { get; set; }
        public string Creator { get; set; }
        public string ItemTypeDesc { get; set; }
        public string MappingName { get; set; }
        public string ParentCode { get; set; }
        public Guid? ParentId { get; set; }

        /// <summary>
        /// Nullable, unlike the Status on the DTOs, so it can be left unset.
        /// </summary>
        public CompositeMaterialStatus? Status { get; set; }

    }
}
