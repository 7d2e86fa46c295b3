/*
 * Carries the fields a client supplies to create a machine collection, with DataAnnotations
 * requiring the four connection fields to be non-empty and at most 50 characters long.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Machine.MachineCollections
{
    public class MachineCollectionCreateDto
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
        /// Starts as the first value Enum.GetValues returns, which is the member with the smallest
        /// unsigned underlying value.
        /// </summary>
        public CollectionStatus CollectionStatus { get; set; } = (CollectionStatus)CollectionStatus.GetValues(typeof(CollectionStatus)).GetValue(0);
        public string ExceptionMsg { get; set; }
        public bool IsEnable { get; set; }
    }
}
