using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.ImportFileSettings
{
    /// <summary>
    /// The Display names are the labels shown for each encoding; the underlying values run 0 to 3
    /// in declaration order, with ASCII as the default.
    /// </summary>
    public enum ImportFileEncodingType
    {
        /// <summary>
        /// ASCII
        /// </summary>
        [Display(Name = "ASCII")]
        ASCII,

        /// <summary>
        /// UTF-8
        /// </summary>
        [Display(Name = "UTF-8")]
        UTF8,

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

        /// <summary>
        /// The system's default encoding (a new engine import setting starts with it).
        /// </summary>
        [Display(Name = "Default")]
        Default
    }
}
