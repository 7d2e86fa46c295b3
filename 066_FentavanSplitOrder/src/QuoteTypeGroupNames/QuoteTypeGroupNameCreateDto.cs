/*
 * Input for creating a group name with optional child-group JSON and data, a handler and an
 * enabled flag.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.QuoteTypeGroupNames
{
    public class QuoteTypeGroupNameCreateDto
    {
        /// <summary>
        /// Required and capped at 30 characters, while both child-group strings have no length
        /// limit.
        /// </summary>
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
