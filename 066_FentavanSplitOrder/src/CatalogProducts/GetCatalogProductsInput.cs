/*
 * Query input for listing catalog products. It combines paging and sorting from
 * PagedAndSortedResultRequestDto, nullable Min/Max pairs for numeric ranges, and optional text,
 * flag and catalog filters.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProducts
{
    public class GetCatalogProductsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public decimal? BatchSizeMin { get; set; }
        public decimal? BatchSizeMax { get; set; }
        public string Creator { get; set; }

        public string DoorMaterial { get; set; }

        /// <summary>
        /// IsEnable is a nullable bool with three states: true, false, or null for not set.
        /// </summary>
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

        /// <summary>
        /// A catalog filter can be sent as one CatalogId, a TreeNode string or a CatalogIds list,
        /// and this type does not say how they combine.
        /// </summary>
        public Guid? CatalogId { get; set; }
        public string TreeNode { get; set; }
        
        /// <summary>
        /// CatalogIds has no initializer, so it is null unless the caller sets it.
        /// </summary>
        public List<Guid> CatalogIds { get; set; }
        
        public string DoorColour { get; set; }

        public string CabinetColour { get; set; }

        public string DoorType { get; set; }

    }
}
