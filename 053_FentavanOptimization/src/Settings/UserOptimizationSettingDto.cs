namespace Fentavan.Optimization.Settings
{
    /// <summary>
    /// Login details held as plain strings.
    /// </summary>
    public class UserOptimizationSettingDto
    {
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string PassWord { get; set; }
    }
}
