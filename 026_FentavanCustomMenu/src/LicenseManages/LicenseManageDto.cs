namespace Fentavan.CustomMenu.LicenseManages
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 权限列表
    /// </summary>
    public class LicenseManageDto
    {
        public LicenseManageDto()
        {
            // Starts as an empty list so callers can add roles without a null check; a setter can
            // still assign null.
            RoleLists = new List<string>();
        }

        /// <summary>
        /// 许可证版本
        /// </summary>
        public string LicenseVersion { get; set; }

        /// <summary>
        /// 许可证到期时间
        /// </summary>
        public DateTime DueTime { get; set; }

        /// <summary>
        /// 角色列表
        /// </summary>
        public List<string> RoleLists { get; set; }

        /// <summary>
        /// 是否登录
        /// </summary>
        public RegisterStatus IsLogin { get; set; }

        /// <summary>
        /// 登录用户数
        /// </summary>
        public int LoginUsers { get; set; }

        /// <summary>
        /// 机器码
        /// </summary>
        public string HardwareId { get; set; }
    }
}
