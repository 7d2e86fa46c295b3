/*
 * Holds static values shared by every instance of the control: two identifiers starting as
 * Guid.Empty, plus a text value.
 */
using System;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderCUScan
{
    public partial class ProjectOrderCUScan : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        //当前工站 工作组id
        public static Guid workGroupId = Guid.Empty;

        public static Guid machineId = Guid.Empty;

        public static string PersonValue { get; set; } = string.Empty;
    }
}
