/*
 * Edits a split-saw setting whose fields are bound through the designer's binding source. The
 * constructor builds the controls, keeps the localization lookup and the operation service, then
 * applies styles and button captions. On load, operations are fetched to fill the OP code lookup,
 * and for a new setting the first one is preselected. Save returns OK only after the layout's
 * validation passes.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.ProductionScheduling;
using Fentavan.ProductionScheduling.Operations;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.SplitSawSettings
{
    public partial class SplitSawSettingDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Read by the Load handler, so it must be set before the dialog is shown; false means a
        /// new setting, which gets the first operation preselected.
        /// </summary>
        public bool _isEdit = false;
             
       
        private readonly ILocalizationConfiguration L;
        private readonly IOperationAppService _operationAppService;

        public SplitSawSettingDialog(ILocalizationConfiguration l, IOperationAppService operationAppService)
        {
            InitializeComponent();

            this.L = l;
            _operationAppService = operationAppService;

            // Runs after L is assigned because it reads localized texts; its body has no await, so
            // it finishes inside the constructor.
            InitData();
        }
        private async Task InitData()
        {
            this.Controls.SetControlsStyle();
            this.SetFormControlsStyle(L["ProductionScheduling::SplitSawSetting"], L, "ProductionScheduling", "SplitSawSetting");

            Save.Text = L["AbpUi::Save"];
            simpleButton2.Text = L["AbpUi::Close"];
        }

        private async void SplitSawSettingDialog_Load(object sender, EventArgs e)
        {
            // Asks for at most 999 operations in one page, so any beyond that never appear in the
            // lookup.
            var operationresult = await _operationAppService.GetListAsync(new GetOperationsInput()
            {
                MaxResultCount = 999
            });
            var specialOPs = operationresult.Items.ToList();

            if (specialOPs != null && specialOPs.Count > 0)
            {
                this.OPCodeLookUpEdit.Properties.DataSource = specialOPs;
                this.OPCodeLookUpEdit.Properties.DisplayMember = "OPName";
                // The bound OPCode property receives the operation's OPCode, while the box shows
                // OPName.
                this.OPCodeLookUpEdit.Properties.ValueMember = "OPCode";
                this.OPCodeLookUpEdit.Properties.Columns.Clear();
                this.OPCodeLookUpEdit.Properties.NullText = "";

                // 缺省时显示两个栏位
                this.OPCodeLookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OPCode"));
                this.OPCodeLookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OPName"));
                // 新增时让Lookup默认选择第一项，使用第一项的Code
                if (!_isEdit)
                {
                    this.OPCodeLookUpEdit.EditValue = specialOPs.FirstOrDefault().OPCode;
                }
            }
            else
            {
                // An empty operation list is reported to the user; the dialog stays open.
                MessageBox.Show("Not Find Operations");
            }
         
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult to OK.
            this.Close();
            return;
        }

        private void SplitTypeImageComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in (sender as DevExpress.XtraEditors.ImageComboBoxEdit)
                .Properties.Items)
            {
                // Each item's text becomes the localized name keyed on its enum value; for
                // example, the Size item uses the key ProductionScheduling::Enum:SplitType:Size.
                item.Description = L["ProductionScheduling::Enum:SplitType:" + item.Value.ToString()];
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl1))
            {
                // On a modal dialog this closes it with OK; when validation fails nothing is set
                // and the dialog stays open.
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
