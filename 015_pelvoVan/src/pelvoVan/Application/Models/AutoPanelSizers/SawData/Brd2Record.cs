using System.Collections.Generic;
using pelvoVan.Utilities;

namespace pelvoVan.Application.Models.AutoPanelSizers.SawData
{
    /// <summary>
    /// Copies the field list so edits to the clone never touch this record's fields.
    /// </summary>
    public class Brd2Record : RecordBase
    {
        public string BoardId { get; set; } 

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
