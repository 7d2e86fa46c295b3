/*
 * Input for creating a tree node under a parent.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.IXCheckTrees
{
    public class IXCheckTreeCreateDto
    {
        /// <summary>
        /// Guid is a value type, so Required always passes, and an omitted ParentId arrives as
        /// Guid.Empty.
        /// </summary>
        [Required]
        public Guid ParentId { get; set; }

        [StringLength(200)]
        public string Title { get; set; }

        [StringLength(500)]
        public string NodeIndex { get; set; }

        [Required]
        public int LevelIndex { get; set; }
    }
}
