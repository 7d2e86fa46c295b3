namespace Fentavan.DataCutting.iCuttingNestSaw.Model
{
    /// <summary>
    /// Plain holder for the figures of one optimization run; nothing here computes or checks them,
    /// so derived values such as OffcutsDifference and HeadCutsPlusRecuts must be filled in by the
    /// caller.
    /// </summary>
    public class OptimizationKpis
    {
        /// <summary>
        /// % of Optimization for "MOST"/"BEST-ROW" optimization 
        /// </summary>
        public float PercentageOfOptimization { get; set; }

        /// <summary>
        /// Number of used + sold offcuts
        /// </summary>
        public int NumberOfPlusParts { get; set; }

        /// <summary>
        /// Average duration of cycle (average of all offcuts in one work)
        /// </summary>
        public float AvgCycleProductionTimeInMinutes { get; set; }

        /// <summary>
        /// Max cycle duration
        /// </summary>
        public float MaxCycleProductionTimeInMinutes { get; set; }

        /// <summary>
        /// Offcuts taken from stock in this run; OffcutsDifference is produced minus used, so with
        /// 3 used and 5 produced it is 2, and it goes negative when more are used than produced.
        /// </summary>
        public int OffcutsUsed { get; set; }

        public int OffcutsProduced { get; set; }

        /// <summary>
        /// Offcut produce - Offcut used
        /// </summary>
        public int OffcutsDifference { get; set; }

        /// <summary>
        /// Manual offcuts are counted apart from OffcutsUsed and OffcutsProduced; their total goes
        /// in ManualOffcutsSum.
        /// </summary>
        public int ManualOffcutsUsed { get; set; }

        public int ManualOffcutsProduced { get; set; }

        /// <summary>
        /// Number of Manual offcuts used + Manual offcuts produce
        /// </summary>
        public int ManualOffcutsSum { get; set; }

        /// <summary>
        /// Together with Recuts this gives HeadCutsPlusRecuts, which is stored as its own value and
        /// is not updated when either count changes.
        /// </summary>
        public int HeadCuts { get; set; }

        public int Recuts { get; set; }

        /// <summary>
        /// HeadCuts + Recuts
        /// </summary>
        public int HeadCutsPlusRecuts { get; set; }

        /// <summary>
        /// All cuts in optimization
        /// </summary>
        public int Cuts { get; set; }

        /// <summary>
        /// Production time of optimization in sec
        /// </summary>
        public float ProductionTimeInSeconds { get; set; }

        /// <summary>
        /// Waste percentage value
        /// </summary>
        public float PercentageOfWaste { get; set; }

        /// <summary>
        /// Scrap percentage value
        /// </summary>
        public float PercentageOfScrap { get; set; }

        /// <summary>
        /// maximum allowed packet weight in pick by weight optimization 
        /// </summary>
        public float MaxBookWeight { get; set; }

        /// <summary>
        /// Number of cycles in the run, held as a plain count.
        /// </summary>
        public int CyclesCount { get; set; }

        /// <summary>
        /// Net area coverage
        /// </summary>
        public float BoardsArea { get; set; }

        /// <summary>
        /// Waste sum in package
        /// </summary>
        public float WasteArea { get; set; }

        /// <summary>
        /// Scrap sum in package
        /// </summary>
        public float ScrapArea { get; set; }

        /// <summary>
        /// Number of boards
        /// </summary>
        public int NumberOfBoards { get; set; }

        /// <summary>
        /// Number of parts per time (elements per minute) we process mm2
        /// </summary>
        public float Throughput { get; set; }

        /// <summary>
        /// Average package height
        /// </summary>
        public float AvgPackageHeight { get; set; }

        /// <summary>
        /// Count all horizontal cuts at package
        /// </summary>
        public int HorizontalCutCount { get; set; }

        /// <summary>
        /// Count all vertival cuts at package
        /// </summary>
        public int VerticalCutCount { get; set; }
    }
}
