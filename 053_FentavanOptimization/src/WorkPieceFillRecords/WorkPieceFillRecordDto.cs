/*
 * Output shape of a workpiece fill record. AuditedEntityDto<Guid> adds the Id plus creation and
 * last-modification times and user ids, and the other fields mirror the create input.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization;

namespace Fentavan.Optimization.WorkPieceFillRecords
{
    public class WorkPieceFillRecordDto : AuditedEntityDto<Guid>
    {
        public string Runs { get; set; }
        public string Pattern { get; set; }
        public string WorkDescription { get; set; }
        public string WorkMaterial { get; set; }
        /// <summary>
        /// The dimensions are strings here too, so a caller that needs numbers must parse them.
        /// </summary>
        public string WorkLength { get; set; }
        public string WorkWidth { get; set; }
        public string WorkQty { get; set; }
        public string WorkGrain { get; set; }
        public string WorkpieceUPI { get; set; }
        
        /// <summary>
        /// The decimal summaries are nullable, so a record without them returns null rather than
        /// zero.
        /// </summary>
        public virtual decimal? BoardsUtilizationFillAfter { get; set; }
        
        public virtual decimal? BoardsUtilizationFillBefore { get; set; }
        
        public virtual decimal? BoardsUtilizationDIF { get; set; }
        
        public virtual decimal? WorkpiecesTotalFillBefore { get; set; }
        
        public virtual decimal? WorkpiecesTotalFillAfter { get; set; }
        
        public virtual decimal? WorkpiecesAreaFillBefore { get; set; }
        
        public virtual decimal? WorkpiecesAreaFillAfter { get; set; }
        
        public virtual decimal? PictureTotal { get; set; }
        
        public virtual decimal? BoardsTotal { get; set; }
        
        public virtual decimal? BoardsArea { get; set; }
        
        public virtual string BoardsSum { get; set; }
        
    }
}
