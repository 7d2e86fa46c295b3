/*
 * Edits one calendar record, bound to a StandardOrderCalendarViewModel through the designer's
 * bindingSource1, which is public so the caller can supply and read that record. The constructor
 * stores its injected services, builds the controls, styles the form and localizes the two button
 * captions. Save ends the dialog with an OK result, while Close closes it without setting one.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Properties;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Fentavan.StandardOrder.StandardOrderMachines;
using Fentavan.StandardOrder.StandardOrderEmployees;

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting
{
    public partial class StandardOrderCalendarDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IStandardOrderMachinesAppService _standardOrderMachinesAppService;
        private readonly IStandardOrderEmployeesAppService _standardOrderEmployeesAppService;

        public StandardOrderCalendarDialog(
            ILocalizationConfiguration l,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IStandardOrderMachinesAppService standardOrderMachinesAppService,
            IStandardOrderEmployeesAppService standardOrderEmployeesAppService)
        {
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _standardOrderMachinesAppService = standardOrderMachinesAppService;
            _standardOrderEmployeesAppService = standardOrderEmployeesAppService;
            // Must run before the styling and caption lines, because it creates Save, Close and
            // the other controls they touch.
            InitializeComponent();
            this.SetFormControlsStyle("", L, "StandardOrder", "StandardOrderCalendar", true, false, false, true);
            // Replaces the designer placeholder captions simpleButton1 and simpleButton2.
            this.Save.Text = L["AbpUi::Save"];
            this.Close.Text = L["AbpUi::Close"];
            InitBindAsync();
        }

        public async void InitBindAsync() { }

        private void Close_Click(object sender, EventArgs e)
        {
            // The button field named Close hides Form.Close, so base is needed to reach the
            // method.
            base.Close();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // For a dialog shown modally, setting DialogResult closes it and returns OK to the
            // caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
