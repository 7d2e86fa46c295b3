/*
 * Defines a handler chosen by its ActionType that runs a follow-up step after an action mount
 * executes, given the mount DTO and a value.
 */
using Fentavan.BasicSetup.CustomizeActionMounts;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.BasicSetup.CustomizeActionMounts.Local
{
    public interface IActionMountProvider : ITransientDependency
    {
        //执行的类型
        ActionType ActionType { get; }

        //执行后的操作
        Task Executed(CustomizeActionMountDto model, string value);

    }
}
