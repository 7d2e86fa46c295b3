/*
 * Groups four settable integer indexes for parts, blocks, offcuts and tension trims; each starts
 * at zero until assigned.
 */
namespace pelvoVan.Application.Models.AutoPanelSizers
{
    class ItemsOrder
    {
        public int PartIndex { get; set; }
        public int BlockIndex { get; set; }
        public int OffcutIndex { get; set; }
        public int TensionTrimIndex { get; set; }
    }
}
