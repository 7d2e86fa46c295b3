/*
 * Carries the editable fields of a catalog node, without the create shape's PreviousTreeNode.
 */
using System;
using Fentavan.SplitOrder.Catalogs;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.Catalogs
{
    public class CatalogUpdateDto
    {
        [Required]
        [StringLength(100)]
        public string CatalogName {get;set;}
        [Required]
        public NodeType NodeType { get; set; }
        /// <summary>
        /// An int is never null, so Required accepts an omitted count as 0.
        /// </summary>
        [Required]
        public int ProductCnts {get;set;}
        [Required]
        [StringLength(100)]
        public string TreeNode {get;set;}

        public Guid? ParentId { get; set; }
    }
}
