/*
 * Settings user control; ABP's transient registration gives each resolve a new instance, and the
 * constructor builds its editor layout.
 */
using DevExpress.XtraEditors;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.OffcutOptimizeSetting
{
    public partial class OffcutOptimizeSettingControl : XtraUserControl, ITransientDependency
    {
        public OffcutOptimizeSettingControl()
        {
            // Run this before any public editor field is read; it also makes the combination-scan
            // and batch-plan check boxes uncheck each other.
            InitializeComponent();
        }
    }
}
