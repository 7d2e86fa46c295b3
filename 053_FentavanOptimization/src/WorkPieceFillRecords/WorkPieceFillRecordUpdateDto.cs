/*
 * Update input for a workpiece fill record, with the same 255-character limits and optional
 * numeric summaries as the create input.
 */
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.WorkPieceFillRecords
{
    public class WorkPieceFillRecordUpdateDto
    {
        /// <summary>
        /// No field is Required, so an update can leave any field null, and StringLength accepts
        /// null.
        /// </summary>
        [StringLength(255)]
        public string Runs { get; set; }
        [StringLength(255)]
        public string Pattern { get; set; }
        [StringLength(255)]
        public string WorkDescription { get; set; }
        [StringLength(255)]
        public string WorkMaterial { get; set; }
        [StringLength(255)]
        public string WorkLength { get; set; }
        [StringLength(255)]
        public string WorkWidth { get; set; }
        [StringLength(255)]
        public string WorkQty { get; set; }
        [StringLength(255)]
        public string WorkGrain { get; set; }
        [StringLength(255)]
        public string WorkpieceUPI { get; set; }
        
        public virtual decimal? BoardsUtilizationFillAfter { get; set; }
        
        public virtual decimal? BoardsUtilizationFillBefore { get; set; }
        
        /// <summary>
        /// The difference value is sent on its own; nothing in this type ties it to the before and
        /// after utilization fields.
        /// </summary>
        public virtual decimal? BoardsUtilizationDIF { get; set; }
        
        /// <summary>
        /// Nullable decimals let an update omit a summary, and an omitted summary binds to null,
        /// not to zero.
        /// </summary>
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
