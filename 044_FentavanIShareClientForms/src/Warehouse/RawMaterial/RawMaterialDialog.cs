/*
 * A modal dialog for editing one raw-material record: the designer part binds each editor to a
 * RawMaterialDataViewModel through bindingSource_RawMaterial, the constructor builds the controls
 * and then sets localized captions and shared styling, and Save closes the dialog with OK only
 * when layout validation passes.
 */
using System.Threading.Tasks;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Warehouse.RawMaterial
{
    public partial class RawMaterialDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;

        public RawMaterialDialog(ILocalizationConfiguration l,
                                 IObjectMapper objectMapper)
        {
            L = l;
            _objectMapper = objectMapper;
            // InitializeComponent must run before InitData, which sets text on Save and
            // simpleButton2 and would hit null fields otherwise.
            InitializeComponent();
            InitData();
        }

        public async Task InitData()
        {

            Save.Text = L["iShare::Permission:Save"];
            simpleButton2.Text = L["iShare::Permission:Cancel"];
            this.Controls.SetControlsStyle(null, "", "", true);
            this.SetFormControlsStyle(L["Warehouse::Permission:RawMaterials"], L, "Warehouse", "RawMaterials", false, false, false, true);
        }

        private void simpleButton1_Click(object sender, System.EventArgs e)
        {
            // Assigning DialogResult closes a modal form; when validation fails, nothing is set
            // and the dialog stays open for correction.
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl1))
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void simpleButton2_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
