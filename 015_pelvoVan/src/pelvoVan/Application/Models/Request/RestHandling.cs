/*
 * Holds the request settings for leftover "rest" pieces, with one group for producing them and one
 * for using them. The constructor creates both groups, so a freshly built instance exposes
 * non-null production and usage settings that callers can read or adjust without creating them
 * first.
 */
using pelvoVan.Application.Enums;

namespace pelvoVan.Application.Models.Request
{
    public class RestHandling
    {
        public RestProduction RestProduction { get; set; }
        public RestUsage RestUsage { get; set; }

        public RestHandling()
        {
            RestProduction = new RestProduction();
            RestUsage = new RestUsage();
        }
    }

    public class RestProduction
    {
        public double AbsolutePenalty { get; set; }

        public AllowRest AllowRest { get; set; }

        public bool AllowRestStage2 { get; set; }

        public bool AllowRestStage3 { get; set; }

        public double MaxShift { get; set; }

        public double MinCut { get; set; }

        public double MinLength { get; set; }

        public double MinSurface { get; set; }

        public double MinWidth { get; set; }

        public double RelativePenalty { get; set; }

        /// <summary>
        /// Every property except MinCut gets a default here. MinCut is never assigned, so it keeps
        /// the double default of 0.
        /// </summary>
        public RestProduction()
        {
            AbsolutePenalty = 0.5;
            AllowRest = AllowRest.any;
            AllowRestStage2 = true;
            AllowRestStage3 = true;
            MaxShift = double.MaxValue;
            MinLength = 1000.0;
            MinSurface = 0.5;
            MinWidth = 500.0;
            RelativePenalty = 30.0;
        }
    }

    /// <summary>
    /// This class has no constructor, so both bonuses start at 0 until they are set.
    /// </summary>
    public class RestUsage
    {
        public double AbsoluteBonus { get; set; }

        public double RelativeBonus { get; set; }
    }
}
