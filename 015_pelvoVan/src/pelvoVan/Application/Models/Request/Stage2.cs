/*
 * Holds second-stage cutting parameters: the blade kerf, minimum shift and penultimate distance.
 */
namespace pelvoVan.Application.Models.Request
{
    public class Stage2
    {
        public double BladeKerf { get; set; }
        public double MinShift { get; set; }

        /// <summary>
        /// Min. Distance Last to nextLast
        /// </summary>
        public double PenultimateDistance { get; set; }

        /// <summary>
        /// The kerf defaults to the same 4.8 as Stage1. MinShift and PenultimateDistance stay 0.
        /// </summary>
        public Stage2()
        {
            BladeKerf = 4.8;
        }
    }
}
