/*
 * Create input for a parts saw picture record. Validation requires Runs and limits the four text
 * identifiers to 100 characters each.
 */
using System;

using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.TSPartsSawPictures
{
    public class TSPartsSawPictureCreateDto
    {
        [Required]
        [StringLength(100)]
        public string Runs { get; set; }
        [StringLength(100)]
        public string BatchNo { get; set; }
        [StringLength(100)]
        public string OldPlan { get; set; }
        [StringLength(100)]
        public string Plan { get; set; }
        /// <summary>
        /// [Required] cannot detect an omitted DateTime, because a value type always holds a value.
        /// An absent CreatedTime arrives as DateTime.MinValue.
        /// </summary>
        [Required]
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// Enum.GetValues returns members sorted by value, so the default is the lowest-valued
        /// Status, which need not be the first one declared.
        /// </summary>
        public Status Status { get; set; } = ((Status[])Enum.GetValues(typeof(Status)))[0];
        public DateTime ModificationTime { get; set; }
        
        /// <summary>
        /// info1 through info5 are free text with no length limit.
        /// </summary>
        public virtual string info1 { get; set; }
        
        public virtual string info2 { get; set; }
        
        public virtual string info3 { get; set; }
        
        public virtual string info4 { get; set; }
        
        public virtual string info5 { get; set; }
        
    }
}
