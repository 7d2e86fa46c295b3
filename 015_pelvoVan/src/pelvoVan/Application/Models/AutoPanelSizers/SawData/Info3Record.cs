
/*
 * Record type that adds no members; all fields come from RecordBase.
 */
namespace pelvoVan.Application.Models.AutoPanelSizers.SawData
{
    public class Info3Record : RecordBase
    {

    }
}
