/*
 * Own record type for lines keyed XBRD2 in SawFile.Read; everything else comes from RecordBase.
 */
using pelvoVan.Application.Enums;

namespace pelvoVan.Application.Models.AutoPanelSizers.SawData
{
    public class Xbrd2Record:RecordBase
    {
    }
}
