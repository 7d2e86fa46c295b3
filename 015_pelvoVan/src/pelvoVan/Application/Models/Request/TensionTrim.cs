/*
 * Holds tension-trim settings; every value starts at zero or false until assigned.
 */
namespace pelvoVan.Application.Models.Request
{
    public class TensionTrim
    {
        public bool EnableTensionTrim { get; set; }
        public double TotalSize { get; set; }
        public double MinDistance { get; set; }
        public double MinCut { get; set; }
        public double MinPartSize { get; set; }
    }
}
