/*
 * Defines the input for editing a SalesOrderDesignHard record, with the same fields and limits as
 * the create input. SalesOrderId must be non-blank and at most 60 characters, and the type has no
 * Id field.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrderDesignHards
{
    public class SalesOrderDesignHardUpdateDto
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
