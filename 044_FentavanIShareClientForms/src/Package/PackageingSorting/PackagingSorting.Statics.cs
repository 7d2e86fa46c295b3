/*
 * Static fields on the packaging sorting control that every transient instance the container
 * creates shares, so values set through one instance stay visible to the next.
 */
using System;
using DevExpress.XtraEditors;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Package.PackageingSorting
{
    public partial class PackagingSorting : XtraUserControl, ITransientDependency
    {
        public static  string PersonValue { get; set; } = string.Empty;

        public static Guid workGroupId = Guid.Empty;

        public static Guid machineId = Guid.Empty;
    }
}
