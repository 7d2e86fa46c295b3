/*
 * Creation input for an upload type: a required name of up to 64 characters, and user and role
 * lists capped at 256 entries each.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.UploadTypes
{
    public class UploadTypeCreateDto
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
