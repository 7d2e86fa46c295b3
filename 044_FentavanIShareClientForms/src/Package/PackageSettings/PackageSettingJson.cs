/*
 * Plain data holder with one settable string property, PackageSettingCheckCombox; public get/set
 * lets Newtonsoft.Json write and read it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Fentavan.iShare.Client.Core;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Newtonsoft.Json;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Package.PackageSettings
{
    public class PackageSettingJson
    {
        public string PackageSettingCheckCombox { get; set; }
    }
}
