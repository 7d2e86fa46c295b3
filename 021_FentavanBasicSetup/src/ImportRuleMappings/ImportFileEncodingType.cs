/*
 * Lists the encodings an import file may use.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.BasicSetup.ImportRuleMappings
{
    /// <summary>
    /// 导入文件编码类型
    /// </summary>
    public enum ImportFileEncodingType
    {
        /// <summary>
        /// The Display names supply the label text, such as "UTF-8", that is shown for each value.
        /// </summary>
        [Display(Name = "UTF-8")]
        UTF8,
        [Display(Name = "ASCII")]
        ASCII,
        [Display(Name = "Unicode")]
        Unicode,
        [Display(Name = "GB2312")]
        GB2312,
    }
}
