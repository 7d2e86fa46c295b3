/*
 * Language text DTO that adds one extra string to the inherited fields.
 */
using Volo.Abp.LanguageManagement.Dto;

namespace Fentavan.iShare.Languages
{
    public class iShareLanguageTextDto : LanguageTextDto
    {
        /// <summary>
        /// 文件中读取的初始值，根据此值判断是否为自定义资源
        /// </summary>
        public string InitialValue { get; set; }
    }
}
