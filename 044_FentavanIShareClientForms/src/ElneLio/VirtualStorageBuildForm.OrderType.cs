/*
 * Nests an int-backed OrderType enum, with members explicitly numbered 0 to 2, inside the partial
 * form class.
 */
using Volo.Abp.DependencyInjection;

namespace ElneLio;

public partial class VirtualStorageBuildForm : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
{
    public enum OrderType : int
    {
        fentavan = 0,
        topStorage1 = 1,
        topStorage2 = 2,
    }
}
