using System.Threading.Tasks;

namespace Fentavan.BasicSetup.CodeRules
{
    /// <summary>
    /// crCode selects the code rule; prefix, suffix and parameter are optional and default to null.
    /// </summary>
    public interface ICodeRuleProvider
    {
        /// <summary>
        /// 根据编码生成器的编码
        /// </summary>
        /// <param name="crCode"></param>
        /// <param name="prefix"></param>
        /// <param name="suffix"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        Task<string> GenerateWaterNumberAsync(string crCode, string prefix = null, string suffix = null, string parameter = null);
    }
}
