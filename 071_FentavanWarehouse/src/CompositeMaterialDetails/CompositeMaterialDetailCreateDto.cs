/*
 * Input for creating a composite material detail, in which Code, MappingName and ParentCode are
 * required and length-capped.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Intergration;

namespace Fentavan.Warehouse.CompositeMaterialDetails
{
    public class CompositeMaterialDetailCreateDto
    {
        public Guid? BaseMaterielId { get; set; }

        [Required]
        [StringLength(80)]
        public string Code { get; set; }

        [StringLength(256)]
        public string Creator { get; set; }

        [StringLength(150)]
        public string ItemTypeDesc { get; set; }

        [Required]
        [StringLength(150)]
        public string MappingName { get; set; }

        [Required]
        [StringLength(80)]
        public string ParentCode { get; set; }

        public Guid? ParentId { get; set; }

        /// <summary>
        /// Enum.GetValues sorts by the unsigned underlying value, so an omitted Status becomes the
        /// member with the lowest value. Required never fails on a non-nullable enum.
        /// </summary>
        [Required]
        public CompositeMaterialStatus Status { get; set; } = (CompositeMaterialStatus)Enum.GetValues(typeof(CompositeMaterialStatus)).GetValue(0);

        public virtual int CompositeMaterialDetailCnt { get; set; }
    }
}
