/*
 * Input for updating an order's scalar fields, using the same limits as creation. It has no child
 * collections, so products, parts, edges, metal parts and details cannot be sent with an update.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.CustomizeProject.BomOrders
{
    public class BomOrderUpdateDto
    {
        [StringLength(500)]
        public string FilePath { get; set; }
        [StringLength(50)]
        public string FolderFullPath { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(50)]
        public string User { get; set; }
        [Required]
        [StringLength(5)]
        public string Version { get; set; }
    }
}
