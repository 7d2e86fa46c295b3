/*
 * Carries input for creating an extend record, with data annotation limits that model validation
 * checks before the values are used.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailExtends
{
    public class CatalogProductOrderItemDetailExtendCreateDto
    {
        [StringLength(50)]
        public string CheckSum1 { get; set; }
        [StringLength(50)]
        public string CheckSum2 { get; set; }
        [StringLength(50)]
        public string CheckSum3 { get; set; }
        [StringLength(50)]
        public string CheckSum4 { get; set; }
        [StringLength(50)]
        public string CheckSum5 { get; set; }
        /// <summary>
        /// Required rejects null, empty and whitespace-only values, while the StringLength caps on
        /// the checksums let null pass.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        public Guid? CatalogProductOrderItemDetailId { get; set; }
    }
}
