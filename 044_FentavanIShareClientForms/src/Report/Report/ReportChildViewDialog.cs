/*
 * A dialog that edits one ReportChildModel held in the public bindingSource. Construction starts
 * Init, which loads up to 999 reports into the report lookup and then applies localized captions.
 * Choosing a report runs a second query that fills the SQL lookup with that report's SQL entries.
 * UpdateLookupEditControl copies the model's stored ids and names into both lookups. Save commits
 * the bound text fields, validates the layout, writes the lookup values back to the model and
 * closes with OK, while Close returns Cancel.
 */
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Fentavan.Utility.Data;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Report.Report.ViewModel;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Report.Report;

public partial class ReportChildViewDialog : XtraForm, ITransientDependency
{
    private readonly ILocalizationConfiguration L;
    private readonly IStimulsoftReportAppService _reportAppService;
    private readonly IObjectMapper _objectMapper;
    public ReportChildViewDialog(
        ILocalizationConfiguration l,
        IObjectMapper objectMapper,
        IStimulsoftReportAppService reportAppService)
    {
        L = l;
        _objectMapper = objectMapper;
        _reportAppService = reportAppService;
        InitializeComponent();
        Init();
    }
    /// <summary>
    /// The constructor calls this without awaiting it, so it returns before the reports arrive. The
    /// report list and the captions are applied only after the service call completes.
    /// </summary>
    public async void Init()
    {
        //報表
        PagedResultDto<StimulsoftReportDto> stimulsoftReport = await _reportAppService.GetStimulsoftReportsAsync(new GetStimulsoftReportInput()
        {
            MaxResultCount = 999
        });
        // DisplayMember and ValueMember below name the ReportModel properties "Name" and "Id",
        // which the mapped list must expose.
        ChildReportIdLookUpEdit.Properties.DataSource = _objectMapper.Map<IReadOnlyList<StimulsoftReportDto>, System.ComponentModel.BindingList<ReportModel>>(stimulsoftReport.Items);
        ChildReportIdLookUpEdit.Properties.DisplayMember = "Name";
        ChildReportIdLookUpEdit.Properties.ValueMember = "Id";

        await Language();
    }

    public async Task Language()
    {
        this.SetFormControlsStyle("", L, "Report", "Child", true, false, false, true);
        ItemForBindField.Text = (string)L["Report::Child:BindField"];
        ItemForChildBindField.Text = (string)L["Report::Child:ChildBindField"];
        ItemForChildReportId.Text = (string)L["Report::Child:ChildReport"];
        ItemForChildReportSqlId.Text = (string)L["Report::Child:ChildReportSql"];
        ItemForTriggerField.Text = (string)L["Report::Child:TriggerField"];

        Save.Text = (string)L["iShare::Permission:Save"];
        Close.Text = (string)L["iShare::Permission:Cancel"];
    }

    /// <summary>
    /// Expects bindingSource.DataSource to hold a ReportChildModel instance. The designer sets it
    /// to the type only, which makes the cast below yield null. Setting the report EditValue raises
    /// EditValueChanged, which starts loading that report's SQL list.
    /// </summary>
    public void UpdateLookupEditControl()
    {
        ChildReportIdLookUpEdit.Properties.ForceInitialize();
        ReportChildModel reportChildModel = bindingSource.DataSource as ReportChildModel;
        ChildReportIdLookUpEdit.EditValue = reportChildModel.ChildReportId;
        // Text is set after EditValue so the stored name is shown.
        ChildReportIdLookUpEdit.Text = reportChildModel.ChildReportName;
        ChildReportSqlIdLookUpEdit.EditValue = reportChildModel.ChildReportSqlId;
        ChildReportSqlIdLookUpEdit.Text = reportChildModel.ChildReportSqlName;
    }

    private async void ChildReportIdLookUpEdit_EditValueChanged(object sender, EventArgs e)
    {
        string childReportIdEditValue = ChildReportIdLookUpEdit.EditValue?.ToString();
        // A null or blank value, such as a cleared selection, leaves the SQL lookup's current list
        // unchanged. Any other value must parse as a Guid.
        if (childReportIdEditValue == null || string.IsNullOrWhiteSpace(childReportIdEditValue))
        {
            return;
        }
        PagedResultDto<StimulsoftReportSqlDto> stimulsoftReportSql = await _reportAppService.GetStimulsoftReportSqlsAsync(new GetStimulsoftReportSqlInput()
        {
            MaxResultCount = 999,
            ReportId = Guid.Parse(childReportIdEditValue),
        });
        // The SQL lookup's data source is replaced on every report change.
        ChildReportSqlIdLookUpEdit.Properties.DataSource = _objectMapper.Map<IReadOnlyList<StimulsoftReportSqlDto>, System.ComponentModel.BindingList<ReportSqlModel>>(stimulsoftReportSql.Items);
        ChildReportSqlIdLookUpEdit.Properties.DisplayMember = "Name";
        ChildReportSqlIdLookUpEdit.Properties.ValueMember = "Id";
    }

    private void Save_Click(object sender, EventArgs e)
    {
        // EndEdit pushes pending edits from the bound text fields into the model before
        // validation. If validation fails, the dialog stays open.
        bindingSource.EndEdit();
        if (dataLayout.ValidationConrol())
        {
            ReportChildModel childModel = bindingSource.DataSource as ReportChildModel;
            childModel.ChildReportName = ChildReportIdLookUpEdit.Text;
            childModel.ChildReportSqlName = ChildReportSqlIdLookUpEdit.Text;
            // Both lookups must hold a value here, because ToString is called on EditValue without
            // a null check.
            childModel.ChildReportId = ChildReportIdLookUpEdit.EditValue.ToString().FormatGuid();
            childModel.ChildReportSqlId = ChildReportSqlIdLookUpEdit.EditValue.ToString().FormatGuid();
            this.DialogResult = DialogResult.OK;
        }
    }

    private void Close_Click(object sender, EventArgs e)
    {
        // Setting DialogResult closes the form when it is shown modally.
        this.DialogResult = DialogResult.Cancel;
    }
}
