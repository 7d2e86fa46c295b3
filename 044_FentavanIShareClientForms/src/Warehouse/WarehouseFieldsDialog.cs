using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.Warehouse
{
    /// <summary>
    /// A dialog that edits the view model its binding source holds: one labelled editor a field, bound
    /// to the property of that name (a check box for a flag, a list of the values for an enum, text
    /// otherwise); Save closes it with OK once the view model's data annotations hold.
    /// </summary>
    public class WarehouseFieldsDialog : XtraForm
    {
        protected readonly ILocalizationConfiguration L;
        protected readonly BindingSource Source = new BindingSource();
        protected readonly DataLayoutControl Layout = new DataLayoutControl();
        private readonly SimpleButton btnSave = new SimpleButton();
        private readonly SimpleButton btnCancel = new SimpleButton();

        /// <param name="captionPrefix">the localisation key of a field's label is this prefix and the field's name</param>
        public WarehouseFieldsDialog(ILocalizationConfiguration l, Type modelType, string captionPrefix, params string[] fields)
        {
            L = l;
            Source.DataSource = modelType;
            foreach (var field in fields)
            {
                var type = modelType.GetProperty(field).PropertyType;
                type = Nullable.GetUnderlyingType(type) ?? type;
                BaseEdit edit;
                if (type == typeof(bool))
                {
                    edit = new CheckEdit();
                }
                else if (type.IsEnum)
                {
                    var combo = new ComboBoxEdit();
                    combo.Properties.Items.AddRange(Enum.GetValues(type));
                    edit = combo;
                }
                else
                {
                    edit = new TextEdit();
                }
                edit.Name = field + "Edit";
                edit.DataBindings.Add("EditValue", Source, field, true, DataSourceUpdateMode.OnPropertyChanged);
                Layout.AddItem(L[captionPrefix + field], edit).Name = "ItemFor" + field;
            }
            Layout.Dock = DockStyle.Fill;
            btnSave.Text = L["iShare::Permission:Save"];
            btnSave.Click += async (s, e) =>
            {
                Source.EndEdit();
                if (Layout.ValidationConrol() && await SaveAsync())
                {
                    DialogResult = DialogResult.OK;
                }
            };
            btnCancel.Text = L["iShare::Permission:Cancel"];
            btnCancel.Click += (s, e) => Close();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnSave });
            ClientSize = new Size(420, 60 + 30 * fields.Length);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(Layout);
            Controls.Add(buttons);
            this.SetFormControlsStyle(string.Empty, L);
        }

        /// <summary>The dialog's own saving before it closes with OK (false keeps it open); the editors' values are in the view model.</summary>
        protected virtual Task<bool> SaveAsync() => Task.FromResult(true);
    }
}
