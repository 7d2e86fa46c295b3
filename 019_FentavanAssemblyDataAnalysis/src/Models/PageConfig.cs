/*
 * Page display settings: flags, the JSON version and rule type, lists naming which variables
 * appear in the head and property areas and in what order, and a raw JSON array of value display
 * settings.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Fentavan.AssemblyDataAnalysis.Models
{
    public class PageConfig
    {

        /// <summary>
        /// 是否显示所有变量
        /// </summary>
        public bool IsDisplayAllVar { get; set; }
        /// <summary>
        /// json文件版本号
        /// </summary>
        public string JsonFileVersion { get; set; }
        /// <summary>
        /// json文件类型
        /// </summary>
        public string JsonFileRuleType { get; set; }
        /// <summary>
        /// 检查规则结果保存文件
        /// </summary>
        public bool JsonCheckResultSaveAsFile { get; set; }

        /// <summary>
        /// These have no initializers, so both lists and ValueDisplayJArray are null until they are
        /// set.
        /// </summary>
        public List<PageHeadConfig> PageHeadConfigList { get; set; }
        public List<PagePropConfig> PagePropConfigList { get; set; }
        public JArray ValueDisplayJArray { get; set; }
    }

    /// <summary>
    /// PageHeadConfig and PagePropConfig have the same two members; VarName names a variable, and
    /// ShowIndex is an integer sort key.
    /// </summary>
    public class PageHeadConfig
    {
        public string VarName { get; set; }

        public int ShowIndex { get; set; }
    }

    public class PagePropConfig
    {
        public string VarName { get; set; }

        public int ShowIndex { get; set; }
    }
}
