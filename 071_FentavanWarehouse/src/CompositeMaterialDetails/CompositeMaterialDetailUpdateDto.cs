/*
 * Input for updating a composite material detail, with the same fields and length limits as the
 * create input.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Intergration;

namespace Fentavan.Warehouse.CompositeMaterialDetails
{
    public class CompositeMaterialDetailUpdateDto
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
        /// There is no initializer here, unlike in the create input, so an omitted Status stays at
        /// the enum's zero value. Required never fails on this non-nullable enum.
        /// </summary>
        [Required]
        public CompositeMaterialStatus Status { get; set; }

        public virtual int CompositeMaterialDetailCnt { get; set; }
    }
}
