/*
 * Defines the input for creating a SalesOrderDesignProject record. It has the fields shared with
 * SalesOrderDesignHardCreateDto plus one project's quantity, prices and coefficients. Only
 * SalesOrderId is required, at most 60 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrderDesignProjects
{
    public class SalesOrderDesignProjectCreateDto
    {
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
        /// <summary>
        /// The project text fields are optional and capped at 200 characters.
        /// </summary>
        [StringLength(200)]
        public string ProjectName { get; set; }
        [StringLength(200)]
        public string ProjectCode { get; set; }
        [StringLength(200)]
        public string ProjectUnit { get; set; }
        /// <summary>
        /// The project figures are plain floats with no check on sign or range, so an omitted value
        /// arrives as 0.
        /// </summary>
        public float ProjectNumber { get; set; }
        public float ProjectArtificialTotalPrice { get; set; }
        public float ProjectMachineTotalPrice { get; set; }
        public float ProjectMaterialTotalPrice { get; set; }
        public float ProjectTotalPrice { get; set; }
        public float ProjectLossCoefficient { get; set; }
        public float ProjectDiscountCoefficient { get; set; }
        public float ProjectRealPrice { get; set; }
        [StringLength(200)]
        public string ProjectRemark { get; set; }
    }
}
