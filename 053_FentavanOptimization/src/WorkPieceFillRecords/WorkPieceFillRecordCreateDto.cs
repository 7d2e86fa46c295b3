/*
 * Create input for a workpiece fill record. It has nine text fields describing the workpiece, each
 * capped at 255 characters, then ten optional decimal summaries and a BoardsSum string. None of
 * the fields is Required, so any of them may be omitted.
 */
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.WorkPieceFillRecords
{
    public class WorkPieceFillRecordCreateDto
    {
        [StringLength(255)]
        public string Runs { get; set; }
        [StringLength(255)]
        public string Pattern { get; set; }
        [StringLength(255)]
        public string WorkDescription { get; set; }
        [StringLength(255)]
        public string WorkMaterial { get; set; }
        /// <summary>
        /// Length, width and quantity are strings, so validation accepts any text up to 255
        /// characters, not only numbers.
        /// </summary>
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
        /// The caller supplies BoardsUtilizationDIF; this type does not derive it from the before
        /// and after utilization values.
        /// </summary>
        public virtual decimal? BoardsUtilizationDIF { get; set; }
        
        public virtual decimal? WorkpiecesTotalFillBefore { get; set; }
        
        public virtual decimal? WorkpiecesTotalFillAfter { get; set; }
        
        public virtual decimal? WorkpiecesAreaFillBefore { get; set; }
        
        public virtual decimal? WorkpiecesAreaFillAfter { get; set; }
        
        public virtual decimal? PictureTotal { get; set; }
        
        public virtual decimal? BoardsTotal { get; set; }
        
        public virtual decimal? BoardsArea { get; set; }
        
        /// <summary>
        /// BoardsSum is the only summary held as text, and it has no length limit.
        /// </summary>
        public virtual string BoardsSum { get; set; }
        
    }
}
