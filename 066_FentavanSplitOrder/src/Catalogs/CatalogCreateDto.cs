/*
 * Carries the fields sent to create a catalog node, with data-annotation limits on each string.
 */
using System;
using System.Linq;
using Fentavan.SplitOrder.Catalogs;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.Catalogs
{
    public class CatalogCreateDto
    {
        [Required]
        [StringLength(100)]
        public string CatalogName {get;set;}
        [Required]
        public NodeType NodeType { get; set; } = Enum.GetValues(typeof(NodeType)).Cast<NodeType>().FirstOrDefault();
        [Required]
        public int ProductCnts {get;set;}
        [Required]
        [StringLength(100)]
        public string TreeNode { get; set; }
        public string PreviousTreeNode { get; set; }

        public Guid? ParentId { get; set; }
        
    }
    
}
