/*
 * Edits one machine record in a dialog: the designer binds each editor to a view model through
 * bindingSource1, Save only sets DialogResult to OK so the caller reads the edited values, and the
 * WG Code lookup is filled from the work group service each time the form is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Personnel.Employees.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Machines.ViewModel;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.ProductionScheduling.WorkGroups;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Machines
{
    public partial class MachineDialog : XtraForm, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private readonly IWorkGroupAppService _workGroupAppService;

        private readonly ILocalizationConfiguration L;

        public MachineDialog(ILocalizationConfiguration l, IWorkGroupAppService workGroupAppService, IObjectMapper objectMapper)
        {
            _objectMapper = objectMapper;
            _workGroupAppService = workGroupAppService;
            L = l;

            InitializeComponent();
            this.SetFormControlsStyle("", L, "ProductionScheduling", "Machine", true, false, false, true);
            Save.Text = L["AbpUi::Save"];
            Close.Text = L["AbpUi::Close"];
            //設定語系
            ItemForOptiStatus.Text = L["ProductionScheduling::OptiStatus"];
        }

        private void Close_Click_1(object sender, EventArgs e)
        {
            // The button field named Close hides the inherited Close method, so base is needed to
            // reach it.
            base.Close();
        }

        private void Save_Click_1(object sender, EventArgs e)
        {
            // With ShowDialog, setting DialogResult closes the form; nothing is stored here.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Being async void, the lookup fills only after the call returns, and its exceptions reach
        /// no caller.
        /// </summary>
        private async void MachineDialog_Shown(object sender, EventArgs e)
        {
            //設定WGCode Lookup
            var workGroup = await _workGroupAppService.GetListAsync(new GetWorkGroupsInput());
            WGCodeTextEdit.Properties.DataSource = _objectMapper.Map<IReadOnlyList<WorkGroupDto>, BindingList<WorkGroupLookDto>>(workGroup.Items);
            // Display and value are both WGCode, so the bound WGCode gets the code string itself.
            WGCodeTextEdit.Properties.DisplayMember = "WGCode";
            WGCodeTextEdit.Properties.ValueMember = "WGCode";
            WGCodeTextEdit.Properties.ShowHeader = false;
        }
    }
}
