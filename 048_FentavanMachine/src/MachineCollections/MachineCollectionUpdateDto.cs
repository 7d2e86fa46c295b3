/*
 * Carries the editable fields of an existing machine collection, keeping the same required,
 * 50-character limits on the four connection fields as creation.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Machine.MachineCollections
{
    public class MachineCollectionUpdateDto
    {
        [Required]
        [StringLength(50)]
        public string ServerName { get; set; }
        [Required]
        [StringLength(50)]
        public string DatabaseName { get; set; }
        [Required]
        [StringLength(50)]
        public string UserName { get; set; }
        [Required]
        [StringLength(50)]
        public string Password { get; set; }
        /// <summary>
        /// Has no initializer, so an omitted value stays at the enum's zero value.
        /// </summary>
        public CollectionStatus CollectionStatus { get; set; }
        public string ExceptionMsg { get; set; }
        public bool IsEnable { get; set; }
    }
}
