/*
 * Input for updating a tree node, with the same fields and checks as the create input.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.IXCheckTrees
{
    public class IXCheckTreeUpdateDto
    {
        [Required]
        public Guid ParentId { get; set; }

        [StringLength(200)]
        public string Title { get; set; }

        [StringLength(500)]
        public string NodeIndex { get; set; }

        /// <summary>
        /// Like ParentId, an int always satisfies Required, so a missing LevelIndex binds as 0.
        /// </summary>
        [Required]
        public int LevelIndex { get; set; }
    }
}
