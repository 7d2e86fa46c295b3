/*
 * Dialog for editing one report design detail: the designer part binds its editors to a view model
 * through bindingSource1, and the buttons end the dialog either by closing or by returning OK.
 */
using System;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ReportDesigns
{
    public partial class ReportDesignDetailDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        public ReportDesignDetailDialog(ILocalizationConfiguration l)
        {
            L = l;
            // Must run first, since it creates the controls that the styling call and localized
            // button texts below act on; those texts replace the designer placeholders.
            InitializeComponent();
            this.SetFormControlsStyle("", L, nameof(SplitOrder), "ReportDesignDetail");
            Save.Text = L["AbpUi::Save"];
            Close.Text = L["AbpUi::Close"];

        }
        private void Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // On a modally shown form, setting DialogResult closes it and reports OK to the
            // caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
