/*
 * Update input for a virtual storage strip fill task, with the same fields, length limits and
 * required markers as the create input.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.TSVirtualStorageStripFillTasks
{
    public class TSVirtualStorageStripFillTaskUpdateDto
    {
        [StringLength(100)]
        public string BatchNo { get; set; }
        [StringLength(100)]
        public string Runs { get; set; }
        public Boolean IsStripFill { get; set; }
        public Boolean IsSawSort { get; set; }
        public Boolean IsVirtualStorage { get; set; }
        /// <summary>
        /// With no initializer, an omitted OptimizeStatus binds to the enum's zero value, which
        /// need not equal the create default of the lowest-valued member.
        /// </summary>
        public OptimizeStatus OptimizeStatus { get; set; }
        public string OptimizationType { get; set; }
        [Required]
        public int OptimizeRequest { get; set; }
        [Required]
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// Up to 4000 characters. Null passes, because StringLength checks only non-null values.
        /// </summary>
        [StringLength(4000)]
        public string ErrorMsg { get; set; }
        public virtual DateTime? Optimizationtime { get; set; }
        
        public virtual DateTime? TIME { get; set; }
        
        /// <summary>
        /// Nullable, so an omitted value stays null and is distinct from zero.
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
