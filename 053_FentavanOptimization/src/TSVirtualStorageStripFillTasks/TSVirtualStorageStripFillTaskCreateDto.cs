/*
 * Create input for a virtual storage strip fill task. It holds batch and run identifiers, three
 * stage flags and the optimization state, plus optional timing, status, batch id and free-text
 * fields.
 */
using System;

using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.TSVirtualStorageStripFillTasks
{
    public class TSVirtualStorageStripFillTaskCreateDto
    {
        [StringLength(100)]
        public string BatchNo { get; set; }
        [StringLength(100)]
        public string Runs { get; set; }
        /// <summary>
        /// Boolean and bool are the same type, and each flag is false when omitted.
        /// </summary>
        public Boolean IsStripFill { get; set; }
        public Boolean IsSawSort { get; set; }
        public Boolean IsVirtualStorage { get; set; }
        /// <summary>
        /// Defaults to the lowest-valued OptimizeStatus, because Enum.GetValues returns members
        /// sorted by value.
        /// </summary>
        public OptimizeStatus OptimizeStatus { get; set; } = ((OptimizeStatus[])Enum.GetValues(typeof(OptimizeStatus)))[0];
        public string OptimizationType { get; set; }
        /// <summary>
        /// Required cannot catch an omitted int or DateTime, which bind to 0 and DateTime.MinValue.
        /// </summary>
        [Required]
        public int OptimizeRequest { get; set; }
        [Required]
        public DateTime CreatedTime { get; set; }
        [StringLength(4000)]
        public string ErrorMsg { get; set; }
        public virtual DateTime? Optimizationtime { get; set; }
        
        public virtual DateTime? TIME { get; set; }
        
        /// <summary>
        /// Status here is a nullable int, separate from the OptimizeStatus enum. Inside this class
        /// the name refers to this property.
        /// </summary>
        public virtual int? Status { get; set; }
        
        public virtual int? BatchID { get; set; }
        
        public virtual string info1 { get; set; }
        
        public virtual string info2 { get; set; }
        
        public virtual string info3 { get; set; }
        
        public virtual string info4 { get; set; }
        
        public virtual string info5 { get; set; }
        
    }
}
