/*
 * Edits one machine category in a form whose editors are bound to the public binding source, typed
 * to MachineCategoryViewModel. The constructor stores its services, builds the controls, then
 * starts InitData, which localizes captions and fills the process type lookup from the machining
 * type service. Save sets DialogResult to OK only after the layout control validates, while cancel
 * just closes the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Fentavan.CamCenter.MachiningTypes;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.CamCenter.MachiningTypes.ViewModel;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.CamCenter.MachineCategories
{
    public partial class MachineCategoryDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        public MachineCategoryDialog(ILocalizationConfiguration l, IMachiningTypesAppService machiningTypesAppService, IObjectMapper objectMapper)
        {
            L = l;
            _machiningTypesAppService = machiningTypesAppService;
            _objectMapper = objectMapper;
            // InitializeComponent must run before InitData, since InitData writes to the layout
            // items and lookup edit it creates.
            InitializeComponent();
            // InitData is async void and not awaited, so the constructor returns at its first
            // await and the lookup's choices arrive later.
            InitData();
        }
        async void InitData()
        {
             ItemForMachineName.Text= L["CamCenter::MachineCategory:MachineName"];
             ItemForOutputFilePath.Text= L["CamCenter::MachineCategory:OutputFilePath"];
             ItemForOutputFileSuffix.Text= L["CamCenter::MachineCategory:OutputFileSuffix"];
             ItemForIsDefault.Text= L["CamCenter::MachineCategory:IsDefault"];
             ItemForIsEnable.Text= L["CamCenter::MachineCategory:IsEnable"];
             ItemForRuleExpression.Text= L["CamCenter::MachineCategory:RuleExpression"];
            ItemForProcessTypeName.Text = L["CamCenter::MachineCategory:ProcessTypeName"];
            Save.Text = L["iShare::Permission:Save"];
            simpleButton2.Text = L["iShare::Permission:Cancel"];
            this.SetFormControlsStyle(L["CamCenter::ProcessType:ProcessTypeSetting"]);
            this.Controls.SetControlsStyle();

            // Asks for at most 999 machining types in one page, so any beyond that are not
            // offered.
            var setting = await _machiningTypesAppService.GetListAsync(new GetMachiningTypesInput() { MaxResultCount = 999 });
            var models = _objectMapper.Map<System.Collections.Generic.IReadOnlyList<Fentavan.CamCenter.MachiningTypes.MachiningTypeDto>, System.Collections.Generic.IReadOnlyList<MachiningTypeViewModel>>(setting.Items);
            if (models != null && !models.Count().Equals(0))
            {
                // Each choice shows ProcessTypeName and stores Id, which the designer binds to
                // MachiningTypeId. With no types, no data source is set.
                ProcessTypeNameLookUpEdit.Properties.DataSource = models.Select(m=>new {ProcessTypeName=m.ProcessTypeName,Id=m.Id }).ToList();
                ProcessTypeNameLookUpEdit.Properties.DisplayMember = "ProcessTypeName";
                ProcessTypeNameLookUpEdit.Properties.ValueMember = "Id";
            }
        }

        private readonly ILocalizationConfiguration L;
        private readonly IMachiningTypesAppService _machiningTypesAppService;
        private readonly IObjectMapper _objectMapper;

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // If validation fails, DialogResult stays unset and the dialog remains open.
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl1))
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }



    }
}
