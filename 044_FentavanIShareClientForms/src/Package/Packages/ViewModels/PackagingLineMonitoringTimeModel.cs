/*
 * Wraps a single integer time setting; no unit or range is enforced here.
 */
namespace Fentavan.iShare.Client.Forms.Package.Packages.ViewModels
{
    public class PackagingLineMonitoringTimeModel
    {
        /// <summary>
        ///  设置时间
        /// </summary>
        public int Time { get; set; }
    }
}
