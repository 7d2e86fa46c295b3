/*
 * Carries input for updating an extend record; its fields and limits match the create DTO exactly,
 * so a change to one set of annotations needs the same change in the other.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailExtends
{
    public class CatalogProductOrderItemDetailExtendUpdateDto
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
        /// An update must still send an OrderId of 1 to 30 characters, because Required fails on
        /// null or blank.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        public Guid? CatalogProductOrderItemDetailId { get; set; }
    }
}
