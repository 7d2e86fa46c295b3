namespace Fentavan.Intergration.Domain.Shared.Packages.TrayDataSends
{
    /// <summary>
    /// Send state of a tray's data.
    /// </summary>
    public enum SendDataType
    {
    }
}
