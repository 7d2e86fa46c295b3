/*
 * Input for updating a group name: the name is required and capped at 30, the handler capped at
 * 256, and the child-group strings unbounded.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.QuoteTypeGroupNames
{
    public class QuoteTypeGroupNameUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string QuoteGroupName { get; set; }
        public string QuoteChildGroupJson { get; set; }
        public string QuoteChildGroupData { get; set; }
        [StringLength(256)]
        public string Handler { get; set; }
        public bool IsEnable { get; set; }
    }
}
