/*
 * Holds a person value string together with a return message string.
 */
namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    public class SignInOrOutModel
    {
        /// <summary>
        /// 人员值（多个用；隔开）
        /// </summary>
        public string PersonValue { get; set; }

        /// <summary>
        /// 返回的消息
        /// </summary>
        public string ReturnMes { get; set; }

    }
}
