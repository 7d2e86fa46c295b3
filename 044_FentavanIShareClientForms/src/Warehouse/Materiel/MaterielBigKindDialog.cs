using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Warehouse.Materiel.ViewModels;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Warehouse.Materiel
{
    /// <summary>
    /// A material category's type and description, on the view model or update DTO the caller binds;
    /// IsEdit (set by the caller when it edits a category) keeps the type as it is.
    /// </summary>
    public class MaterielBigKindDialog : WarehouseFieldsDialog, ITransientDependency
    {
        public bool IsEdit;

        public MaterielBigKindDialog(ILocalizationConfiguration l)
            : base(l, typeof(MaterielBigKindViewModel), "Warehouse::MaterielBigKind:", nameof(MaterielBigKindViewModel.ItemType), nameof(MaterielBigKindViewModel.ItemTypeDesc))
        {
            Text = L["Warehouse::MaterielBigKind"];
        }

        public BindingSource bindingSource_MaterielBigKind => Source;

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Layout.Controls.Find(nameof(MaterielBigKindViewModel.ItemType) + "Edit", true)[0].Enabled = !IsEdit;
        }
    }
}
