using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.ImportSplitOrderMappings
{
    /// <summary>
    /// 导入文件的编码格式
    /// </summary>
    public enum ImportFileEncodingType
    {
        /// <summary>
        /// UTF8
        /// </summary>
        [Display(Name = "UTF-8")]
        UTF8,

        /// <summary>
        /// ASCII
        /// </summary>
        [Display(Name = "ASCII")]
        ASCII,

        /// <summary>
        /// Unicode
        /// </summary>
        [Display(Name = "Unicode")]
        Unicode,

        /// <summary>
        /// GB2312
        /// </summary>
        [Display(Name = "GB2312")]
        GB2312,
    }
}
