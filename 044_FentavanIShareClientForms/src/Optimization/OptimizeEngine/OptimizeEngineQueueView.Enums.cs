using DevExpress.XtraEditors;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeEngineQueueView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// The engine queue's names (Enums.OptimizeStatus) for a queued workpiece list's OptimizeStatus. Held
        /// by the view: the area's Enums namespace can't take an OptimizeStatus beside the CSV queue's one,
        /// which files importing both name plainly.
        /// </summary>
        public static class Enums
        {
            /// <summary>
            /// The numbers the engine optimisation job writes (EngineOptimizeStatus): 1 optimising, 2
            /// optimised, 3 ended without result (a cancelled run is logged as a failure).
            /// </summary>
            public enum OptimizeStatus
            {
                Running = 1,
                Optimized = 2,
                Cancel = 3
            }
        }
    }
}
