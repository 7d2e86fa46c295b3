/*
 * A dialog that edits one CatalogProductOrderFileTransfersViewModel held in bindingSource1: a
 * source path, a target path, a factory chosen from a lookup, and an enable flag. The constructor
 * stores the injected services, builds the controls, then starts InitData, which sets localized
 * captions and loads the factory list. Double-clicking either path box opens the shared
 * path-select dialog, and the chosen path comes back through that dialog's filePath property. Save
 * returns OK only when layout validation passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.CatalogManagentment.Setting.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.SplitOrder.Factorys;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Setting
{
    public partial class CatalogFileTransferDialog :XtraForm , ITransientDependency
    {

        /// <summary>
        /// One path-select dialog is shared by both path boxes, so its filePath can still hold an
        /// earlier choice. The handlers below clear it at set points.
        /// </summary>
        private readonly CatalogPathSelectDialog _catalogPathSelectDialog;
        private readonly IFactoryAppService _factoryAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        public CatalogFileTransferDialog(IObjectMapper objectMapper, ILocalizationConfiguration l,
            IFactoryAppService factoryAppService,
            CatalogPathSelectDialog catalogPathSelectDialog)
        {
            _catalogPathSelectDialog = catalogPathSelectDialog;
            _factoryAppService = factoryAppService;
            L = l;
            _objectMapper = objectMapper;

            InitializeComponent();
            // InitData is async void and returns at its first await, so the constructor can finish
            // before the factory list arrives.
            InitData();
        }

        //查询出所有工厂
        private async Task BindLookUpFactoryData()
        {
            //查询出所有工厂
            var response =  await _factoryAppService.GetListAsync(new GetFactorysInput() { MaxResultCount = 999,IsDefault = true });
            // An extra row with Guid.Empty and a blank name lets the user pick "no factory". For
            // example, three factories from the service give four rows, with the blank one last.
            var result = _objectMapper.Map<IReadOnlyList<FactoryDto>, IReadOnlyList<FactoryViewModel>>(response.Items).ToList();
            result.Add(new FactoryViewModel() { Id = Guid.Empty, FName = "" });
            FactoryIdGridLookUpEdit.Properties.DataSource = result;
            // The lookup shows FName but writes Id into the bound FactoryId.
            FactoryIdGridLookUpEdit.Properties.DisplayMember = "FName";
            FactoryIdGridLookUpEdit.Properties.ValueMember = "Id";
        }


        private async void InitData()
        {
            //表单初始化
            this.SetFormControlsStyle(L["Intergration::Menu:FileTransfers"]);
            this.Controls.SetControlsStyle();

            ItemForSourcePath.Text = L["ProductionScheduling::FileTransfer:SourcePath"];
            ItemForTargetPath.Text = L["ProductionScheduling::FileTransfer:TargetPath"];
            ItemForIsEnable.Text = L["ProductionScheduling::FileTransfer:IsEnable"];
            Save.Text = L["AbpUi::Save"];
            simpleButton2.Text = L["AbpUi::Close"];
            //工厂 
             ItemForFactoryId.Text = L["SplitOrder::Factory"];

             //查询工厂下拉表
             await BindLookUpFactoryData();
        }





        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            // Setting DialogResult to OK closes a modally shown form. filePath is cleared so the
            // next selection starts empty.
            if (this.dataLayoutControl1.ValidationConrol())
            {
                this.DialogResult = DialogResult.OK;
                _catalogPathSelectDialog.filePath = string.Empty;
            }
        }







        private void simpleButton2_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOpenSourcePathSelect_Click(object sender, EventArgs e)
        {
            // filePath is cleared only when the box is empty. Otherwise it keeps whatever the
            // shared dialog last held.
            if (SourcePathTextEdit.EditValue == null ||
                string.IsNullOrWhiteSpace(SourcePathTextEdit.EditValue.ToString()))
            {
                _catalogPathSelectDialog.filePath = string.Empty;
            }

            // true is used for the source path, while the target handler passes false.
            _catalogPathSelectDialog.IsContainFileExtion = true;
            var dialogResult = _catalogPathSelectDialog.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                // The picked path is written to the editor and also straight into the bound model.
                var dataSource = bindingSource1.DataSource as CatalogProductOrderFileTransfersViewModel;
                SourcePathTextEdit.EditValue = _catalogPathSelectDialog.filePath;
                dataSource.SourcePath = SourcePathTextEdit.EditValue.ToString();
                _catalogPathSelectDialog.filePath = string.Empty;
            }
        }

        private void btnSelectTargetPath_Click(object sender, EventArgs e)
        {
            if (TargetPathTextEdit.EditValue == null ||
                string.IsNullOrWhiteSpace(TargetPathTextEdit.EditValue.ToString()))
            {
                _catalogPathSelectDialog.filePath = string.Empty;
            }

            _catalogPathSelectDialog.IsContainFileExtion = false;
            var dialogResult = _catalogPathSelectDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                var dataSource = bindingSource1.DataSource as CatalogProductOrderFileTransfersViewModel;
                TargetPathTextEdit.EditValue = _catalogPathSelectDialog.filePath;
                dataSource.TargetPath = TargetPathTextEdit.EditValue.ToString();
            }
        }

        /// <summary>
        /// Loads the factory list again after the form is shown. This replaces the data source that
        /// InitData assigned.
        /// </summary>
        private async void FileTransferDialog_Shown(object sender, EventArgs e)
        {
            //异步加载其他表单数据
            //查询工厂下拉框数据
            await BindLookUpFactoryData();
        }
    }
}
