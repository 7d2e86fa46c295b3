/*
 * A singleton service that loads script text and returns an IScriptManager.
 */
using Volo.Abp.DependencyInjection;

namespace Fentavan.IShare.Client.Forms.Shared.Scripts
{
    public interface IScriptService: ISingletonDependency
    {
        IScriptManager VarLoadCode(string scriptText);
    }
}
