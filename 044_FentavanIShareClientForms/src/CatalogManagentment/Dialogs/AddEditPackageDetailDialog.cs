using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Dialogs
{
    /// <summary>
    /// Adds or edits one line of a catalogue product's package. The product detail dialog binds the
    /// line (a package detail view model) to <see cref="bindingSource1"/>, tells through Init whether
    /// the line was added by hand, and saves the line itself after OK.
    /// </summary>
    public class AddEditPackageDetailDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private System.ComponentModel.IContainer components = new System.ComponentModel.Container();
        public BindingSource bindingSource1;
        private readonly TableLayoutPanel table = new TableLayoutPanel();
        private readonly TextEdit txtUpi = new TextEdit();
        private readonly TextEdit txtDetailName = new TextEdit();
        private readonly TextEdit txtMatname = new TextEdit();
        private readonly TextEdit txtLength = new TextEdit();
        private readonly TextEdit txtWidth = new TextEdit();
        private readonly TextEdit txtThk = new TextEdit();
        private readonly TextEdit txtPackageQty = new TextEdit();
        private readonly SimpleButton Save = new SimpleButton();
        private readonly SimpleButton Cancel = new SimpleButton();

        public AddEditPackageDetailDialog(ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();
            this.SetFormControlsStyle(L["SplitOrder::EditPackage:AddEditPackageDetail"], null, "", "", true, false, false, true);
            Save.Text = L["iShare::Permission:Save"];
            Cancel.Text = L["iShare::Permission:Cancel"];
        }

        private void InitializeComponent()
        {
            bindingSource1 = new BindingSource(components);
            table.ColumnCount = 2;
            table.Dock = DockStyle.Top;
            table.Height = 200;
            foreach (var (field, edit) in new (string, TextEdit)[] { ("Upi", txtUpi), ("DetailName", txtDetailName), ("Matname", txtMatname), ("Length", txtLength), ("Width", txtWidth), ("Thk", txtThk), ("PackageQty", txtPackageQty) })
            {
                edit.DataBindings.Add(new Binding("EditValue", bindingSource1, field, true));
                edit.Width = 300;
                table.Controls.Add(new Label { Text = L["SplitOrder::ProductBom:" + field], AutoSize = true });
                table.Controls.Add(edit);
            }
            Save.Location = new Point(256, 220);
            Save.Size = new Size(84, 22);
            Save.Click += Save_Click;
            Cancel.Location = new Point(362, 220);
            Cancel.Size = new Size(92, 22);
            Cancel.Click += Cancel_Click;
            ClientSize = new Size(471, 256);
            MinimizeBox = false;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { table, Save, Cancel });
            Name = "AddEditPackageDetailDialog";
        }

        /// <summary>
        /// A line that came with the package keeps its part (UPI, name, material, size); only its
        /// quantity is edited. A line added by hand is edited whole.
        /// </summary>
        public void Init(bool isManualAdd)
        {
            foreach (var edit in new[] { txtUpi, txtDetailName, txtMatname, txtLength, txtWidth, txtThk })
            {
                edit.Properties.ReadOnly = !isManualAdd;
            }
        }

        /// <summary>
        /// The edits are written into the bound line; the caller saves it.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            bindingSource1.EndEdit();
            DialogResult = DialogResult.OK;
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
