using System.Collections.Generic;

namespace Fentavan.Optimization.ImportFileSettings
{
    /// <summary>
    /// 文件模来源
    /// </summary>
    public class FileSettingTemplateDto
    {
        /// <summary>
        /// 列
        /// </summary>
        public List<List<string>> Columns { get; set; }
    }
}
