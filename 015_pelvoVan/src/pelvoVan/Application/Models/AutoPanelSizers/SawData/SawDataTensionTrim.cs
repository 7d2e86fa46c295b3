/*
 * Writes a tension trim as the resource prefix for its type, directly followed by the width, with
 * no separator or line break added.
 */
using System;
using System.Globalization;
using System.IO;
using pelvoVan.Application.Helpers;
using pelvoVan.Application.Enums;

namespace pelvoVan.Application.Models.AutoPanelSizers.SawData
{
    public class SawDataTensionTrim : IPtnrRecordElement
    {
        public double Width { get; set; }
        public TensionTrimType TensionTrimType { get; set; }
        public int Priority { get; set; }
        public SawDataTensionTrim()
        {
            // Default priority is 3, one above the SawDataPart default of 2.
            Priority = 3;
        }
        public void Write(StringWriter streamWriter, Job job)
        {
            // Example: Width 3.5 with BridgeCenteredBetweenStrips writes the
            // BRIDGECENTEREDBETWEENSTRIPSTENSIONTRIM text followed by "3.5". Invariant culture
            // keeps the dot as decimal separator whatever the system locale is.
            switch (TensionTrimType)
            {
                case TensionTrimType.SimpleTensionTrim:
                    streamWriter.Write(ResourceManagerHelper.SIMPLETENSIONTRIM +
                        Width.ToString(CultureInfo.InvariantCulture).Replace(",",".")
                        );
                    break;
                case TensionTrimType.SlotCenteredBetweenStrips:
                    streamWriter.Write(ResourceManagerHelper.SLOTCENTEREDBETWEENSTRIPS +
                        Width.ToString(CultureInfo.InvariantCulture).Replace(",", ".")
                        );
                    break;
                case TensionTrimType.BridgeCenteredBetweenStrips:
                    streamWriter.Write(ResourceManagerHelper.BRIDGECENTEREDBETWEENSTRIPSTENSIONTRIM +
                        Width.ToString(CultureInfo.InvariantCulture).Replace(",", ".")
                        );
                    break;
                // Enum values without a case fall back to the simple tension trim prefix, so Write
                // emits output for every type.
                default:
                    streamWriter.Write(ResourceManagerHelper.SIMPLETENSIONTRIM +
                       Width.ToString(CultureInfo.InvariantCulture).Replace(",", ".")
                       );
                    break;
            }
          
        }
    }
}
