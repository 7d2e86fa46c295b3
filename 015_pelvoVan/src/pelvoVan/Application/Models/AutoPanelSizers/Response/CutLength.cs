/*
 * Plain data holder for six double length figures: Total, TensionTrim, Headcut and three stage
 * values. Nothing here computes, checks or relates them.
 */
namespace pelvoVan.Application.Models.AutoPanelSizers.Response
{
    public class CutLength
    {
        public double Total { get; set; }
        public double TensionTrim { get; set; }
        public double Headcut { get; set; }
        public double Stage1 { get; set; }
        public double Stage2 { get; set; }
        public double Stage3 { get; set; }
    }
}
