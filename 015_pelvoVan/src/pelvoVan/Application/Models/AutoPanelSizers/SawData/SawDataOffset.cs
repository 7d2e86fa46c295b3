namespace pelvoVan.Application.Models.AutoPanelSizers.SawData
{
    /// <summary>
    /// Offsets of a block on its four sides.
    /// </summary>
    public class SawDataOffset
    {
        public double Top { get; set; }
        public double Left { get; set; }
        public double Bottom { get; set; }
        public double Right { get; set; }
    }
}
