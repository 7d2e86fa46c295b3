/*
 * Holds first-stage cutting parameters: the blade kerf, limits for cut and shift, and the minimum
 * penultimate distance.
 */
namespace pelvoVan.Application.Models.Request
{
    public class Stage1
    {
        public double BladeKerf { get; set; }
        public double MaxCut { get; set; }
        public double MaxShift { get; set; }
        public double MinCut { get; set; }
        public double MinShift { get; set; }

        /// <summary>
        /// Min. Distance Last to nextLast
        /// </summary>
        public double PenultimateDistance { get; set; }

        /// <summary>
        /// Only the kerf, MaxCut and MaxShift get defaults. MinCut, MinShift and
        /// PenultimateDistance stay 0.
        /// </summary>
        public Stage1()
        {
            BladeKerf = 4.8;
            MaxCut = 4300;
            MaxShift = 5690;
        }
    }
}
