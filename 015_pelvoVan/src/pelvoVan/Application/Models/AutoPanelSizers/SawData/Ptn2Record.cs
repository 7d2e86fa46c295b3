
namespace pelvoVan.Application.Models.AutoPanelSizers.SawData
{
    /// <summary>
    /// Pairs the pattern's field list with its nested strip and part layout, which is written
    /// separately.
    /// </summary>
    public class Ptn2Record : RecordBase
    {
        public PtnrRecord PtnrRecord { get; set; }
        public int Quantity { get; set; }
        public string InternalId { get; set; }

        /// <summary>
        /// Stock the pattern is cut from (PatternType code); patterns are cut from boards unless set otherwise.
        /// </summary>
        public string PatternType { get; set; } = pelvoVan.Application.Enums.SawConstantExtensions.ToSawConstantString(pelvoVan.Application.Enums.PatternType.UseBoard);

        /// <summary>
        /// The board reference of the pattern (field 1).
        /// </summary>
        public string BrdId => this[1];

        /// <summary>
        /// Stack sequence number; patterns with the same number are written together.
        /// </summary>
        public int StseqNo { get; set; }

        public Ptn2Record()
        {
            // Created up front so WritePtnrRecord never meets a null layout.
            PtnrRecord = new PtnrRecord();
        }

        /// <summary>
        /// Writes the patterns to sawdata.
        /// </summary>
        /// <param name="streamWriter">The stream writer.</param>
        /// <param name="job">The job.</param>
        public void WritePtnrRecord(System.IO.StringWriter streamWriter, Job job)
        {
            PtnrRecord.Write(streamWriter, job);
        }
    }
}
