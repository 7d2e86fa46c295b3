
/*
 * Record type that keeps a PartId alongside its positional RecordBase fields.
 */
namespace pelvoVan.Application.Models.AutoPanelSizers.SawData
{
    public class Pnl2Record : RecordBase
    {
        public string PartId { get; set; } 
    }
}
