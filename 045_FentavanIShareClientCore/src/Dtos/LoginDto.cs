namespace Fentavan.IShare.Client.Core.Dtos
{
    public class LoginDto
    {

        /// <summary>
        /// 基础
        /// </summary>
        public string BaseUrl { get; set; }

        /// <summary>
        /// web
        /// </summary>
        public string WebUrl { get; set; }

        /// <summary>
        /// 租户id
        /// </summary>
        public string TenantId { get; set; }
     
        /// <summary>
        /// 当前语言
        /// </summary>
        public string Language { get; set; }
    }
}
