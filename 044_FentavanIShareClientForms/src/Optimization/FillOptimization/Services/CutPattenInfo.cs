/*
 * One parsed PTN2 pattern record; isRotate is true whenever that record's third field is not
 * blank.
 */
namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.Services
{
    public class CutPattenInfo
    {
        public int BoardNum { get; set; }
        public bool isRotate { get; set; }
        public int PanelQuantity { get; set; }
        public int NumberOfCycles { get; set; }
    }
}
