using System;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Package
{
    /// <summary>
    /// The assembly scan screen (menu key Package.Basic.AssemblyScan). Like the other scan
    /// screens it keeps the operators signed in at its machine and work group for every instance,
    /// so that closing its tab, or the program, signs them off.
    /// </summary>
    public class AssemblyScanView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        public static string PersonValue { get; set; } = string.Empty;

        public static Guid workGroupId = Guid.Empty;

        public static Guid machineId = Guid.Empty;
    }
}
