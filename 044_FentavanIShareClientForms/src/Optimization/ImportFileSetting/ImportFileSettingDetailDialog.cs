/*
 * Dialog for editing one column setting of an import file, bound through bindingSource to an
 * ImportFileSettingDetailViewModel. The constructor builds the controls, fills the column-name
 * choices from ImportFileColumnViewModel's properties and localizes captions; saving commits edits
 * and returns OK only when validation passes.
 */
using Fentavan.IShare.Client.Core.Extensions.Description;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using System.Reflection;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting
{
    public partial class ImportFileSettingDetailDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        public ImportFileSettingDetailDialog(ILocalizationConfiguration l)
        {
            L = l;
            // InitializeComponent must run first, since both following calls use the controls it
            // creates.
            InitializeComponent();
            InitImportFileColumn();
            InitData();
        }
        /// <summary>
        /// 多语言初始化
        /// </summary>
        public void InitData()
        {
            this.SetFormControlsStyle(L["Optimization::ImportFileSettingDetails"], null, "", "");
            base.Controls.SetControlsStyle(null, "", "");
            Save.Text = L["AbpUi::Save"];
            simpleCloseButton.Text = L["AbpUi::Close"];
            ItemForColumnName.Text = L["Optimization::ColumnName"];
            ItemForColumnIndex.Text = L["Optimization::ColumnIndex"];
            ItemForColumnDescription.Text = L["Optimization::ColumnDescription"];
        }
        /// <summary>
        /// 导入文件 列设置详情 列名称下拉选项初始
        /// </summary>
        private void InitImportFileColumn()
        {
            ImportFileColumnViewModel importFileColumnViewModel = new ImportFileColumnViewModel();
            // GetRuntimeProperties also returns inherited and non-public properties, so each
            // becomes a choice.
            foreach (var propertyInfo in importFileColumnViewModel.GetType().GetRuntimeProperties())
            {
                // Each entry is the property name, a hyphen, then its description; the chosen text
                // is what the binding writes into ColumnName.
                ColumnNameLookUpEdit.Properties.Items.Add(propertyInfo.Name+"-"+ typeof(ImportFileColumnViewModel).GetDescription(propertyInfo.Name));
            }

        
        }

        /// <summary>
        /// 点击保存 校验通过后返回确定
        /// </summary>
        private void simpleSaveButton_Click(object sender, EventArgs e)
        {
            // Pushes the value still in the focused editor into the bound item, so validation sees
            // it.
            bindingSource.EndEdit();

            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl))
            {
                // Setting OK closes the modal dialog; after failed validation it stays open.
                DialogResult = DialogResult.OK;
            }
        }
        private void simpleCloseButton_Click(object sender, EventArgs e)
        {
            // Closing without setting a result leaves a modal caller with Cancel.
            this.Close();
        }
    }
}
