/*
 * Compiles C# script text at run time with the CS-Script evaluator and returns the class it
 * defines as an IScriptManager. It is registered through ABP as a single shared instance.
 */
using CSScriptLibrary;
using Volo.Abp.DependencyInjection;

namespace Fentavan.IShare.Client.Forms.Shared.Scripts
{
    public class ScriptService : IScriptService, ISingletonDependency
    {
        /// <summary>
        /// 根据脚本字符串生成对象
        /// </summary>
        /// <param name="scriptText">脚本字符串</param>
        /// <returns>IScriptManager</returns>
        public IScriptManager VarLoadCode(string scriptText)
        {
            return CSScript.Evaluator.LoadCode<IScriptManager>(scriptText);
        }
    }
}
