/*
 * Dialog for editing one CSV import column entry: designer editors are bound to a view model
 * through bindingSource, the constructor fills the column-name choices and localized captions, and
 * Save commits edits and returns OK only after validation passes.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.IShare.Client.Core.Extensions.Description;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting
{
  public partial class CSVImportFileSettingDetailDialog : XtraForm, ITransientDependency
  {
    private readonly ILocalizationConfiguration L;
    public CSVImportFileSettingDetailDialog(ILocalizationConfiguration l)
    {
      L = l;
      InitializeComponent();
      // Must follow InitializeComponent, which creates the combo box this fills.
      InitImportFileColumn();
      InitData();
    }

    public void InitData()
    {
      this.SetFormControlsStyle(L["Optimization::ImportFileSettingDetails"], null);
      this.Controls.SetControlsStyle();
      Save.Text = L["AbpUi::Save"];
      simpleCloseButton.Text = L["AbpUi::Close"];
      ItemForColumnName.Text = L["Optimization::ColumnName"];
      ItemForColumnIndex.Text = L["Optimization::ColumnIndex"];
      ItemForColumnDescription.Text = L["Optimization::ColumnDescription"];
    }

    private void InitImportFileColumn()
    {
      var viewModel = new CSVImportFileColumnViewModel();
      var result = viewModel.GetType().GetRuntimeProperties();
      foreach (PropertyInfo item in result)
      {
        // Each item joins a property name and its description with a hyphen, so a picked entry
        // puts that whole text into ColumnName.
        ColumnNameLookUpEdit.Properties.Items.Add($"{item.Name}-{typeof(CSVImportFileColumnViewModel).GetDescription(item.Name)}");
      }
    }

    private void simpleSaveButton_Click(object sender, EventArgs e)
    {
      // Pushes pending editor values into the bound object before validation reads it.
      bindingSource.EndEdit();
      if (dataLayoutControl.ValidationConrol())
      {
        // Under ShowDialog this closes the form; failed validation keeps it open.
        DialogResult = DialogResult.OK;
      }
    }

    private void simpleCloseButton_Click(object sender, EventArgs e)
    {
      Close();
    }
  }
}
