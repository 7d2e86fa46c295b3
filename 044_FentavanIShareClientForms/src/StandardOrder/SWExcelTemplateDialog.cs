/*
 * A DevExpress dialog for editing one Excel template record through the designer's bindingSource.
 * The constructor takes the localization source, app service and mapper by injection, builds the
 * controls, then localizes captions and fills the table-type lookup. Save only sets DialogResult
 * to OK, which closes the form when it was shown with ShowDialog, and the edited values stay in
 * the public bindingSource.
 */
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.StandardOrder.SWExcelTemplates;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.StandardOrder;

public partial class SWExcelTemplateDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
{
    readonly ILocalizationConfiguration L;
    public readonly ISWExcelTemplatesAppService _sWExcelTemplatesAppService;
    readonly IObjectMapper _objectMapper;

    public SWExcelTemplateDialog(ILocalizationConfiguration l, ISWExcelTemplatesAppService sWExcelTemplatesAppService, IObjectMapper objectMapper)
    {
        L = l;
        _sWExcelTemplatesAppService = sWExcelTemplatesAppService;
        _objectMapper = objectMapper;
        // InitializeComponent must run before InitData, which sets text on designer-created items
        // that are null until then.
        InitializeComponent();
        InitData();
    }

    void InitData()
    {
        this.SetFormControlsStyle(L["StandardOrder::SWExcelTemplates"]);

        ItemForTableType.Text = L["StandardOrder::TableType"];
        ItemForSheetIndex.Text = L["StandardOrder::SheetIndex"];
        ItemForStartRow.Text = L["StandardOrder::StartRow"];
        ItemForIsActive.Text = L["StandardOrder::IsActive"];
        ItemForRemark.Text = L["StandardOrder::Remark"];
        ItemForOperationStartColumn.Text = L["StandardOrder::OperationStartColumn"];
        ItemForOperationEndColumn.Text = L["StandardOrder::OperationEndColumn"];

        Save.Text = L["AbpUi::Save"];
        Close.Text = L["AbpUi::Close"];

        // Uses the given prefix to look up a caption for each TableType value.
        LookupEditControlHelper<TableType>.InitLookupEditDatasource(TableTypeImageComboBoxEdit, L, "StandardOrder::Enums:TableType:");
    }

    #region "Events"

    private void Save_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.OK;
    }

    private void Close_Click(object sender, EventArgs e)
    {
        // The call goes through base because the button field named Close hides the form's Close
        // method.
        base.Close();
    }
    #endregion
}
