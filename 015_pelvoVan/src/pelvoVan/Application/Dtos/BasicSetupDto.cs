using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace pelvoVan.Application.Dtos
{
    /// <summary>
    /// 基础设置数据
    /// </summary>
    public class BasicSetupDto
    {
        /// <summary>
        /// Gets or sets the 标签数据输出路径
        /// </summary>
        [StringLength(255)]
        [Description("标签数据输出路径")]
        public string LabelOutputFilePath { get; set; }

       

        /// <summary>
        /// Gets or sets the SCM数据输出路径
        /// </summary>
        [StringLength(255)]
        [Description("SCM数据输出路径")]
        public string SCMOutputFilePath { get; set; }
    }
}
