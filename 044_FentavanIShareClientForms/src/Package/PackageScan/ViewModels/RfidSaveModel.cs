/*
 * Carries two plain strings, a BTW connection and its database connection, with no validation or
 * defaults.
 */
namespace Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels
{
    public class RfidSaveModel
    {
        /// <summary>
        /// BTW连接
        /// </summary>
        public string BtwUrl { get; set; }
        /// <summary>
        /// BTW数据库连接
        /// </summary>
        public string BtwDbUrl { get; set; }
    }
}
