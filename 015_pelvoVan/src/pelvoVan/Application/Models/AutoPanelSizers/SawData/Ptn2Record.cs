using pelvoVan.Utilities;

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
