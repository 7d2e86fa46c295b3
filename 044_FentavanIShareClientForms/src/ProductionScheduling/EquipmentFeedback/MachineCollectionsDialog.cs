using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.MachineMonitors;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.EquipmentFeedback
{
    /// <summary>
    /// 设备数据采集编辑: the machine collections screen edits the same monitor record (the machine
    /// and the database its data is read from) as the machine monitor screen.
    /// </summary>
    public class MachineCollectionsDialog : MachineMonitorDialog
    {
        public MachineCollectionsDialog(ILocalizationConfiguration l) : base(l)
        {
        }
    }
}
