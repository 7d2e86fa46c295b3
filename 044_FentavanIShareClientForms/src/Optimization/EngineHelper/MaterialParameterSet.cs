/*
 * Holds per-stage material trimming settings as plain settable properties with no logic; the
 * FillHelper partial declared here adds no members.
 */
namespace Fentavan.iShare.Client.Forms.Optimization.EngineHelper
{
    public partial class FillHelper
    {
    }

    #region material
    public class MaterialParameterSet
    {
        public MaterialParameterSet()
        {

        }

        /// <summary>
        /// Stages 1 and 2 each pair a bool with a double value, and nothing in this class links or
        /// checks the two.
        /// </summary>
        public bool GetTrimminStage1 { get; set; }
        public double TrimminStage1 { get; set; }
        public bool GetTrimminStage2 { get; set; }
        public double TrimminStage2 { get; set; }
        /// <summary>
        /// Front and back trims for stages 1 and 2 start at 5, while the stage 3 ones start at 0,
        /// the default for double.
        /// </summary>
        public double TrimStage1Front { get; set; } = 5;
        public double TrimStage1Back { get; set; } = 5;
        public double TrimStage2Front { get; set; } = 5;
        public double TrimStage2Back { get; set; } = 5;
        public double TrimStage3Front { get; set; }
        public double TrimStage3Back { get; set; }
    }
    #endregion material
}
