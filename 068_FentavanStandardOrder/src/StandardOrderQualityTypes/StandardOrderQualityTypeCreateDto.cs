/*
 * Quality-type creation input; both fields are optional, with LevelCode up to 20 characters and
 * RoleId up to 500.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderQualityTypes
{
    public class StandardOrderQualityTypeCreateDto
    {
        [StringLength(20)]
        public string LevelCode { get; set; }
        [StringLength(500)]
        public string RoleId { get; set; }
    }
}
