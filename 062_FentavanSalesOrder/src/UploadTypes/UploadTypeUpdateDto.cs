/*
 * Update input for an upload type with the same limits as creation: a required name of up to 64
 * characters, each list capped at 256 entries.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.UploadTypes
{
    public class UploadTypeUpdateDto
    {
        [Required]
        [StringLength(64)]
        public string Name { get; set; }

        [MaxLength(256)]
        public List<string> UserList { get; set; }

        [MaxLength(256)]
        public List<string> RoleList { get; set; }
    }
}
