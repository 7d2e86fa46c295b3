/*
 * Pairs an image link with its ImageSize value.
 */
using pelvoVan.Application.Enums;

namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
    public class Image
    {
        public ImageSize ImageSize { get; set; }
        public string Link { get; set; }
    }
}
