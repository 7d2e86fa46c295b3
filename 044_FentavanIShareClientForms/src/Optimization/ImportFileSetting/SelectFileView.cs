/*
 * A dialog for editing an import file setting whose editors are bound through bindingSource. The
 * constructor stores the injected services, builds the designer controls and then localizes
 * captions. Save commits pending edits, validates the layout and reports OK only when validation
 * passes; Close dismisses the form.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.ImportFileSettings;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting
{
    public partial class SelectFileView : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IImportFileSettingAppService _importFileSettingAppService;
        private readonly IObjectMapper _objectMapper;

        public SelectFileView(
            ILocalizationConfiguration l,
            IImportFileSettingAppService importFileSettingAppService,
            IObjectMapper objectMapper)
        {
            L = l;
            _importFileSettingAppService = importFileSettingAppService;
            _objectMapper = objectMapper;

            // InitializeComponent must run first, because InitData sets Text on the layout items
            // and buttons it creates.
            InitializeComponent();
            InitData();
        }

        public void InitData()
        {
            this.SetFormControlsStyle(L["Optimization::ImportFileSetting"], L, "Optimization", "", true, false, false, true);

            ItemForImportFileType.Text = L["Optimization::ImportFileType"];
            ItemForImportFileSeparator.Text = L["Optimization::ImportFileSeparator"];
            ItemForExcelWorkSheet.Text = L["Optimization::ExcelWorkSheet"];
            ItemForImportFileEncoding.Text = L["Optimization::ImportFileEncoding"];
            ItemForReadRows.Text = L["Optimization::ReadRows"];
            ItemForImportFileCode.Text = L["Optimization::ImportFileCode"];

            Save.Text = L["AbpUi::Save"];
            simpleCloseButton.Text = L["AbpUi::Close"];
        }

        private void simpleSaveButton_Click(object sender, EventArgs e)
        {
            // EndEdit pushes the editors' current values into the bound object, so validation
            // checks the latest input.
            bindingSource.EndEdit();

            var e1 = DataLayoutControlHelper.ValidationConrol(dataLayoutControl1);
            // On failed validation DialogResult stays unset and the form stays open for
            // corrections.
            if (e1)
            {
                // When the form is shown with ShowDialog, setting DialogResult closes it and
                // returns OK to the caller.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void simpleCloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
