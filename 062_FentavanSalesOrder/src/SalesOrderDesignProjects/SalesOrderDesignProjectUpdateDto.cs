/*
 * Defines the input for editing a SalesOrderDesignProject record, with the same fields and length
 * limits as the create input and no Id field.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrderDesignProjects
{
    public class SalesOrderDesignProjectUpdateDto
    {
        /// <summary>
        /// Required, so a null, empty or whitespace-only SalesOrderId fails validation, and so does
        /// one longer than 60 characters.
        /// </summary>
        [Required]
        [StringLength(60)]
        public string SalesOrderId { get; set; }

        public int GeneralType { get; set; }
        [StringLength(200)]
        public string RoomId { get; set; }
        [StringLength(200)]
        public string TypeName { get; set; }
        public float GroundArea { get; set; }

        public float WallArea { get; set; }

        public float GroundPerimeter { get; set; }

        public int TotalCount { get; set; }

        public float TotalPrice { get; set; }
        [StringLength(200)]
        public string ProjectName { get; set; }
        [StringLength(200)]
        public string ProjectCode { get; set; }
        [StringLength(200)]
        public string ProjectUnit { get; set; }

        public float ProjectNumber { get; set; }

        public float ProjectArtificialTotalPrice { get; set; }

        public float ProjectMachineTotalPrice { get; set; }

        public float ProjectMaterialTotalPrice { get; set; }

        /// <summary>
        /// ProjectTotalPrice is sent as its own value; this type does not compute it from the
        /// artificial, machine and material totals.
        /// </summary>
        public float ProjectTotalPrice { get; set; }

        public float ProjectLossCoefficient { get; set; }

        public float ProjectDiscountCoefficient { get; set; }

        public float ProjectRealPrice { get; set; }
        [StringLength(200)]
        public string ProjectRemark { get; set; }
    }
}
