/*
 * Output shape of a virtual storage strip fill task. EntityDto<Guid> adds the Id, and every other
 * field mirrors the create input without validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization;

namespace Fentavan.Optimization.TSVirtualStorageStripFillTasks
{
    public class TSVirtualStorageStripFillTaskDto : EntityDto<Guid>
    {
        public string BatchNo { get; set; }
        public string Runs { get; set; }
        /// <summary>
        /// Declared as bool here and as Boolean in the inputs; both names refer to System.Boolean.
        /// </summary>
        public bool IsStripFill { get; set; }
        public bool IsSawSort { get; set; }
        public bool IsVirtualStorage { get; set; }
        public OptimizeStatus OptimizeStatus { get; set; }
        public string OptimizationType { get; set; }
        public int OptimizeRequest { get; set; }
        public DateTime CreatedTime { get; set; }
        public string ErrorMsg { get; set; }
        public virtual DateTime? Optimizationtime { get; set; }
        
        public virtual DateTime? TIME { get; set; }
        
        /// <summary>
        /// A nullable int that is not tied to the OptimizeStatus enum above.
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
