/*
 * Shows a modal edit dialog for one import-file setting, whose editors are bound through the
 * public bindingSource. The constructor builds the controls and then swaps in localized captions,
 * and Save commits pending edits and returns OK only when layout validation passes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.ImportFileSettings;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting
{
    public partial class ImportFileSettingDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
       

        public ImportFileSettingDialog(ILocalizationConfiguration l)
        {
            this.L = l;
            InitializeComponent();
            // InitData must follow InitializeComponent, because it writes captions onto controls
            // that InitializeComponent creates.
            this.InitData();
        }

        public void InitData()
        {
            this.SetFormControlsStyle(this.L["Optimization::ImportFileSetting"]);
            base.Controls.SetControlsStyle();
            Save.Text = this.L["AbpUi::Save"];
            simpleCloseButton.Text = this.L["AbpUi::Close"];

            ItemForImportFileType.Text = this.L["Optimization::ImportFileType"];
            ItemForImportFileSeparator.Text = this.L["Optimization::ImportFileSeparator"];
            ItemForExcelWorkSheet.Text = this.L["Optimization::ExcelWorkSheet"];
            ItemForImportFileEncoding.Text = this.L["Optimization::ImportFileEncoding"];
            ItemForReadRows.Text = this.L["Optimization::ReadRows"];
            ItemForImportFileCode.Text = this.L["Optimization::ImportFileCode"];
            ItemForIsDefault.Text = this.L["Optimization::IsDefault"];
            ItemForIsEnable.Text = this.L["Optimization::IsEnable"];

        }
        private void simpleSaveButton_Click(object sender, EventArgs e)
        {
            // EndEdit pushes values still held in the editors into the bound item, so validation
            // and the caller see them.
            bindingSource.EndEdit();

            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl))
            {
                // Setting DialogResult closes a modally shown dialog; when validation fails, the
                // dialog stays open.
                base.DialogResult = DialogResult.OK;
            }

        }

        private void simpleCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

       
    }
}
