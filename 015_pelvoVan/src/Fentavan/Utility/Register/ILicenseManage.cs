namespace Fentavan.Utility.Register
{
    /// <summary>
    /// 许可管理: a licence held in a file or on the dongle.
    /// </summary>
    public interface ILicenseManage
    {
        string GetRegisterKey { get; }

        bool IsValidate { get; }

        bool IsExpireDate { get; }

        int MaxUsedTime { get; }

        string GetDogStatus { get; }

        bool IsPermissionInRole(string rolename);
    }
}
