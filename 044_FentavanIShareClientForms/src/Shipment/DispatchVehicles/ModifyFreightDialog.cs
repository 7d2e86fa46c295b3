/*
 * Shows a modal editor for the freight choice and the extra handling fees of a dispatch-vehicle
 * record, using a DevExpress data layout whose editors are bound through bindingSource. The
 * constructor builds the controls and then localizes the captions. Save commits pending edits to
 * the bound object and returns OK only when the layout validates. Cancel closes the form without
 * setting a result. The Id, handler, audit and reject editors are bound but placed in HiddenItems,
 * so only the freight, fee and remarks editors appear.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using Fentavan.Dictionary.DataDictionaries;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shipment.ViewModels;
using Fentavan.Shipment.DispatchSettings;
using Fentavan.Shipment.Settings;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;

#endregion

namespace Fentavan.iShare.Client.Forms.Shipment.DispatchVehicles
{
    public class ModifyFreightDialog : XtraForm, ITransientDependency
    {
        private List<DispatchSettingViewModel> models = new List<DispatchSettingViewModel>();

        private readonly IJsonSerializer _jsonSerializer;

        private readonly IShipmentSettingAppService _shipmentSettingAppService;

        /// <summary>
        /// Localization lookup indexed by resource keys such as "Shipment::Freight". InitData reads
        /// every visible caption from it.
        /// </summary>
        private readonly ILocalizationConfiguration L;

        private readonly IObjectMapper _objectMapper;

        private readonly IDispatchSettingsAppService _dispatchSettingsAppService;

        private readonly IDataDictionaryAppService _dataDictionaryAppService;

        #region Designer Fields

        private IContainer components;
        /// <summary>
        /// Public, so code outside the form can swap its DataSource for the record to edit. The
        /// designer sets only a type, which supplies the binding schema and no record.
        /// </summary>
        public BindingSource bindingSource;
        private DataLayoutControl dataLayoutControl1;
        private LayoutControlGroup Root;
        private TextEdit IdTextEdit;
        private TextEdit HandlerTextEdit;
        private TextEdit AuditorTextEdit;
        private CheckEdit IsAuditCheckEdit;
        private DateEdit AuditDateDateEdit;
        private CheckEdit IsRejectCheckEdit;
        private TextEdit RejectorTextEdit;
        private DateEdit RejectDateDateEdit;
        private LayoutControlItem ItemForIsAudit;
        private LayoutControlItem ItemForIsReject;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem ItemForId;
        private LayoutControlItem ItemForHandler;
        private LayoutControlItem ItemForAuditor;
        private LayoutControlItem ItemForAuditDate;
        private LayoutControlItem ItemForRejector;
        private LayoutControlItem ItemForRejectDate;
        private SimpleButton Save;
        private SimpleButton simpleButton2;
        private ComboBoxEdit txtFreight;
        private LayoutControlItem ItemFreight;
        private TextEdit StaircaseHandlingFeeTextEdit;
        private TextEdit ElevatorHandlingFeeTextEdit;
        private TextEdit CourtyardFeeTextEdit;
        private TextEdit MaterialAllocationFeeTextEdit;
        private TextEdit ParkingFeeTextEdit;
        private LayoutControlItem ItemForStaircaseHandlingFee;
        private LayoutControlItem ItemForElevatorHandlingFee;
        private LayoutControlItem ItemForCourtyardFee;
        private LayoutControlItem ItemForMaterialAllocationFee;
        private LayoutControlItem ItemForParkingFee;
        private TextEdit ReservedOtherRemarksTextEdit;
        private LayoutControlItem ItemForReservedOtherRemarks;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// InitializeComponent must run before InitData, because InitData writes Text on buttons
        /// and layout items that only exist after the designer code has created them.
        /// </summary>
        public ModifyFreightDialog(
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IDispatchSettingsAppService dispatchSettingsAppService,
            IDataDictionaryAppService dataDictionaryAppService,
            IJsonSerializer jsonSerializer,
            IShipmentSettingAppService shipmentSettingAppService)
        {
            InitializeComponent();
            this.L = l;
            _objectMapper = objectMapper;
            _dispatchSettingsAppService = dispatchSettingsAppService;
            _dataDictionaryAppService = dataDictionaryAppService;
            _jsonSerializer = jsonSerializer;
            _shipmentSettingAppService = shipmentSettingAppService;
            InitData();
        }

        /// <summary>
        /// components owns bindingSource, since it was created with this.components, so disposing
        /// the container also releases the binding source.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Public Properties

        public string Type { get; set; }
        public bool First { get; set; }

        #endregion

        #region Methods

        private void InitData()
        {
            // The form title comes from the same localization source as the field captions below.
            this.SetFormControlsStyle(L["Shipment::ModifyFreight"]);

            this.Save.Text = L["iShare::Permission:Save"];
            this.simpleButton2.Text = L["iShare::Permission:Cancel"];
            this.ItemFreight.Text = L["Shipment::Freight"];
            this.ItemForStaircaseHandlingFee.Text = L["Shipment::StaircaseHandlingFee"];
            this.ItemForElevatorHandlingFee.Text = L["Shipment::ElevatorHandlingFee"];
            this.ItemForCourtyardFee.Text = L["Shipment::CourtyardFee"];
            this.ItemForMaterialAllocationFee.Text = L["Shipment::MaterialAllocationFee"];
            this.ItemForParkingFee.Text = L["Shipment::ParkingFee"];
            this.ItemForReservedOtherRemarks.Text = L["Shipment::ReservedOtherRemarks"];
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // EndEdit pushes values still held in the editors into the bound object, so validation
            // and the caller see what the user typed, not what was loaded.
            bindingSource.EndEdit();

            // When validation fails, DialogResult stays unset and the dialog remains open for
            // correction.
            if (DataLayoutControlHelper.ValidationConrol(this.dataLayoutControl1))
            {
                // On a form shown with ShowDialog, setting DialogResult closes it and returns OK
                // to the caller.
                DialogResult = DialogResult.OK;
            }
        }

        private void DispatchDialog_Load(object sender, EventArgs e)
        {

        }

        #endregion

        #region Designer

        /// <summary>
        /// Each editor binds its EditValue to the same-named property with formatting enabled. The
        /// five fee editors and the remarks editor use a numeric "G" mask and allow null input, so
        /// a cleared field writes null rather than zero. BeginInit/EndInit and Suspend/ResumeLayout
        /// bracket the setup so layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dataLayoutControl1 = new DataLayoutControl();
            this.IdTextEdit = new TextEdit();
            this.bindingSource = new BindingSource(this.components);
            this.HandlerTextEdit = new TextEdit();
            this.AuditorTextEdit = new TextEdit();
            this.IsAuditCheckEdit = new CheckEdit();
            this.AuditDateDateEdit = new DateEdit();
            this.IsRejectCheckEdit = new CheckEdit();
            this.RejectorTextEdit = new TextEdit();
            this.RejectDateDateEdit = new DateEdit();
            this.txtFreight = new ComboBoxEdit();
            this.StaircaseHandlingFeeTextEdit = new TextEdit();
            this.ElevatorHandlingFeeTextEdit = new TextEdit();
            this.CourtyardFeeTextEdit = new TextEdit();
            this.MaterialAllocationFeeTextEdit = new TextEdit();
            this.ParkingFeeTextEdit = new TextEdit();
            this.ReservedOtherRemarksTextEdit = new TextEdit();
            this.ItemForIsAudit = new LayoutControlItem();
            this.ItemForIsReject = new LayoutControlItem();
            this.ItemForId = new LayoutControlItem();
            this.ItemForHandler = new LayoutControlItem();
            this.ItemForAuditor = new LayoutControlItem();
            this.ItemForAuditDate = new LayoutControlItem();
            this.ItemForRejector = new LayoutControlItem();
            this.ItemForRejectDate = new LayoutControlItem();
            this.Root = new LayoutControlGroup();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.ItemFreight = new LayoutControlItem();
            this.ItemForStaircaseHandlingFee = new LayoutControlItem();
            this.ItemForElevatorHandlingFee = new LayoutControlItem();
            this.ItemForCourtyardFee = new LayoutControlItem();
            this.ItemForMaterialAllocationFee = new LayoutControlItem();
            this.ItemForParkingFee = new LayoutControlItem();
            this.ItemForReservedOtherRemarks = new LayoutControlItem();
            this.Save = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            ((ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.IdTextEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.bindingSource)).BeginInit();
            ((ISupportInitialize)(this.HandlerTextEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.AuditorTextEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.IsAuditCheckEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.AuditDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.AuditDateDateEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.IsRejectCheckEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.RejectorTextEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.RejectDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.RejectDateDateEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtFreight.Properties)).BeginInit();
            ((ISupportInitialize)(this.StaircaseHandlingFeeTextEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.ElevatorHandlingFeeTextEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.CourtyardFeeTextEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.MaterialAllocationFeeTextEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.ParkingFeeTextEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.ReservedOtherRemarksTextEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.ItemForIsAudit)).BeginInit();
            ((ISupportInitialize)(this.ItemForIsReject)).BeginInit();
            ((ISupportInitialize)(this.ItemForId)).BeginInit();
            ((ISupportInitialize)(this.ItemForHandler)).BeginInit();
            ((ISupportInitialize)(this.ItemForAuditor)).BeginInit();
            ((ISupportInitialize)(this.ItemForAuditDate)).BeginInit();
            ((ISupportInitialize)(this.ItemForRejector)).BeginInit();
            ((ISupportInitialize)(this.ItemForRejectDate)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.ItemFreight)).BeginInit();
            ((ISupportInitialize)(this.ItemForStaircaseHandlingFee)).BeginInit();
            ((ISupportInitialize)(this.ItemForElevatorHandlingFee)).BeginInit();
            ((ISupportInitialize)(this.ItemForCourtyardFee)).BeginInit();
            ((ISupportInitialize)(this.ItemForMaterialAllocationFee)).BeginInit();
            ((ISupportInitialize)(this.ItemForParkingFee)).BeginInit();
            ((ISupportInitialize)(this.ItemForReservedOtherRemarks)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dataLayoutControl1.Controls.Add(this.IdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.HandlerTextEdit);
            this.dataLayoutControl1.Controls.Add(this.AuditorTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsAuditCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.AuditDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.IsRejectCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.RejectorTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RejectDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.txtFreight);
            this.dataLayoutControl1.Controls.Add(this.StaircaseHandlingFeeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ElevatorHandlingFeeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CourtyardFeeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MaterialAllocationFeeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ParkingFeeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ReservedOtherRemarksTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource;
            this.dataLayoutControl1.HiddenItems.AddRange(new BaseLayoutItem[] {
                this.ItemForIsAudit,
                this.ItemForIsReject,
                this.ItemForId,
                this.ItemForHandler,
                this.ItemForAuditor,
                this.ItemForAuditDate,
                this.ItemForRejector,
                this.ItemForRejectDate});
            this.dataLayoutControl1.Location = new Point(9, 17);
            this.dataLayoutControl1.Margin = new Padding(4, 5, 4, 5);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(727, 161, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new Size(750, 471);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // IdTextEdit
            // 
            this.IdTextEdit.DataBindings.Add(new Binding("EditValue", this.bindingSource, "Id", true));
            this.IdTextEdit.Location = new Point(197, 19);
            this.IdTextEdit.Margin = new Padding(4, 5, 4, 5);
            this.IdTextEdit.Name = "IdTextEdit";
            this.IdTextEdit.Size = new Size(799, 30);
            this.IdTextEdit.StyleController = this.dataLayoutControl1;
            this.IdTextEdit.TabIndex = 4;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(DispatchVehicleViewModel);
            // 
            // HandlerTextEdit
            // 
            this.HandlerTextEdit.DataBindings.Add(new Binding("EditValue", this.bindingSource, "Handler", true));
            this.HandlerTextEdit.Location = new Point(197, 94);
            this.HandlerTextEdit.Margin = new Padding(4, 5, 4, 5);
            this.HandlerTextEdit.Name = "HandlerTextEdit";
            this.HandlerTextEdit.Size = new Size(799, 30);
            this.HandlerTextEdit.StyleController = this.dataLayoutControl1;
            this.HandlerTextEdit.TabIndex = 7;
            // 
            // AuditorTextEdit
            // 
            this.AuditorTextEdit.DataBindings.Add(new Binding("EditValue", this.bindingSource, "Auditor", true));
            this.AuditorTextEdit.Location = new Point(197, 245);
            this.AuditorTextEdit.Margin = new Padding(4, 5, 4, 5);
            this.AuditorTextEdit.Name = "AuditorTextEdit";
            this.AuditorTextEdit.Size = new Size(799, 30);
            this.AuditorTextEdit.StyleController = this.dataLayoutControl1;
            this.AuditorTextEdit.TabIndex = 11;
            // 
            // IsAuditCheckEdit
            // 
            this.IsAuditCheckEdit.DataBindings.Add(new Binding("EditValue", this.bindingSource, "IsAudit", true));
            this.IsAuditCheckEdit.Location = new Point(17, 321);
            this.IsAuditCheckEdit.Margin = new Padding(4, 5, 4, 5);
            this.IsAuditCheckEdit.Name = "IsAuditCheckEdit";
            this.IsAuditCheckEdit.Properties.Caption = "Is Audit";
            this.IsAuditCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            this.IsAuditCheckEdit.Size = new Size(979, 28);
            this.IsAuditCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsAuditCheckEdit.TabIndex = 12;
            // 
            // AuditDateDateEdit
            // 
            this.AuditDateDateEdit.DataBindings.Add(new Binding("EditValue", this.bindingSource, "AuditDate", true));
            this.AuditDateDateEdit.EditValue = null;
            this.AuditDateDateEdit.Location = new Point(197, 283);
            this.AuditDateDateEdit.Margin = new Padding(4, 5, 4, 5);
            this.AuditDateDateEdit.Name = "AuditDateDateEdit";
            this.AuditDateDateEdit.Properties.AllowNullInput = DefaultBoolean.True;
            this.AuditDateDateEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.AuditDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.AuditDateDateEdit.Size = new Size(799, 30);
            this.AuditDateDateEdit.StyleController = this.dataLayoutControl1;
            this.AuditDateDateEdit.TabIndex = 13;
            // 
            // IsRejectCheckEdit
            // 
            this.IsRejectCheckEdit.DataBindings.Add(new Binding("EditValue", this.bindingSource, "IsReject", true));
            this.IsRejectCheckEdit.Location = new Point(17, 695);
            this.IsRejectCheckEdit.Margin = new Padding(4, 5, 4, 5);
            this.IsRejectCheckEdit.Name = "IsRejectCheckEdit";
            this.IsRejectCheckEdit.Properties.Caption = "Is Reject";
            this.IsRejectCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            this.IsRejectCheckEdit.Size = new Size(979, 28);
            this.IsRejectCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsRejectCheckEdit.TabIndex = 22;
            // 
            // RejectorTextEdit
            // 
            this.RejectorTextEdit.DataBindings.Add(new Binding("EditValue", this.bindingSource, "Rejector", true));
            this.RejectorTextEdit.Location = new Point(197, 622);
            this.RejectorTextEdit.Margin = new Padding(4, 5, 4, 5);
            this.RejectorTextEdit.Name = "RejectorTextEdit";
            this.RejectorTextEdit.Size = new Size(799, 30);
            this.RejectorTextEdit.StyleController = this.dataLayoutControl1;
            this.RejectorTextEdit.TabIndex = 23;
            // 
            // RejectDateDateEdit
            // 
            this.RejectDateDateEdit.DataBindings.Add(new Binding("EditValue", this.bindingSource, "RejectDate", true));
            this.RejectDateDateEdit.EditValue = null;
            this.RejectDateDateEdit.Location = new Point(197, 660);
            this.RejectDateDateEdit.Margin = new Padding(4, 5, 4, 5);
            this.RejectDateDateEdit.Name = "RejectDateDateEdit";
            this.RejectDateDateEdit.Properties.AllowNullInput = DefaultBoolean.True;
            this.RejectDateDateEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.RejectDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.RejectDateDateEdit.Size = new Size(799, 30);
            this.RejectDateDateEdit.StyleController = this.dataLayoutControl1;
            this.RejectDateDateEdit.TabIndex = 24;
            // 
            // txtFreight
            // 
            this.txtFreight.DataBindings.Add(new Binding("EditValue", this.bindingSource, "Freight", true));
            this.txtFreight.Location = new Point(12, 37);
            this.txtFreight.Margin = new Padding(4, 5, 4, 5);
            this.txtFreight.Name = "txtFreight";
            this.txtFreight.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.txtFreight.Size = new Size(726, 30);
            this.txtFreight.StyleController = this.dataLayoutControl1;
            this.txtFreight.TabIndex = 39;
            // 
            // StaircaseHandlingFeeTextEdit
            // 
            this.StaircaseHandlingFeeTextEdit.DataBindings.Add(new Binding("EditValue", this.bindingSource, "StaircaseHandlingFee", true));
            this.StaircaseHandlingFeeTextEdit.Location = new Point(12, 96);
            this.StaircaseHandlingFeeTextEdit.Name = "StaircaseHandlingFeeTextEdit";
            this.StaircaseHandlingFeeTextEdit.Properties.AllowNullInput = DefaultBoolean.True;
            this.StaircaseHandlingFeeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.StaircaseHandlingFeeTextEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.StaircaseHandlingFeeTextEdit.Properties.Mask.EditMask = "G";
            this.StaircaseHandlingFeeTextEdit.Properties.Mask.MaskType = MaskType.Numeric;
            this.StaircaseHandlingFeeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.StaircaseHandlingFeeTextEdit.Size = new Size(726, 30);
            this.StaircaseHandlingFeeTextEdit.StyleController = this.dataLayoutControl1;
            this.StaircaseHandlingFeeTextEdit.TabIndex = 40;
            // 
            // ElevatorHandlingFeeTextEdit
            // 
            this.ElevatorHandlingFeeTextEdit.DataBindings.Add(new Binding("EditValue", this.bindingSource, "ElevatorHandlingFee", true));
            this.ElevatorHandlingFeeTextEdit.Location = new Point(12, 155);
            this.ElevatorHandlingFeeTextEdit.Name = "ElevatorHandlingFeeTextEdit";
            this.ElevatorHandlingFeeTextEdit.Properties.AllowNullInput = DefaultBoolean.True;
            this.ElevatorHandlingFeeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ElevatorHandlingFeeTextEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.ElevatorHandlingFeeTextEdit.Properties.Mask.EditMask = "G";
            this.ElevatorHandlingFeeTextEdit.Properties.Mask.MaskType = MaskType.Numeric;
            this.ElevatorHandlingFeeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ElevatorHandlingFeeTextEdit.Size = new Size(726, 30);
            this.ElevatorHandlingFeeTextEdit.StyleController = this.dataLayoutControl1;
            this.ElevatorHandlingFeeTextEdit.TabIndex = 41;
            // 
            // CourtyardFeeTextEdit
            // 
            this.CourtyardFeeTextEdit.DataBindings.Add(new Binding("EditValue", this.bindingSource, "CourtyardFee", true));
            this.CourtyardFeeTextEdit.Location = new Point(12, 214);
            this.CourtyardFeeTextEdit.Name = "CourtyardFeeTextEdit";
            this.CourtyardFeeTextEdit.Properties.AllowNullInput = DefaultBoolean.True;
            this.CourtyardFeeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.CourtyardFeeTextEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.CourtyardFeeTextEdit.Properties.Mask.EditMask = "G";
            this.CourtyardFeeTextEdit.Properties.Mask.MaskType = MaskType.Numeric;
            this.CourtyardFeeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.CourtyardFeeTextEdit.Size = new Size(726, 30);
            this.CourtyardFeeTextEdit.StyleController = this.dataLayoutControl1;
            this.CourtyardFeeTextEdit.TabIndex = 42;
            // 
            // MaterialAllocationFeeTextEdit
            // 
            this.MaterialAllocationFeeTextEdit.DataBindings.Add(new Binding("EditValue", this.bindingSource, "MaterialAllocationFee", true));
            this.MaterialAllocationFeeTextEdit.Location = new Point(12, 273);
            this.MaterialAllocationFeeTextEdit.Name = "MaterialAllocationFeeTextEdit";
            this.MaterialAllocationFeeTextEdit.Properties.AllowNullInput = DefaultBoolean.True;
            this.MaterialAllocationFeeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.MaterialAllocationFeeTextEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.MaterialAllocationFeeTextEdit.Properties.Mask.EditMask = "G";
            this.MaterialAllocationFeeTextEdit.Properties.Mask.MaskType = MaskType.Numeric;
            this.MaterialAllocationFeeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.MaterialAllocationFeeTextEdit.Size = new Size(726, 30);
            this.MaterialAllocationFeeTextEdit.StyleController = this.dataLayoutControl1;
            this.MaterialAllocationFeeTextEdit.TabIndex = 43;
            // 
            // ParkingFeeTextEdit
            // 
            this.ParkingFeeTextEdit.DataBindings.Add(new Binding("EditValue", this.bindingSource, "ParkingFee", true));
            this.ParkingFeeTextEdit.Location = new Point(12, 332);
            this.ParkingFeeTextEdit.Name = "ParkingFeeTextEdit";
            this.ParkingFeeTextEdit.Properties.AllowNullInput = DefaultBoolean.True;
            this.ParkingFeeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ParkingFeeTextEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.ParkingFeeTextEdit.Properties.Mask.EditMask = "G";
            this.ParkingFeeTextEdit.Properties.Mask.MaskType = MaskType.Numeric;
            this.ParkingFeeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ParkingFeeTextEdit.Size = new Size(726, 30);
            this.ParkingFeeTextEdit.StyleController = this.dataLayoutControl1;
            this.ParkingFeeTextEdit.TabIndex = 44;
            // 
            // ReservedOtherRemarksTextEdit
            // 
            this.ReservedOtherRemarksTextEdit.DataBindings.Add(new Binding("EditValue", this.bindingSource, "ReservedOtherRemarks", true));
            this.ReservedOtherRemarksTextEdit.Location = new Point(12, 391);
            this.ReservedOtherRemarksTextEdit.Name = "ReservedOtherRemarksTextEdit";
            this.ReservedOtherRemarksTextEdit.Properties.AllowNullInput = DefaultBoolean.True;
            this.ReservedOtherRemarksTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ReservedOtherRemarksTextEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.ReservedOtherRemarksTextEdit.Properties.Mask.EditMask = "G";
            this.ReservedOtherRemarksTextEdit.Properties.Mask.MaskType = MaskType.Numeric;
            this.ReservedOtherRemarksTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ReservedOtherRemarksTextEdit.Size = new Size(726, 30);
            this.ReservedOtherRemarksTextEdit.StyleController = this.dataLayoutControl1;
            this.ReservedOtherRemarksTextEdit.TabIndex = 45;
            // 
            // ItemForIsAudit
            // 
            this.ItemForIsAudit.Control = this.IsAuditCheckEdit;
            this.ItemForIsAudit.Location = new Point(0, 192);
            this.ItemForIsAudit.Name = "ItemForIsAudit";
            this.ItemForIsAudit.Size = new Size(689, 22);
            this.ItemForIsAudit.Text = "Is Audit";
            this.ItemForIsAudit.TextSize = new Size(0, 0);
            this.ItemForIsAudit.TextVisible = false;
            // 
            // ItemForIsReject
            // 
            this.ItemForIsReject.Control = this.IsRejectCheckEdit;
            this.ItemForIsReject.Location = new Point(0, 430);
            this.ItemForIsReject.Name = "ItemForIsReject";
            this.ItemForIsReject.Size = new Size(689, 22);
            this.ItemForIsReject.Text = "Is Reject";
            this.ItemForIsReject.TextSize = new Size(0, 0);
            this.ItemForIsReject.TextVisible = false;
            // 
            // ItemForId
            // 
            this.ItemForId.Control = this.IdTextEdit;
            this.ItemForId.Location = new Point(0, 0);
            this.ItemForId.Name = "ItemForId";
            this.ItemForId.Size = new Size(689, 24);
            this.ItemForId.Text = "Id";
            this.ItemForId.TextSize = new Size(176, 22);
            // 
            // ItemForHandler
            // 
            this.ItemForHandler.Control = this.HandlerTextEdit;
            this.ItemForHandler.Location = new Point(0, 48);
            this.ItemForHandler.Name = "ItemForHandler";
            this.ItemForHandler.Size = new Size(689, 24);
            this.ItemForHandler.Text = "Handler";
            this.ItemForHandler.TextSize = new Size(176, 22);
            // 
            // ItemForAuditor
            // 
            this.ItemForAuditor.Control = this.AuditorTextEdit;
            this.ItemForAuditor.Location = new Point(0, 144);
            this.ItemForAuditor.Name = "ItemForAuditor";
            this.ItemForAuditor.Size = new Size(689, 24);
            this.ItemForAuditor.Text = "Auditor";
            this.ItemForAuditor.TextSize = new Size(176, 22);
            // 
            // ItemForAuditDate
            // 
            this.ItemForAuditDate.Control = this.AuditDateDateEdit;
            this.ItemForAuditDate.Location = new Point(0, 144);
            this.ItemForAuditDate.Name = "ItemForAuditDate";
            this.ItemForAuditDate.Size = new Size(689, 48);
            this.ItemForAuditDate.Text = "Audit Date";
            this.ItemForAuditDate.TextSize = new Size(176, 22);
            // 
            // ItemForRejector
            // 
            this.ItemForRejector.Control = this.RejectorTextEdit;
            this.ItemForRejector.Location = new Point(0, 384);
            this.ItemForRejector.Name = "ItemForRejector";
            this.ItemForRejector.Size = new Size(689, 24);
            this.ItemForRejector.Text = "Rejector";
            this.ItemForRejector.TextSize = new Size(176, 22);
            // 
            // ItemForRejectDate
            // 
            this.ItemForRejectDate.Control = this.RejectDateDateEdit;
            this.ItemForRejectDate.Location = new Point(0, 384);
            this.ItemForRejectDate.Name = "ItemForRejectDate";
            this.ItemForRejectDate.Size = new Size(689, 59);
            this.ItemForRejectDate.Text = "Reject Date";
            this.ItemForRejectDate.TextSize = new Size(176, 22);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new Size(750, 471);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                this.ItemFreight,
                this.ItemForStaircaseHandlingFee,
                this.ItemForElevatorHandlingFee,
                this.ItemForCourtyardFee,
                this.ItemForMaterialAllocationFee,
                this.ItemForParkingFee,
                this.ItemForReservedOtherRemarks});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new Size(730, 451);
            // 
            // ItemFreight
            // 
            this.ItemFreight.Control = this.txtFreight;
            this.ItemFreight.Location = new Point(0, 0);
            this.ItemFreight.Name = "ItemFreight";
            this.ItemFreight.Size = new Size(730, 59);
            this.ItemFreight.TextLocation = Locations.Top;
            this.ItemFreight.TextSize = new Size(194, 22);
            // 
            // ItemForStaircaseHandlingFee
            // 
            this.ItemForStaircaseHandlingFee.Control = this.StaircaseHandlingFeeTextEdit;
            this.ItemForStaircaseHandlingFee.Location = new Point(0, 59);
            this.ItemForStaircaseHandlingFee.Name = "ItemForStaircaseHandlingFee";
            this.ItemForStaircaseHandlingFee.Size = new Size(730, 59);
            this.ItemForStaircaseHandlingFee.Text = "Staircase Handling Fee";
            this.ItemForStaircaseHandlingFee.TextLocation = Locations.Top;
            this.ItemForStaircaseHandlingFee.TextSize = new Size(194, 22);
            // 
            // ItemForElevatorHandlingFee
            // 
            this.ItemForElevatorHandlingFee.Control = this.ElevatorHandlingFeeTextEdit;
            this.ItemForElevatorHandlingFee.Location = new Point(0, 118);
            this.ItemForElevatorHandlingFee.Name = "ItemForElevatorHandlingFee";
            this.ItemForElevatorHandlingFee.Size = new Size(730, 59);
            this.ItemForElevatorHandlingFee.Text = "Elevator Handling Fee";
            this.ItemForElevatorHandlingFee.TextLocation = Locations.Top;
            this.ItemForElevatorHandlingFee.TextSize = new Size(194, 22);
            // 
            // ItemForCourtyardFee
            // 
            this.ItemForCourtyardFee.Control = this.CourtyardFeeTextEdit;
            this.ItemForCourtyardFee.Location = new Point(0, 177);
            this.ItemForCourtyardFee.Name = "ItemForCourtyardFee";
            this.ItemForCourtyardFee.Size = new Size(730, 59);
            this.ItemForCourtyardFee.Text = "Courtyard Fee";
            this.ItemForCourtyardFee.TextLocation = Locations.Top;
            this.ItemForCourtyardFee.TextSize = new Size(194, 22);
            // 
            // ItemForMaterialAllocationFee
            // 
            this.ItemForMaterialAllocationFee.Control = this.MaterialAllocationFeeTextEdit;
            this.ItemForMaterialAllocationFee.Location = new Point(0, 236);
            this.ItemForMaterialAllocationFee.Name = "ItemForMaterialAllocationFee";
            this.ItemForMaterialAllocationFee.Size = new Size(730, 59);
            this.ItemForMaterialAllocationFee.Text = "Material Allocation Fee";
            this.ItemForMaterialAllocationFee.TextLocation = Locations.Top;
            this.ItemForMaterialAllocationFee.TextSize = new Size(194, 22);
            // 
            // ItemForParkingFee
            // 
            this.ItemForParkingFee.Control = this.ParkingFeeTextEdit;
            this.ItemForParkingFee.Location = new Point(0, 295);
            this.ItemForParkingFee.Name = "ItemForParkingFee";
            this.ItemForParkingFee.Size = new Size(730, 59);
            this.ItemForParkingFee.Text = "Parking Fee";
            this.ItemForParkingFee.TextLocation = Locations.Top;
            this.ItemForParkingFee.TextSize = new Size(194, 22);
            // 
            // ItemForReservedOtherRemarks
            // 
            this.ItemForReservedOtherRemarks.Control = this.ReservedOtherRemarksTextEdit;
            this.ItemForReservedOtherRemarks.Location = new Point(0, 354);
            this.ItemForReservedOtherRemarks.Name = "ItemForReservedOtherRemarks";
            this.ItemForReservedOtherRemarks.Size = new Size(730, 97);
            this.ItemForReservedOtherRemarks.Text = "Reserved Other Remarks";
            this.ItemForReservedOtherRemarks.TextLocation = Locations.Top;
            this.ItemForReservedOtherRemarks.TextSize = new Size(194, 22);
            // 
            // Save
            // 
            this.Save.Location = new Point(419, 506);
            this.Save.Margin = new Padding(4, 5, 4, 5);
            this.Save.Name = "Save";
            this.Save.Size = new Size(130, 36);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new Point(582, 506);
            this.simpleButton2.Margin = new Padding(4, 5, 4, 5);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(123, 36);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
            // 
            // ModifyFreightDialog
            // 
            this.AutoScaleDimensions = new SizeF(10F, 22F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(765, 572);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "ModifyFreightDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "DispatchDialog";
            this.Load += new EventHandler(this.DispatchDialog_Load);
            ((ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.IdTextEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.bindingSource)).EndInit();
            ((ISupportInitialize)(this.HandlerTextEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.AuditorTextEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.IsAuditCheckEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.AuditDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.AuditDateDateEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.IsRejectCheckEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.RejectorTextEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.RejectDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.RejectDateDateEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.txtFreight.Properties)).EndInit();
            ((ISupportInitialize)(this.StaircaseHandlingFeeTextEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.ElevatorHandlingFeeTextEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.CourtyardFeeTextEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.MaterialAllocationFeeTextEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.ParkingFeeTextEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.ReservedOtherRemarksTextEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.ItemForIsAudit)).EndInit();
            ((ISupportInitialize)(this.ItemForIsReject)).EndInit();
            ((ISupportInitialize)(this.ItemForId)).EndInit();
            ((ISupportInitialize)(this.ItemForHandler)).EndInit();
            ((ISupportInitialize)(this.ItemForAuditor)).EndInit();
            ((ISupportInitialize)(this.ItemForAuditDate)).EndInit();
            ((ISupportInitialize)(this.ItemForRejector)).EndInit();
            ((ISupportInitialize)(this.ItemForRejectDate)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.ItemFreight)).EndInit();
            ((ISupportInitialize)(this.ItemForStaircaseHandlingFee)).EndInit();
            ((ISupportInitialize)(this.ItemForElevatorHandlingFee)).EndInit();
            ((ISupportInitialize)(this.ItemForCourtyardFee)).EndInit();
            ((ISupportInitialize)(this.ItemForMaterialAllocationFee)).EndInit();
            ((ISupportInitialize)(this.ItemForParkingFee)).EndInit();
            ((ISupportInitialize)(this.ItemForReservedOtherRemarks)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
