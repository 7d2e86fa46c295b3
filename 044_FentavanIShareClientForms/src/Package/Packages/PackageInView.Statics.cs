/*
 * Builds two static paths under the application's base directory, once per class load: a folder
 * for inbound package data and a JSON scan file inside it.
 */
using System;
using System.IO;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Package.Packages
{
    public partial class PackageInView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// This path points inside the folder named by baseDir, because both join the same base
        /// directory and folder name.
        /// </summary>
        private static string packageInBoundScanFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PackageInBound", "PackageInBoundScan.json");

        private static string baseDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PackageInBound");
    }
}
