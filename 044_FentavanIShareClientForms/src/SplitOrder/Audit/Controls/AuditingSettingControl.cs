/*
 * Loads, edits and saves the order auditing settings. Bind stores the localizer, the settings
 * service and the configuration provider, then starts Init. Init sets every caption, shows the
 * map-board group only when a policy is granted, fetches the settings model and copies it into
 * check boxes, spin edits and two grids. The grid rows are JSON strings turned into binding lists,
 * which the grids edit in place. Saving re-reads the stored settings so that fields this control
 * has no editor for keep their current values, then sends one DTO built from the controls and
 * those values.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.SplitOrder.OrderAuditingSettings;
using Fentavan.SplitOrder.Settings;
using Newtonsoft.Json;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using ILocalizationConfiguration = Fentavan.iShare.Client.Core.Localizations.ILocalizationConfiguration;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Controls;

public partial class AuditingSettingControl : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
{
    /// <summary>
    /// Indexed by resource key to get display text; it stays null until Bind runs, so nothing here
    /// may run before Bind.
    /// </summary>
    private ILocalizationConfiguration L;
    private IOrderAuditingSettingsAppService _orderAuditingSettingsAppService;
    private IApplicationConfigurationProvider _applicationConfigurationProvider;
    /// <summary>
    /// Shared by Init, the grids and save: the grids add, edit and remove rows in this list, and
    /// save serializes it back to JSON. Before Init reaches deserialization it is null, and
    /// serializing null gives the JSON text null, which Init later reads back as an empty list.
    /// </summary>
    private BindingList<ImorderPath> _imorderPaths;
    /// <summary>
    /// Backs gdPartNameFilter the same way _imorderPaths backs gridControl1, and is stored as the
    /// PartNameFilter JSON string.
    /// </summary>
    private BindingList<FilterSet> _partNameFilter;
    
    public AuditingSettingControl()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Init is async void and is not awaited, so Bind returns at Init's first await and Init's
    /// exceptions do not reach Bind's caller.
    /// </summary>
    public void Bind(ILocalizationConfiguration l, IOrderAuditingSettingsAppService orderAuditingSettingsAppService,IApplicationConfigurationProvider applicationConfigurationProvider ) {
        L = l;
        _orderAuditingSettingsAppService = orderAuditingSettingsAppService;
        _applicationConfigurationProvider = applicationConfigurationProvider;
        Init();
    }

    /// <summary>
    /// Every caption up to the policy check is set synchronously during Bind; the rest runs after
    /// each await resumes on the UI thread.
    /// </summary>
    private async void Init()
    {
        chkIsApproveOrder.Text = L["SplitOrder::IsApproveOrder"];
        chkIsApproveOrderNoRouting.Text = L["SplitOrder::IsApproveOrderNoRouting"];
        chkIsCamMustSuccess.Text = L["SplitOrder::IsCamMustSuccess"] ;
        chkIsMustHaveMaterials.Text = L["SplitOrder::IsMustHaveMaterials"];
        chkIsAddDrawingReview.Text = L["SplitOrder::IsAddDrawingReview"];
        chkIsAddFinalReview.Text = L["SplitOrder::IsAddFinalReview"];
        chkIsSalesOrderCheckFlow.Text = L["SplitOrder::IsSalesOrderCheckFlow"];
        chkIsComputePartCapacity.Text = L["SplitOrder::IsComputePartCapacity"];
        chkIsAuditBySalesOrder.Text = L["SplitOrder::IsAuditBySalesOrder"];
        chkIsAfterSalesOrderModified.Text = L["SplitOrder::IsAfterSalesOrderModified"];
        chkIsRemedyOrderJoinHardware.Text = L["SplitOrder::IsRemedyOrderJoinHardware"];
        checkEdit_IsPreOccupancyOfMaterials.Text = L["SplitOrder::IsPreOccupancyOfMaterials"];
           
        ApprovedSettingsBox.Text = L["SplitOrder::ApprovedSettings"];
        AuditProcessSettingsBox.Text = L["SplitOrder::AuditProcessSettings"];
        SpecialAuditSettingsBox.Text = L["SplitOrder::SpecialAuditSettings"];
        colEnable.Caption = L["SplitOrder::IsEnable"];
        colPath.Caption = L["SplitOrder::ImorderPath"];
        btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
        // The map-board group, with its field name and cut-edge editors, is hidden unless the
        // Optimization.Materials policy is granted; its values are still loaded and saved either
        // way.
        gbMapBoard.Visible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.Materials");
        gbMapBoard.Text = L["SplitOrder::gbMapBoard"];
        chkIsMapBoard.Text = L["SplitOrder::IsMapBoard"];
        lblMatFieldName.Text = L["SplitOrder::MatFieldName"];
        lblCutEdgeH.Text = L["SplitOrder::CutEdgeH"]; 
        lblCutEdgeV.Text = L["SplitOrder::CutEdgeV"];
        chkSwitchDataBaseByOrder.Text = L["SplitOrder::AuditingSettingControl:SwitchDataBaseByOrder"];
        chkReportExportBySalesOrder.Text = L["SplitOrder::AuditingSettingControl:ReportExportBySalesOrder"];
        chkIxCheckResultSaveAsFile.Text = L["SplitOrder::AuditingSettingControl:IxCheckResultSaveAsFile"];
        chkJsonCheckAtClient.Text = L["SplitOrder::AuditingSettingControl:JsonCheckAtClient"];
        gbPartNameFilter.Text = L["SplitOrder::AuditingSettingControl:PartNameFilter"];
        colFilterValue1.Caption = L["SplitOrder::ProductBom:DetailName"];
        chkIxCheckAtClient.Text = L["SplitOrder::AuditingSettingControl:IxCheckAtClient"];
        lblProhibitPassLevel.Text = L["SplitOrder::AuditingSettingControl:ProhibitPassLevel"];
        chkIsAllowOnlyReworkWorkpiece.Text = L["SplitOrder::AuditingSettingControl:IsAllowOnlyReworkWorkpiece"];
        // The model is fetched only after the policy check completes, so a slow or failing policy
        // call delays or stops all value loading.
        var model = await _orderAuditingSettingsAppService.GetAsync();
        chkIsApproveOrder.Checked = model.IsApproveOrder;
        chkIsApproveOrderNoRouting.Checked = model.IsApproveOrderNoRouting;
        chkIsCamMustSuccess.Checked = model.IsCamMustSuccess;
        chkIsMustHaveMaterials.Checked = model.IsMustHaveMaterials;
        chkIsAddDrawingReview.Checked = model.IsAddDrawingReview;
        chkIsAddFinalReview.Checked = model.IsAddFinalReview;
        chkIsSalesOrderCheckFlow.Checked = model.IsSalesOrderCheckFlow;
        chkIsComputePartCapacity.Checked = model.IsComputePartCapacity;
        chkIsAuditBySalesOrder.Checked = model.IsAuditBySalesOrder;
        chkIsAfterSalesOrderModified.Checked = model.IsAfterSalesOrderModified;
        chkIsRemedyOrderJoinHardware.Checked = model.IsRemedyOrderJoinHardware;
        chkIsMapBoard.Checked = model.IsMapBoard;
        txtMatFieldName.Text = model.MatFieldName;
        txtCutEdgeH.Value = model.CutEdgeH;
        txtCutEdgeV.Value = model.CutEdgeV;
        chkSwitchDataBaseByOrder.EditValue = model.SwitchDataBaseByOrder;
        chkReportExportBySalesOrder.EditValue = model.ReportExportBySalesOrder;
        chkIxCheckResultSaveAsFile.EditValue = model.IxCheckResultSaveAsFile;
        chkJsonCheckAtClient.EditValue = model.JsonCheckAtClient;
        chkIxCheckAtClient.EditValue = model.IxCheckAtClient;
        checkEdit_IsPreOccupancyOfMaterials.EditValue = model.IsPreOccupancyOfMaterials;
        // The spin edit holds a decimal; save reads it back through int.Parse of its string form,
        // so 3 round-trips as 3, while a fractional value like 2.5 makes int.Parse throw and the
        // save ends in the catch message.
        edtProhibitPassLevel.EditValue = model.ProhibitPassLevel;
        chkIsAllowOnlyReworkWorkpiece.EditValue = model.IsAllowOnlyReworkWorkpiece;
        // DeserializeObject returns null when the stored JSON is empty or the literal null; a null
        // value is read as empty, since DeserializeObject throws on null. The fallback below keeps
        // the grid bound to a real list that rows can be added to.
        _imorderPaths = JsonConvert.DeserializeObject< BindingList<AuditingSettingControl.ImorderPath>>(model.ImorderPaths ?? "");
        if (_imorderPaths == null)
        {
            _imorderPaths = new BindingList<AuditingSettingControl.ImorderPath>();
        }
        // Same null-to-empty handling as the import paths, so the part-name grid always binds to a
        // list it can add rows to.
        _partNameFilter = JsonConvert.DeserializeObject< BindingList<AuditingSettingControl.FilterSet>>(model.PartNameFilter ?? "");
        if (_partNameFilter == null)
        {
            _partNameFilter = new BindingList<AuditingSettingControl.FilterSet>();
        }

        gdPartNameFilter.DataSource = _partNameFilter;

        // The IsNotBlank rule comes from the designer; only its error text is localized here, and
        // GetValidationRule depends on that designer registration existing.
        dxValidationProvider1.GetValidationRule(txtMatFieldName).ErrorText = L["SplitOrder::MatFieldNameIsEmpty"];
        dxValidationProvider1.SetIconAlignment(txtMatFieldName,ErrorIconAlignment.MiddleRight);

        gridControl1.DataSource = _imorderPaths;
       
         gridView1.LoadLayoutString("");
         gvPartNameFilter.LoadLayoutString("");
    }
    
    /// <summary>
    /// The material field name is required only when map board is checked; on failure the method
    /// returns before the overlay is shown, so there is nothing to close.
    /// </summary>
    private async void btnSave_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (chkIsMapBoard.Checked)
        {
            if (!dxValidationProvider1.Validate(txtMatFieldName))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(L["SplitOrder::MatFieldNameIsEmpty"]);
                return;
            }
        }
        
        // The overlay handle is closed exactly once: the catch closes it and clears the variable,
        // and finally closes it only if it is still set.
        var waitForm = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
        try
        {
        
        // A fresh read supplies IgnoreDrillDiameter, DefaultRejectType and the initiative, passive
        // and hardware name filters, which this control has no editors for; for the string fields
        // a null or empty value is sent as string.Empty.
        var input=await _orderAuditingSettingsAppService.GetAsync();
        
        // The two grid lists are serialized back to JSON text, the inverse of what Init parsed, so
        // rows edited in the grids are saved as they appear.
        await _orderAuditingSettingsAppService.UpdateAsync(new AuditingSettingDto
        {
            IsApproveOrder = chkIsApproveOrder.Checked,
            IsApproveOrderNoRouting = chkIsApproveOrderNoRouting.Checked,
            IsCamMustSuccess = chkIsCamMustSuccess.Checked,
            IsMustHaveMaterials = chkIsMustHaveMaterials.Checked,
            IsAddDrawingReview = chkIsAddDrawingReview.Checked,
            IsAddFinalReview = chkIsAddFinalReview.Checked,
             IsSalesOrderCheckFlow = chkIsSalesOrderCheckFlow.Checked,
            IsComputePartCapacity = chkIsComputePartCapacity.Checked,
            IsAuditBySalesOrder = chkIsAuditBySalesOrder.Checked,
            IsAfterSalesOrderModified = chkIsAfterSalesOrderModified.Checked,
            IsRemedyOrderJoinHardware = chkIsRemedyOrderJoinHardware.Checked,
            IgnoreDrillDiameter = string.IsNullOrEmpty(input.IgnoreDrillDiameter) ? string.Empty : input.IgnoreDrillDiameter,
            ImorderPaths = JsonConvert.SerializeObject(_imorderPaths),
            IsMapBoard = chkIsMapBoard.Checked,
            MatFieldName = txtMatFieldName.Text,
            CutEdgeH = txtCutEdgeH.Value,
            CutEdgeV = txtCutEdgeV.Value,
            SwitchDataBaseByOrder = chkSwitchDataBaseByOrder.Checked,
            ReportExportBySalesOrder =chkReportExportBySalesOrder.Checked,
            DefaultRejectType = input.DefaultRejectType,
            IxCheckResultSaveAsFile = chkIxCheckResultSaveAsFile.Checked,
            JsonCheckAtClient = chkJsonCheckAtClient.Checked,
            IxCheckAtClient = chkIxCheckAtClient.Checked,
            InitiativeFilter = string.IsNullOrEmpty(input.InitiativeFilter) ? string.Empty : input.InitiativeFilter,
            PassiveFilter = string.IsNullOrEmpty(input.PassiveFilter) ? string.Empty : input.PassiveFilter,
            HardwareNameFilter = string.IsNullOrEmpty(input.HardwareNameFilter) ? string.Empty : input.HardwareNameFilter,
            PartNameFilter = JsonConvert.SerializeObject(_partNameFilter),
            ProhibitPassLevel = int.Parse(edtProhibitPassLevel.Value.ToString()),
            IsPreOccupancyOfMaterials = checkEdit_IsPreOccupancyOfMaterials.Checked,
            IsAllowOnlyReworkWorkpiece =  chkIsAllowOnlyReworkWorkpiece.Checked
        });
        
        // Shown only after UpdateAsync completes without throwing.
        ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"],L["iShare::Notification"]);
        }
        catch (Exception ex)
        {
            // Closing before the message box means the overlay is gone while the user reads the
            // error; clearing waitForm stops finally from closing it a second time.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(waitForm);
            waitForm = null;
            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
        }
        finally
        {
            if (waitForm != null)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(waitForm);
            }
        }
    }
    
    /// <summary>
    /// Row type for gridControl1; Enable and Path must match the designer column FieldNames and the
    /// keys in the stored ImorderPaths JSON, so renaming them breaks both binding and reading saved
    /// data.
    /// </summary>
    private class ImorderPath
    {
        public bool Enable { get; set; } 
        
        public string Path { get; set; }
    }
    
    /// <summary>
    /// Row type for the part-name grid; FilterValue must match colFilterValue1's FieldName and the
    /// key in the stored PartNameFilter JSON.
    /// </summary>
    private class FilterSet
    {
        public string FilterValue { get; set; }
    }
}
