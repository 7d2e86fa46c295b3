namespace Fentavan.CustomMenu.CustomizeMenus
{
    using Volo.Abp.Application.Dtos;

    /// <summary>
    /// 自定义菜单
    /// </summary>
    public class GetCustomizeMenuInput
    {
        /// <summary>
        /// 系统标签
        /// </summary>
        public string Tags { get; set; }

        /// <summary>
        /// Filter List
        /// </summary>
        public string FilterText { get; set; }

        /// <summary>
        /// Language Code
        /// </summary>
        public string LanguageCode { get; set; }
    }
}
