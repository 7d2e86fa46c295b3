using System.Collections.Generic;

namespace pelvoVan.Application.Models.AutoPanelSizers.SawData
{
    /// <summary>
    /// Copies the field list so edits to the clone never touch this record's fields.
    /// </summary>
    public class Brd2Record : RecordBase
    {
        public string BoardId { get; set; } 

        /// <summary>
        /// The board's number in the saw file, which patterns refer to.
        /// </summary>
        public string BrdId { get; set; }

        /// <summary>
        /// Kind of the board (field 12, a BoardTypeDetail code).
        /// </summary>
        public string BoardTypeDetail => this[12];

        public override object Clone()
        {
            return new Brd2Record
            {
                BoardId = BoardId,
                Fields = new List<string>(Fields)
            };
        }
    }
}
