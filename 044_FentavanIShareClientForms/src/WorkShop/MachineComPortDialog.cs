using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Warehouse;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    /// <summary>
    /// A machine's serial port and the user it is for, edited in the scan settings' port list; the
    /// caller puts the row it adds or edits in bindingSource1 and saves it on OK.
    /// </summary>
    public class MachineComPortDialog : WarehouseFieldsDialog, ITransientDependency
    {
        public MachineComPortDialog(ILocalizationConfiguration l)
            : base(l, typeof(MachineComPortViewModel), "ProductionScheduling::",
                  nameof(MachineComPortViewModel.ComPort), nameof(MachineComPortViewModel.UserName))
        {
        }

        public BindingSource bindingSource1 => Source;
    }
}
