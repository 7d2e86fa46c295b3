using System;
using System.Collections.Generic;
using Fentavan.CustomMenu.LicenseManages;

namespace Fentavan.CustomMenu.LicenseVersions.Etos;

/// <summary>
///     License信息
/// </summary>
public class LicenseManageEto
{
    /// <summary>
    /// The constructor creates the role list up front, so a new instance never starts with null
    /// roles.
    /// </summary>
    public LicenseManageEto()
    {
        // A deserializer may still replace this list with null if the payload carries null
        // explicitly.
        RoleLists = new List<string>();
    }

    /// <summary>
    ///     版本名
    /// </summary>
    public string LicenseVersion { get; set; }

    /// <summary>
    ///     有效期至
    /// </summary>
    public DateTime DueTime { get; set; }

    /// <summary>
    ///     角色集合
    /// </summary>
    public List<string> RoleLists { get; set; }

    /// <summary>
    ///     多租户是否开启
    /// </summary>
    public bool MultiTenancy { get; set; }

    /// <summary>
    ///     详情是否注册
    /// </summary>
    public RegisterStatus IsLogin { get; set; }

    /// <summary>
    ///     登录用户数
    /// </summary>
    public int LoginUsers { get; set; }

    /// <summary>
    ///     硬件Id
    /// </summary>
    public string HardwareId { get; set; }

    /// <summary>
    ///     接口数量
    /// </summary>
    public int InterfaceCount { get; set; }
}
