/*
 * A dialog that edits one import file setting through controls bound to an
 * ImportFileSettingViewModel in bindingSource, with a grid laid out below them. The constructor
 * builds the designer controls and then replaces their captions with localized text. Save commits
 * pending edits and closes with OK only when the layout control passes validation, while Close
 * leaves without OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout.Utils;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.ImportFileSettings;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting
{
    public partial class CSVSelectFileView : DevExpress.XtraEditors.XtraForm,ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IImportFileSettingAppService _importFileSettingAppService;
        private readonly IObjectMapper _objectMapper;
        public CSVSelectFileView(ILocalizationConfiguration l, IImportFileSettingAppService importFileSettingAppService,IObjectMapper objectMapper)
        {
            L = l;
            _importFileSettingAppService = importFileSettingAppService;
            _objectMapper = objectMapper;
            // InitializeComponent must run first, because InitData writes to layout items and
            // buttons that exist only after it.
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
            // Pushes the value still held in the focused editor into the view model, so validation
            // and the caller see it.
            bindingSource.EndEdit();
            if (dataLayoutControl1.ValidationConrol())
            {
                // Setting DialogResult closes a form shown with ShowDialog, and a failed check
                // leaves it open for correction.
                DialogResult = DialogResult.OK;
            }
        }

        private void simpleCloseButton_Click(object sender, EventArgs e)
        {
            // Closing a dialog this way returns DialogResult.Cancel, which keeps it distinct from
            // a successful save.
            this.Close();
        }
    }
}
