/*
 * Defines the input for creating a SalesOrderDesignHard record. Only SalesOrderId is required,
 * capped at 60 characters, and the unannotated numeric fields arrive as 0 when omitted.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrderDesignHards
{
    public class SalesOrderDesignHardCreateDto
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
    }
}
