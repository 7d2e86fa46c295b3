using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Shared
{
    /// <summary>
    /// Create/update dialog for any view model: when shown, it lays out one editor for each public
    /// read-write property of bindingSource.DataSource (those marked [Display(AutoGenerateField = false)]
    /// left out), bound to it, with captions "{ModuleName}::{FieldName}:{property}". Save checks the
    /// properties' data annotations and closes with OK.
    /// </summary>
    public partial class CUObjectDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;

        /// <summary>
        /// Module of the localization keys, e.g. "Warehouse".
        /// </summary>
        public string ModuleName { get; set; }

        /// <summary>
        /// Entity part of the localization keys, e.g. "RawMaterials"; none gives "{ModuleName}::{property}".
        /// </summary>
        public string FieldName { get; set; }

        public CUObjectDialog(ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();
        }

        /// <summary>
        /// The editors are laid out anew each time the dialog shows, as the bound model may change.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible)
            {
                return;
            }
            this.SetFormControlsStyle(Text);
            btnSave.Text = L["iShare::Permission:Save"];
            btnCancel.Text = L["iShare::Permission:Cancel"];
            dataLayoutControl.Root.Items.Clear();
            dataLayoutControl.Controls.Clear();
            var model = bindingSource.DataSource;
            if (model == null)
            {
                return;
            }
            foreach (var property in model.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && p.GetCustomAttribute<DisplayAttribute>()?.GetAutoGenerateField() != false))
            {
                var editor = CreateEditor(property.PropertyType);
                editor.Name = property.Name;
                editor.DataBindings.Add(new Binding("EditValue", bindingSource, property.Name, true, DataSourceUpdateMode.OnPropertyChanged));
                dataLayoutControl.AddItem(property.Name, editor);
            }
            dataLayoutControl.InitDataLayoutColumn(L, ModuleName, FieldName);
        }

        private static BaseEdit CreateEditor(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(bool))
            {
                return new CheckEdit();
            }
            if (type == typeof(DateTime))
            {
                return new DateEdit();
            }
            if (type.IsEnum)
            {
                var comboBox = new ImageComboBoxEdit();
                foreach (var value in Enum.GetValues(type))
                {
                    comboBox.Properties.Items.Add(new ImageComboBoxItem(value.ToString(), value, -1));
                }
                return comboBox;
            }
            if (type == typeof(int) || type == typeof(long) || type == typeof(decimal) || type == typeof(double) || type == typeof(float))
            {
                return new SpinEdit();
            }
            return new TextEdit();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            bindingSource.EndEdit();
            if (dataLayoutControl.ValidationConrol())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) => DialogResult = DialogResult.Cancel;
    }
}
