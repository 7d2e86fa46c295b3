using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting
{
    /// <summary>
    /// The machine dialog of the machine screen: edits the machine its binding source holds; the screen saves it.
    /// </summary>
    public class StandardOrderMachineDialog : WarehouseFieldsDialog, ITransientDependency
    {
        public BindingSource bindingSource1 => Source;

        public StandardOrderMachineDialog(ILocalizationConfiguration l)
            : base(l, typeof(StandardOrderMachineViewModel), "StandardOrder::StandardOrderMachine:", "MDCode", "WGCode", "MName", "MachineType", "Sequence", "Remark")
        {
        }
    }

    /// <summary>
    /// The detail dialog of the abnormal part screen: edits the detail its binding source holds; the screen saves it.
    /// </summary>
    public class StandardOrderAbnormalPartDetailDialog : WarehouseFieldsDialog, ITransientDependency
    {
        public BindingSource bindingSource1 => Source;

        public StandardOrderAbnormalPartDetailDialog(ILocalizationConfiguration l)
            : base(l, typeof(StandardOrderAbnormalPartDetailViewModel), "StandardOrder::StandardOrderAbnormalPartDetail:", "DetailCode", "Description", "Remark")
        {
        }
    }

    /// <summary>
    /// Binds an employee to a machine: the employee's name and the machine picked from the list the screen hands in.
    /// </summary>
    public class BingMachineDialog : WarehouseFieldsDialog, ITransientDependency
    {
        public BindingSource bindingSource1 => Source;
        public LookUpEdit MachineIdLookUpEdit = new LookUpEdit();

        public BingMachineDialog(ILocalizationConfiguration l)
            : base(l, typeof(BingMachineViewModel), "StandardOrder::BingMachine:", "UserName")
        {
            MachineIdLookUpEdit.Name = "MachineIdLookUpEdit";
            MachineIdLookUpEdit.DataBindings.Add("EditValue", Source, "MachineId", true, DataSourceUpdateMode.OnPropertyChanged);
            Layout.AddItem(L["StandardOrder::BingMachine:MachineId"], MachineIdLookUpEdit).Name = "ItemForMachineId";
            Height += 30;
        }
    }
}
