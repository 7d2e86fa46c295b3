/*
 * Plain integer counts: the first shift width, loadings and unloadings per stage, and destackings.
 * Stage 1 has no loading count, and every value stays zero until assigned.
 */
namespace pelvoVan.Application.Models.AutoPanelSizers.Response
{
    public class ProductionSteps
    {
        public int FirstShiftWidth { get; set; }
        public int LoadingsStage2 { get; set; }
        public int LoadingsStage3 { get; set; }
        public int UnloadingsStage1 { get; set; }
        public int UnloadingsStage2 { get; set; }
        public int UnloadingsStage3 { get; set; }
        public int Destackings { get; set; }
    }
}
