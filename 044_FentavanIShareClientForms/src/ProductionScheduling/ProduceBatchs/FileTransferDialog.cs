/*
 * A dialog for editing one file-transfer record: the editors bind through bindingSource1 to a
 * FileTransferViewModel's source path, target path, factory, type name and two flags. The
 * constructor stores the injected services, builds the controls and starts InitData, which sets
 * localized captions and fills the type-name and factory lookups. Double-clicking either path
 * editor opens the shared CatalogPathSelectDialog and copies its filePath into both the editor and
 * the bound model. Save validates the layout and closes the dialog with OK; Close closes it
 * without saving.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.CatalogManagentment.Setting;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.ProductionScheduling.FileTransfers;
using Fentavan.iShare.Client.Forms.ProductionScheduling.FileTransfer.ViewModels;
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;
using System.Linq;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System.Threading.Tasks;
using Fentavan.SplitOrder.Factorys;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.ProductionScheduling.Operations;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs
{
    public partial class FileTransferDialog : XtraForm, ITransientDependency
    {
        private readonly IOperationAppService _operationAppService;
        private readonly IFactoryAppService _factoryAppService;
        private readonly IObjectMapper _objectMapper;
        private IFileTransfersAppService _fileTransfersAppService;
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// One injected path dialog serves both path editors, so its filePath carries over between
        /// openings; the handlers below clear it to control what the next opening starts with.
        /// </summary>
        private CatalogPathSelectDialog _pathSelectDialog = null;
        public FileTransferDialog(
            IObjectMapper objectMapper,
            IFileTransfersAppService fileTransfersAppService,
            ILocalizationConfiguration l,
            CatalogPathSelectDialog pathSelectDialog,
            IFactoryAppService factoryAppService,
            IOperationAppService operationAppService
           )
        {
            _operationAppService = operationAppService;
            _factoryAppService = factoryAppService;
            this.L = l;
            _fileTransfersAppService = fileTransfersAppService;
            _objectMapper = objectMapper;
            InitializeComponent();
            this._pathSelectDialog = pathSelectDialog;
            // InitData is async void, so the constructor returns at its first await and the
            // lookups fill in later on the UI thread.
            InitData();
        }
        private async Task BindLookUpFactoryData()
        {
            var input = new GetFactorysInput();
            // Fetches at most 999 factories, limited to those matching IsDefault = true.
            input.MaxResultCount = 999;
            input.IsDefault = true;
            var factoryList = await _factoryAppService.GetListAsync(input);
            var list = _objectMapper.Map<IReadOnlyList<FactoryDto>, IReadOnlyList<FactoryViewModel>>(factoryList.Items).ToList();
            // Adds a blank choice (Guid.Empty, empty name) at the end of the list so the factory
            // can be shown as unset.
            list.Add(new FactoryViewModel() { Id = Guid.Empty, FName = "" });
            FactoryIdGridLookUpEdit.Properties.DataSource = list;
            FactoryIdGridLookUpEdit.Properties.DisplayMember = "FName";
            FactoryIdGridLookUpEdit.Properties.ValueMember = "Id";
        }
        private async void InitData()
        {
            FormControlExtension.SetFormControlsStyle(this, L["Intergration::Menu:FileTransfers"], null, "", "");
            LayoutControlExtension.SetControlsStyle(this.Controls, null, "", "");
           
            ItemForSourcePath.Text = L["ProductionScheduling::FileTransfer:SourcePath"];
            ItemForTargetPath.Text = L["ProductionScheduling::FileTransfer:TargetPath"];
            ItemForIsEnable.Text = L["ProductionScheduling::FileTransfer:IsEnable"];
            Save.Text= L["AbpUi::Save"];
            simpleButton2.Text = L["AbpUi::Close"];
            ItemForFactoryId.Text = L["SplitOrder::Factory"];
            ItemForIsEngineerOrder.Text = L["ProductionScheduling::FileTransfer:IsEngineerOrder"];
            ItemForTypeName.Text = L["ProductionScheduling::Operation:TypeName"];

            #region 类型
            // Takes every operation's TypeName and removes duplicates, e.g. ["Cut", "Cut", "Edge"]
            // becomes ["Cut", "Edge"], and then an empty string is added as a blank choice.
            var TypeNameList = ((await _operationAppService.GetListAsync(new Fentavan.ProductionScheduling.Operations.GetOperationsInput ())).Items.Select(w => w.TypeName).Distinct().ToList());
            TypeNameList.AddFirst("");
            TypeNameTextEdit.Properties.DataSource = TypeNameList;
            #endregion

            // The factory list is bound here and again in the Shown handler; each call fetches
            // afresh and replaces the DataSource.
            await BindLookUpFactoryData();
        }

        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            // DialogResult is set only when validation passes; for a modal form, setting it closes
            // the form, while a failed check keeps the dialog open.
            bool validationStatus = DataLayoutControlHelper.ValidationConrol(dataLayoutControl1);
            if (validationStatus)
            {
                DialogResult = DialogResult.OK;
                // Clears the shared dialog's path so its next use starts empty.
                this._pathSelectDialog.filePath = string.Empty;
            }
        }
        
        private void simpleButton2_Click_1(object sender, EventArgs e)
        {
            // For a modal form, closing without setting DialogResult returns Cancel.
            this.Close();
        }

        private void btnOpenSourcePathSelect_Click(object sender, EventArgs e)
        {
            // An empty editor resets the shared path; otherwise the dialog keeps whatever filePath
            // it last held.
            if (SourcePathTextEdit.EditValue == null || string.IsNullOrWhiteSpace(Convert.ToString(SourcePathTextEdit.EditValue)))
            {
                _pathSelectDialog.filePath = string.Empty;
            }

            // Set to true for the source path and false for the target path below.
            _pathSelectDialog.IsContainFileExtion = true;
            if (_pathSelectDialog.ShowDialog() == DialogResult.OK)
            {
                // Precondition: by this point DataSource must hold a FileTransferViewModel
                // instance, since the type assigned in InitializeComponent would make this cast
                // return null.
                FileTransferViewModel bindingObject = (this.bindingSource1.DataSource as FileTransferViewModel);
                SourcePathTextEdit.EditValue = _pathSelectDialog.filePath;
                bindingObject.SourcePath = SourcePathTextEdit.EditValue.ToString();
                // Cleared after a source pick; the target handler leaves the chosen path in the
                // shared dialog.
                _pathSelectDialog.filePath = string.Empty;
            }
        }

        private void btnSelectTargetPath_Click(object sender, EventArgs e)
        {
            if (TargetPathTextEdit.EditValue == null || string.IsNullOrWhiteSpace(Convert.ToString(TargetPathTextEdit.EditValue)))
            {
                _pathSelectDialog.filePath = string.Empty;
            }

            _pathSelectDialog.IsContainFileExtion = false;
            if (_pathSelectDialog.ShowDialog() == DialogResult.OK)
            {
                FileTransferViewModel bindingObject = (this.bindingSource1.DataSource as FileTransferViewModel);
                TargetPathTextEdit.EditValue = _pathSelectDialog.filePath;
                bindingObject.TargetPath = TargetPathTextEdit.EditValue.ToString();
            }
        }

        private async void FileTransferDialog_Shown(object sender, EventArgs e)
        {
            // Reloads the factory lookup each time the form is shown.
            await BindLookUpFactoryData();
        }
    }
}
