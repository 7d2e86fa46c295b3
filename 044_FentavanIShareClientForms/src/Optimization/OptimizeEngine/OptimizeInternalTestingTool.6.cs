using DevExpress.XtraEditors;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine;

public partial class OptimizeInternalTestingTool : XtraUserControl, ITransientDependency
{
}
