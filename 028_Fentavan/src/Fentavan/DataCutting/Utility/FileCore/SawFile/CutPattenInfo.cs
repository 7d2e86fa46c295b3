
/*
 * Holds one cutting pattern's board number, turn flag, panel quantity and cycle count; isRotate
 * starts false.
 */
namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    public class CutPattenInfo
    {
        public System.Int32 BoardNum { get; set; }
        public System.Boolean isRotate { get; set; } = false;
        public System.Int32 PanelQuantity { get; set; }
        public System.Int32 NumberOfCycles { get; set; }
        public CutPattenInfo()
		{
		}
    }
}
