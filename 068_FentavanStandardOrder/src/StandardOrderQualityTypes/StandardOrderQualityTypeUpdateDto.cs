/*
 * Quality-type edit input with the same optional fields and limits as the creation DTO.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderQualityTypes
{
    public class StandardOrderQualityTypeUpdateDto
    {
        [StringLength(20)]
        public string LevelCode { get; set; }
        [StringLength(500)]
        public string RoleId { get; set; }
    }
}
