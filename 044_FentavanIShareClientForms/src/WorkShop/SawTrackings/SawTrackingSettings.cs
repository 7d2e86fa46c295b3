/*
 * Lets the user pick the machine and the header and row fonts for the saw-tracking feedback grid,
 * and stores them under the keys MDCode, FeedbackHeaderFont and FeedbackRowFont in
 * Contents/SawTrackingSettings.yml under the application base directory. On load the machine list
 * is fetched and bound, and the saved machine code is preselected. Each font button reads and
 * writes its own key as a FontConverter string. The OK handler writes the machine code and calls
 * Save, and both OK and Cancel end the dialog by setting DialogResult.
 */
using ELTATO.Helpers;
using Fentavan.ProductionScheduling.Machines;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Fentavan.iShare.Client.Core.Localizations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.WorkShop.SawTrackings
{
    public partial class SawTrackingSettings : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IMachineAppService _machineAppService;
        /// <summary>
        /// Holds the settings read from and written to the YAML file; SawTrackingView opens its own
        /// helper on the same path.
        /// </summary>
        private YAMLHelper _yaml = new YAMLHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents", "SawTrackingSettings.yml"));
        public SawTrackingSettings(IObjectMapper objectMapper, ILocalizationConfiguration l, IMachineAppService machineAppService)
        {
            _objectMapper = objectMapper;
            this.L = l;
            _machineAppService = machineAppService;
            InitializeComponent();

        }
        /// <summary>
        /// Index 0 is selected first, so with no saved code or no matching machine the first
        /// machine stays chosen; a later match in the loop overrides it.
        /// </summary>
        private async void SawTrackingSettings_Load(object sender, EventArgs e)
        {
            var machines = (await _machineAppService.GetListAsync(new GetMachinesInput())).Items;
            CbbMachine.DataSource = machines;
            CbbMachine.DisplayMember = "MDName";
            CbbMachine.ValueMember = "MDCode";
            if (CbbMachine.Items.Count > 0)
            {
                CbbMachine.SelectedIndex = 0;
            }
            for (int i = 0; i < CbbMachine.Items.Count; i++)
            {
                var item = CbbMachine.Items[i] as MachineDto;
                if (_yaml["MDCode"] == item.MDCode)
                {
                    CbbMachine.SelectedIndex = i;
                }
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Cleared first so that when nothing is selected the saved code is empty, which
            // SawTrackingView.Check reports as an unset machine.
            _yaml["MDCode"] = "";
            if (CbbMachine.SelectedValue != null)
            {
                _yaml["MDCode"] = CbbMachine.SelectedValue.ToString();
            }
            _yaml.Save();
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnHeaderFont_Click(object sender, EventArgs e)
        {
            FontDialog fontDialog = new FontDialog();
            string font = _yaml["FeedbackHeaderFont"];
            FontConverter fc = new FontConverter();
            // A null value leaves the dialog at its default font; the stored string has
            // FontConverter's form, such as "宋体, 18pt, style=Bold".
            if (font != null)
            {
                fontDialog.Font = fc.ConvertFromString(font) as Font;
            }
            if (fontDialog.ShowDialog() == DialogResult.OK)
            {
                _yaml["FeedbackHeaderFont"] = fc.ConvertToString(fontDialog.Font);
            }
        }

        private void btnRowFont_Click(object sender, EventArgs e)
        {
            FontDialog fontDialog = new FontDialog();
            string font = _yaml["FeedbackRowFont"];
            FontConverter fc = new FontConverter();
            if (font != null)
            {
                fontDialog.Font = fc.ConvertFromString(font) as Font;
            }
            if (fontDialog.ShowDialog() == DialogResult.OK)
            {
                _yaml["FeedbackRowFont"] = fc.ConvertToString(fontDialog.Font);
            }
        }

        private void txtSpacing_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Character code 8 is backspace; any other key that is not a digit is swallowed.
            if ((int)e.KeyChar != 8 && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
