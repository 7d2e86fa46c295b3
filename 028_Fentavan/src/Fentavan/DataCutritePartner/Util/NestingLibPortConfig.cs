namespace Fentavan.DataCutritePartner.Util
{
    /// <summary>Settings of a nesting run: saw kerf, part spacing, search effort and remnant limits.</summary>
    public class NestingLibPortConfig
    {
        /// <summary>Points are kept on a grid of 1 / CLIIPER_SCALE.</summary>
        public static double CLIIPER_SCALE = 10000;

        /// <summary>Tolerance when curves are turned into polygons.</summary>
        public static double CURVE_TOLERANCE = 0.02;

        /// <summary>Saw kerf (blade width).</summary>
        public decimal SawRadius;

        /// <summary>Spacing kept between parts.</summary>
        public double SPACING;

        /// <summary>Iterations of the search.</summary>
        public int LOOPCOUNT;

        /// <summary>Chance of a mutation in the search, in percent.</summary>
        public double MUTATION_RATE;

        /// <summary>Minimum length of a remnant that is kept.</summary>
        public decimal RenCLValue;

        /// <summary>Minimum width of a remnant that is kept.</summary>
        public decimal RenCBValue;

        /// <summary>Minimum area of a remnant that is kept.</summary>
        public decimal RenArea;

        /// <summary>Strips narrower than this count as small.</summary>
        public decimal SmallStripValue;

        private double tolerance;

        private int populationSize;

        private int rotations;

        private bool concave;

        private bool useHole;

        public NestingLibPortConfig()
        {
        }

        public NestingLibPortConfig(decimal sawRadius, double spacing, int loopCount, double tolerance, int populationSize, int mutationRate, int rotations, bool concave, bool useHole, decimal renCLValue, decimal renCBValue, decimal renArea, decimal smallStripValue)
        {
            this.SawRadius = sawRadius;
            this.SPACING = spacing;
            this.LOOPCOUNT = loopCount;
            this.tolerance = tolerance;
            this.populationSize = populationSize;
            this.MUTATION_RATE = mutationRate;
            this.rotations = rotations;
            this.concave = concave;
            this.useHole = useHole;
            this.RenCLValue = renCLValue;
            this.RenCBValue = renCBValue;
            this.RenArea = renArea;
            this.SmallStripValue = smallStripValue;
        }
    }
}
