using System.Collections.Generic;
using Fentavan.iShare.Client.Forms.Optimization.Enums;
using pelvoVan.Application.Enums;

namespace Fentavan.iShare.Client.Forms.Optimization.EngineHelper
{
    /// <summary>
    /// One APS parameter set as the parameter dialog edits it (its bindingSource1) and as it is stored,
    /// serialised to JSON, in OptJson of the engine's APS parameter setting. The engine job reads it back
    /// into the optimiser's run request (machine, trims, rests, headcut, costs, optimisation, output).
    /// </summary>
    public class AutoPanelSizerSet
    {
        public AutoPanelSizerSet()
        {
            PrioritySetting = new PrioritySet();
        }

        // Saw: kerfs, book height, stages
        public double RipCut { get; set; }
        public double CrossCut { get; set; }
        public double MaxBookHeight { get; set; }
        public FirstShiftDirection FirstShiftDirection { get; set; }
        public int MaxStages { get; set; } = 3;
        public string Stage3Type { get; set; }
        public bool PartDefinesStrip { get; set; }
        public double MaxCut1 { get; set; }
        public double MaxShift1 { get; set; }
        public double MinCut1 { get; set; }
        public double MinShift1 { get; set; }
        public double MinShift2 { get; set; }
        public double MinShift3 { get; set; }
        public double MinCut3 { get; set; }
        public double PenultimateDistance { get; set; }

        // Trims
        public bool GetTrimminStage1 { get; set; }
        public double TrimminStage1 { get; set; }
        public bool GetTrimminStage2 { get; set; }
        public double TrimminStage2 { get; set; }
        public double TrimStage1Front { get; set; }
        public double TrimStage1Back { get; set; }
        public double TrimStage2Front { get; set; }
        public double TrimStage2Back { get; set; }
        public double TrimStage3Front { get; set; }
        public double TrimStage3Back { get; set; }
        public double TruncatedTrimming { get; set; }
        public double TrimHeadcutsFront { get; set; }
        public double TrimHeadcutsBack { get; set; }
        public bool Reducible { get; set; }

        // Rests (usable offcuts)
        public bool AllowRest { get; set; }
        public double MaxShift { get; set; }
        public double MinCut { get; set; }
        public double MinLength { get; set; }
        public double MinWidth { get; set; }
        public double MinSurface { get; set; }
        public double AbsolutePenalty { get; set; }
        public double RelativePenalty { get; set; }
        public double AbsoluteBonus { get; set; }
        public double RelativeBonus { get; set; }
        public string RemainingPrefix { get; set; }
        public RemainingAttributeType RemainingAttribute { get; set; }

        // Headcut
        public bool AllowHeadcut { get; set; }
        public int MaxNumHeadSections { get; set; }
        public double MinHeadSize { get; set; }
        public double MinMainSize { get; set; }
        public double MinMainSizeWithoutWaste { get; set; }

        // Costs
        public double CutLength { get; set; }
        public double Headcut { get; set; }
        public double Loading { get; set; }
        public double OptionalFactor { get; set; }
        public double UnitePrice { get; set; }

        // Optimisation
        public int MaxNumIterations { get; set; }
        public int OptimizationSeed { get; set; }
        public string TimeLimit { get; set; }
        public OptimizeNameType OptimizeName { get; set; }
        public string SeparateRules { get; set; }
        public string OptimizeImportParameter { get; set; }
        public SortingOffcutPatternType IsRankedBeforeMaterials { get; set; }
        public ShiftDirection ShiftDirection { get; set; }
        public bool IsSawCuttingStripsleft { get; set; }
        public bool IsTheLastStripTop { get; set; }
        public bool IsTruncatedOptimization { get; set; }
        public bool IsRemainingMaterialsFirst { get; set; }
        public bool EnablePatternRotation { get; set; }
        public bool EnableCrossCuttingOptions { get; set; }
        public bool EnableOutputSingleCyclePattern { get; set; }
        public bool EnableDeleteInputAndOutputFiles { get; set; }

        public PrioritySet PrioritySetting { get; set; }
    }

    /// <summary>
    /// Which boards the optimiser takes first: the boards it applies to, how rests rank against them,
    /// and the board priorities by size and price.
    /// </summary>
    public class PrioritySet
    {
        public EnableType EnableType { get; set; }
        public RestPriority RestPriority { get; set; }
        public double Priority { get; set; }
        public bool IsPriorityByPrice { get; set; }
        public List<BoardPrioritySet> BoardPriorityList { get; set; } = new List<BoardPrioritySet>();
    }

    /// <summary>
    /// A board priority: it applies to a board longer, wider, dearer and larger (m²) than its minimums.
    /// </summary>
    public class BoardPrioritySet
    {
        public decimal MinLength { get; set; }
        public decimal MinWidth { get; set; }
        public decimal MinPrice { get; set; }
        public decimal MinArea { get; set; }
        public double Priority { get; set; }
    }
}
