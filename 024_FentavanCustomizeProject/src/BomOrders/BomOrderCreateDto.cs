/*
 * Input for creating an order together with all its children in one object. Products, parts,
 * edges, metal parts and details each arrive as a collection of their own create inputs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Fentavan.CustomizeProject.BomDatas;
using Fentavan.CustomizeProject.BomDetails;
using Fentavan.CustomizeProject.BomData2s;
using Fentavan.CustomizeProject.BomData3s;
using Fentavan.CustomizeProject.BomProducts;

namespace Fentavan.CustomizeProject.BomOrders
{
    public class BomOrderCreateDto
    {
        [StringLength(500)]
        public string FilePath { get; set; }
        [StringLength(50)]
        public string FolderFullPath { get; set; }
        /// <summary>
        /// Only OrderId and Version are [Required]; FilePath, FolderFullPath and User may be null
        /// but are still length-capped when present.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(50)]
        public string User { get; set; }
        [Required]
        [StringLength(5)]
        public string Version { get; set; }
        /// <summary>
        /// None of the collections is initialized here, so each stays null unless the caller
        /// supplies it.
        /// </summary>
        public virtual ICollection<BomProductCreateDto> Products { get; set; }
        public virtual ICollection<BomDataCreateDto> Parts { get; set; }
        public virtual ICollection<BomData2CreateDto> Edges { get; set; }
        public virtual ICollection<BomData3CreateDto> MetalParts { get; set; }
        public virtual ICollection<BomDetailCreateDto> Details { get; set; }
    }
}
