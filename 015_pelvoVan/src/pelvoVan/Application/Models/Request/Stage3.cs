/*
 * Carries stage-three cutting settings as settable properties, and its constructor fills defaults
 * for blade kerf, recut, side ratio, type and maximum cut.
 */
using System;

namespace pelvoVan.Application.Models.Request
{
    public class Stage3
    {
        public double BladeKerf { get; set; }
        public String MaxRecut { get; set; }
        public String MaxSideRatio { get; set; }
        public String Type { get; set; }
        public double MaxCut { get; set; }
        public double MinCut { get; set; }
        public double MinShift { get; set; }
        public bool PartDefinesStrip { get; set; }
        public double PenultimateDistance { get; set; }

        public Stage3() {
            this.BladeKerf = 4.8;
            // MaxRecut and MaxSideRatio are strings, so their defaults are the text "false" rather
            // than boolean values.
            this.MaxRecut = "false";
            this.MaxSideRatio = "false";
            this.Type = "eMaxCut";
            // MinCut, MinShift, PenultimateDistance and PartDefinesStrip are left unset, so they
            // keep zero or false.
            this.MaxCut = 4300;
        }
    }
}
