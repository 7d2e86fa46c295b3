/*
 * Holds static state shared by every OptimizeEngineQueueView instance: a running flag and one
 * async lock.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Nito.AsyncEx;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeEngineQueueView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Static, so one value spans all views and outlives each one.
        /// </summary>
        public static bool _runningOptimizeQueueStatus = false;
        /// <summary>
        /// A single AsyncLock for all instances.
        /// </summary>
        public static AsyncLock _asyncLock = new AsyncLock();
    }
}
