/*
 * Plain integer counts of distinct sheets and rests and of required, optional and distinct parts.
 * No logic here links them, so every count stays zero until assigned.
 */
namespace pelvoVan.Application.Models.AutoPanelSizers.Response
{
    public class InputQuantities
    {
        public int NumDifferentUnlimitedSheets { get; set; }
        public int NumDifferentLimitedSheets { get; set; }
        public int NumDifferentRests { get; set; }
        public int NumRequiredParts { get; set; }
        public int NumOptionalParts { get; set; }
        public int NumDifferentParts { get; set; }
    }
}
