/*
 * Contract for looking up one code rule model by its code, where the code parameter defaults to
 * null when a caller leaves it out.
 */
using Fentavan.BasicSetup.CodeRules.Etos;
using System.Threading.Tasks;

namespace Fentavan.BasicSetup.CodeRules
{
    public interface ICodeRuleFinder
    {
        /// <summary>
        /// 根据编码或者名字获取编码模型
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        Task<CodeRuleFinderEto> GetCodeRuleFinderByCodeAsync(string code = null);
    }
}
