/*
 * Shows a modal dialog for editing the trim values of one material parameter set. The caller sets
 * up the dialog in two ways. It sets bindingSource1 to a MaterialParameterSet, whose six trim
 * properties are data-bound to spin edits. It also sets the public static fields that carry the
 * two stage values, their check boxes and the enable switch. The Shown handler copies those static
 * fields into the unbound controls. Save and Save As validate the input, write the controls back
 * into the same static fields and close with OK. The caller then reads both the bound object and
 * the statics.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Design;
using Fentavan.iShare.Client;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.EngineSettings.Enums;
using Fentavan.ProductionScheduling.PartOptParams;
using Fentavan.ProductionScheduling.PartSawParams;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Net.WebSockets;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

using Volo.Abp.ObjectMapping;
using Fentavan.Optimization.EngineParameterSettings;
using Fentavan.iShare.Client.Forms.Optimization.SplitSaw;
using Fentavan.Optimization.EngineSettings;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    /// <summary>
    /// A DevExpress form registered as a transient ABP dependency, so each resolve yields a new
    /// dialog instance, while the static fields below stay shared across all instances.
    /// </summary>
    public class ApsEngineOptimizeMaterialParameterSettingDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Second dialog opened by Save As to ask for a new parameter name; its parameterName field
        /// is read and written around ShowDialog.
        /// </summary>
        private ParameterNameSettingDialog _parameterNameSettingDialog;
        /// <summary>
        /// Set by the caller; Save As only proceeds when this is non-null and its
        /// MaterialParameterName is non-empty.
        /// </summary>
        public EngineApsMaterialParametersSettingViewModel engineApsMaterialParametersSettingViewModel;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IPartOptParamsAppService _partOptParamsAppService;
        private readonly IPartSawParamsAppService _partSawParamsAppService;
        private readonly IEngineParameterSettingsAppService _engineParameterSettingsAppService;
        private readonly IEngineOptimizationService _engineOptimizationService;
        private readonly IEngineSettingsAppService _optimizeSettingAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;


        /// <summary>
        /// Static state shared between caller and dialog. operate decides Save As visibility,
        /// EditName the title suffix, parameterName the name chosen in Save As, and the rest the
        /// unbound check boxes, stage values and enable switch.
        /// </summary>
        public static string operate = string.Empty;
        public static bool IsEdit = false;
        public static string parameterName = string.Empty;
        public static double TrimminStage1Txt = 0;
        public static double TrimminStage2Txt = 0;
        public static bool isTrimminStage1Chk = false;
        public static bool isTrimminStage2Chk = false;
        public static bool IsEnable = false;
        public static string EditName=string.Empty;

        public OrderedDictionary cheekList = new OrderedDictionary();

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton Cancel;
        /// <summary>
        /// Public so the caller can replace the designer's typeof placeholder with a real
        /// MaterialParameterSet instance; the validation in Save and Save As casts DataSource to
        /// that type and reads its properties.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SimpleButton SaveAs;
        private DevExpress.XtraBars.Ribbon.BackstageViewControl backstageViewControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SpinEdit TrimStage1Back;
        private DevExpress.XtraLayout.LayoutControlGroup GroupLabTriming;
        private DevExpress.XtraLayout.LayoutControlItem LabTrimStage1Back;
        private DevExpress.XtraEditors.SpinEdit TrimStage1Front;
        private DevExpress.XtraLayout.LayoutControlItem LabTrimStage1Front;
        private DevExpress.XtraEditors.SpinEdit TrimStage2Back;
        private DevExpress.XtraLayout.LayoutControlItem LabTrimStage2Back;
        private DevExpress.XtraEditors.SpinEdit TrimStage2Front;
        private DevExpress.XtraLayout.LayoutControlItem LabTrimStage2Front;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SpinEdit TrimminStage1;
        private DevExpress.XtraLayout.LayoutControlItem LabTrimminStage1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SpinEdit TrimminStage2;
        private DevExpress.XtraLayout.LayoutControlItem LabTrimminStage2;
        private DevExpress.XtraEditors.SpinEdit TrimStage3Back;
        private DevExpress.XtraLayout.LayoutControlGroup GroupLabTrimEdges;
        private DevExpress.XtraLayout.LayoutControlItem LabTrimStage3Back;
        private DevExpress.XtraEditors.SpinEdit TrimStage3Front;
        private DevExpress.XtraLayout.LayoutControlItem LabTrimStage3Front;
        private DevExpress.XtraEditors.ToggleSwitch IsEnableSwItch;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;


        /// <summary>
        /// Only stores the injected services and prepares the controls; the dialog's values come
        /// later from the caller through bindingSource1 and the static fields.
        /// </summary>
        public ApsEngineOptimizeMaterialParameterSettingDialog(
            IObjectMapper objectMapper,
            ILocalizationConfiguration l,
            IPartOptParamsAppService partOptParamsAppService,
            IPartSawParamsAppService partSawParamsAppService,
            IEngineParameterSettingsAppService engineParameterSettingsAppService,
            SplitSawSettingView splitSawSettingView,
            IEngineOptimizationService engineOptimizationService,
            IEngineSettingsAppService engineSettingsAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            ParameterNameSettingDialog parameterNameSettingDialog)
        {
            // Must run before InitData, which writes captions into the controls created here.
            InitializeComponent();
            _parameterNameSettingDialog = parameterNameSettingDialog;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _optimizeSettingAppService = engineSettingsAppService;
            _engineOptimizationService = engineOptimizationService;
            _objectMapper = objectMapper;
            _engineParameterSettingsAppService = engineParameterSettingsAppService;
            _partOptParamsAppService = partOptParamsAppService;
            _partSawParamsAppService = partSawParamsAppService;
            L = l;
            InitData();
        }
        /// <summary>
        /// Applies the form style and localized captions; it contains no await, so it runs to
        /// completion synchronously inside the constructor.
        /// </summary>
        private async void InitData()
        {
            this.SetFormControlsStyle(L["Optimization::OptimizeEngineApsParameterSetup"], L, "Optimization", "OptimizeEngineApsParameterSetup");

            Cancel.Text = L["AbpUi::Close"];
            Save.Text = L["AbpUi::Save"];
            SaveAs.Text = L["Optimization::Permission:SaveAs"];
            GroupLabTriming.Text = L["Optimization::OptimizationTab:LabRestParamSetGroup"];
            GroupLabTrimEdges.Text = L["Optimization::LabTrimEdges"];
            LabTrimStage1Front.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabTrimStage1Front"];
            LabTrimStage1Back.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabTrimStage1Back"];
            LabTrimStage2Front.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabTrimStage2Front"];
            LabTrimStage2Back.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabTrimStage2Back"];
            LabTrimStage3Front.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabTrimStage3Front"];
            LabTrimStage3Back.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabTrimStage3Back"];
            LabTrimminStage1.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabTrimminStage1"];
            LabTrimminStage2.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabTrimminStage2"];
            IsEnableSwItch.Properties.OnText= L["Optimization::SplitSawSetting:IsEnable"];
            IsEnableSwItch.Properties.OffText = L["Optimization::UnEnable"];
            // Replaces the caption set in InitializeComponent with the localized one.
            backstageViewTabItem1.Caption =L["Optimization::BasicSettings"];

        }
        /// <summary>
        /// Validates the entered values and closes the dialog with OK only if every check passes;
        /// on failure it shows a message and the dialog stays open.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {

            // The statics are written before any check, so they keep the entered values even when
            // validation then rejects them.
            isTrimminStage1Chk = checkEdit1.Checked;
            isTrimminStage2Chk = checkEdit2.Checked;
            // An empty editor is treated as 0 rather than parsed.
            TrimminStage1Txt = Convert.ToDouble((TrimminStage1.Text == "" ? "0" : TrimminStage1.Text));
            TrimminStage2Txt = Convert.ToDouble((TrimminStage2.Text == "" ? "0" : TrimminStage2.Text));
            IsEnable = IsEnableSwItch.IsOn;
            // A checked stage value must be at least a quarter of that stage's Back plus Front
            // from the bound object. For example, Back 4 and Front 6 give a minimum of 2.5, so 2
            // is rejected and 3 passes.
            if (checkEdit2.Checked)
            {
                if (Convert.ToDouble((TrimminStage2.Text == "" ? "0" : TrimminStage2.Text)) < ((bindingSource1.DataSource as MaterialParameterSet).TrimStage2Back + (bindingSource1.DataSource as MaterialParameterSet).TrimStage2Front) / 4)
                {
                    MessageBox.Show(L["Optimization::TrimminStage"]);
                    return;
                }
            }
            if (checkEdit1.Checked)
            {
                if (Convert.ToDouble((TrimminStage1.Text == "" ? "0" : TrimminStage1.Text)) < ((bindingSource1.DataSource as MaterialParameterSet).TrimStage1Back + (bindingSource1.DataSource as MaterialParameterSet).TrimStage1Front) / 4)
                {
                    MessageBox.Show(L["Optimization::TrimminStage"]);
                    return;
                }
            }
            // Rejects any negative value among the six bound trim values and the two stage values.
            // Here the branch shows the message and leaves DialogResult unset, so the dialog stays
            // open.
            if ((bindingSource1.DataSource as MaterialParameterSet).TrimStage1Back < 0 ||
                (bindingSource1.DataSource as MaterialParameterSet).TrimStage1Front < 0 ||
                (bindingSource1.DataSource as MaterialParameterSet).TrimStage2Back < 0 ||
                (bindingSource1.DataSource as MaterialParameterSet).TrimStage2Front < 0 ||
                Convert.ToDouble((TrimminStage1.Text == "" ? "0" : TrimminStage1.Text)) < 0 ||
                Convert.ToDouble((TrimminStage2.Text == "" ? "0" : TrimminStage2.Text)) < 0 ||
                (bindingSource1.DataSource as MaterialParameterSet).TrimStage3Back < 0 ||
                (bindingSource1.DataSource as MaterialParameterSet).TrimStage3Front < 0)
            {
                MessageBox.Show(L["Optimization::OptimizationTab:LabCutGroup:NotNegative"]);
            }
            else
            {
                // Setting DialogResult on a modal form closes it and returns OK to the ShowDialog
                // caller.
                DialogResult = DialogResult.OK;
            }
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Runs once the form is first displayed, after the caller has set the static fields, and
        /// copies them into the unbound controls.
        /// </summary>
        private void ApsEngineOptimizeParameterSettingDialog_Shown(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(EditName))
            {
                this.Text = L["Optimization::MaterialParameterName"] + "-" + EditName;

            }
            else
            {
                this.Text = L["Optimization::MaterialParameterName"];
            }
            // Save As is offered only when the caller set operate to exactly "Edit"; any other
            // value hides it.
            if (operate == "Edit")
            {
                SaveAs.Visible = true;
            }
            else
            {
                SaveAs.Visible = false;
            }
            // Sets the check box through Invoke when called off the UI thread; otherwise it sets
            // it directly.
            if (checkEdit1.InvokeRequired)
            {
                checkEdit1.Invoke(new Action(() =>
                {
                    checkEdit1.Checked = isTrimminStage1Chk;

                }));
            }
            else
            {
                checkEdit1.Checked = isTrimminStage1Chk;
            }

            if (checkEdit2.InvokeRequired)
            {
                checkEdit2.Invoke(new Action(() =>
                {
                    checkEdit2.Checked = isTrimminStage2Chk;
                }));
            }
            else
            {
                checkEdit2.Checked = isTrimminStage2Chk;
            }
            // These assignments must follow the check box updates. Checking a box fires its
            // CheckedChanged handler, which overwrites the stage value with half the Back plus
            // Front sum, and this restores the saved value.
            TrimminStage1.Text = TrimminStage1Txt.ToString();
            TrimminStage2.Text = TrimminStage2Txt.ToString();
            IsEnableSwItch.IsOn = IsEnable;
        }
        /// <summary>
        /// Runs the same validation as Save_Click, then asks for a new name through the name
        /// dialog. It closes with OK only if that dialog also returns OK.
        /// </summary>
        private void SaveAs_Click(object sender, EventArgs e)
        {
            isTrimminStage1Chk = checkEdit1.Checked;
            isTrimminStage2Chk = checkEdit2.Checked;
            TrimminStage1Txt = Convert.ToDouble((TrimminStage1.Text == "" ? "0" : TrimminStage1.Text));
            TrimminStage2Txt = Convert.ToDouble((TrimminStage2.Text == "" ? "0" : TrimminStage2.Text));
            IsEnable = IsEnableSwItch.IsOn; 
            if (checkEdit2.Checked)
            {
                if (Convert.ToDouble((TrimminStage2.Text == "" ? "0" : TrimminStage2.Text)) < ((bindingSource1.DataSource as MaterialParameterSet).TrimStage2Back + (bindingSource1.DataSource as MaterialParameterSet).TrimStage2Front) / 4)
                {
                    MessageBox.Show(L["Optimization::TrimminStage"]);
                    return;
                }
            }
            if (checkEdit1.Checked)
            {
                if (Convert.ToDouble((TrimminStage1.Text == "" ? "0" : TrimminStage1.Text)) < ((bindingSource1.DataSource as MaterialParameterSet).TrimStage1Back + (bindingSource1.DataSource as MaterialParameterSet).TrimStage1Front) / 4)
                {
                    MessageBox.Show(L["Optimization::TrimminStage"]);
                    return;
                }
            }
            if ((bindingSource1.DataSource as MaterialParameterSet).TrimStage1Back < 0 ||
              (bindingSource1.DataSource as MaterialParameterSet).TrimStage1Front < 0 ||
              (bindingSource1.DataSource as MaterialParameterSet).TrimStage2Back < 0 ||
              (bindingSource1.DataSource as MaterialParameterSet).TrimStage2Front < 0 ||
              Convert.ToDouble((TrimminStage1.Text == "" ? "0" : TrimminStage1.Text)) < 0 ||
              Convert.ToDouble((TrimminStage2.Text == "" ? "0" : TrimminStage2.Text)) < 0 ||
              (bindingSource1.DataSource as MaterialParameterSet).TrimStage3Back < 0 ||
              (bindingSource1.DataSource as MaterialParameterSet).TrimStage3Front < 0)
            {
                MessageBox.Show(L["Optimization::OptimizationTab:LabCutGroup:NotNegative"]);
                // Unlike Save_Click, this branch returns, so the name dialog is never opened for
                // negative input.
                return;
            }

            // If no view model or name is present, the click does nothing and the dialog stays
            // open.
            if (engineApsMaterialParametersSettingViewModel != null
                && !string.IsNullOrEmpty(engineApsMaterialParametersSettingViewModel.MaterialParameterName))
            {

                _parameterNameSettingDialog.parameterName = engineApsMaterialParametersSettingViewModel.MaterialParameterName;
                // The name dialog is told the parameter belongs to the Aps algorithm before it is
                // shown.
                _parameterNameSettingDialog.algorithmType = AlgorithmType.Aps;
                if (_parameterNameSettingDialog.ShowDialog() == DialogResult.OK)
                {
                    // The name chosen in the nested dialog is published through the static field
                    // for the caller to read after this dialog closes.
                    parameterName = _parameterNameSettingDialog.parameterName;
                    DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Checking the box fills the stage 1 value with the mean of the Back and Front editor
        /// texts, with an empty text counted as 0. For example, 4 and 6 give 5, which passes the
        /// quarter-sum check in Save. Unchecking leaves the value unchanged.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit1.Checked)
            {
                TrimminStage1.Text = ((Convert.ToDouble((TrimStage1Back.Text == "" ? "0" : TrimStage1Back.Text)) + Convert.ToDouble((TrimStage1Front.Text == "" ? "0" : TrimStage1Front.Text))) / 2).ToString();
            }
           
        }

        /// <summary>
        /// Same as checkEdit1_CheckedChanged, but for stage 2, using the stage 2 Back and Front
        /// editors.
        /// </summary>
        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit2.Checked)
            {
                TrimminStage2.Text = ((Convert.ToDouble((TrimStage2Back.Text == "" ? "0" : TrimStage2Back.Text)) + Convert.ToDouble((TrimStage2Front.Text == "" ? "0" : TrimStage2Front.Text))) / 2).ToString();
            }
           
        }

        /// <summary>
        /// Disposes the designer container, which owns bindingSource1, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. Two nested data layout controls sit in a backstage view, and
        /// six trim spin edits are bound by property name to bindingSource1. The two stage spin
        /// edits and their check boxes have no binding and are filled only from the static fields.
        /// The Save, Save As and Cancel buttons and the enable switch sit below the layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.backstageViewControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.backstageViewClientControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.TrimStage1Back = new DevExpress.XtraEditors.SpinEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.TrimStage1Front = new DevExpress.XtraEditors.SpinEdit();
            this.TrimStage2Back = new DevExpress.XtraEditors.SpinEdit();
            this.TrimStage2Front = new DevExpress.XtraEditors.SpinEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.TrimminStage1 = new DevExpress.XtraEditors.SpinEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.TrimminStage2 = new DevExpress.XtraEditors.SpinEdit();
            this.TrimStage3Back = new DevExpress.XtraEditors.SpinEdit();
            this.TrimStage3Front = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GroupLabTrimEdges = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabTrimStage3Back = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabTrimStage3Front = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.GroupLabTriming = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabTrimStage1Back = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabTrimStage2Back = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabTrimminStage1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabTrimStage1Front = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabTrimStage2Front = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabTrimminStage2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.backstageViewTabItem1 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SaveAs = new DevExpress.XtraEditors.SimpleButton();
            this.IsEnableSwItch = new DevExpress.XtraEditors.ToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl1)).BeginInit();
            this.backstageViewControl1.SuspendLayout();
            this.backstageViewClientControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).BeginInit();
            this.dataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrimStage1Back.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimStage1Front.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimStage2Back.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimStage2Front.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimminStage1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimminStage2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimStage3Back.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimStage3Front.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupLabTrimEdges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimStage3Back)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimStage3Front)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupLabTriming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimStage1Back)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimStage2Back)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimminStage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimStage1Front)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimStage2Front)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimminStage2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableSwItch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.backstageViewControl1);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1166, 378, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(819, 529);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // backstageViewControl1
            // 
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl1);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItem1);
            this.backstageViewControl1.Location = new System.Drawing.Point(2, 2);
            this.backstageViewControl1.Name = "backstageViewControl1";
            this.backstageViewControl1.SelectedTab = this.backstageViewTabItem1;
            this.backstageViewControl1.SelectedTabIndex = 0;
            this.backstageViewControl1.Size = new System.Drawing.Size(815, 525);
            this.backstageViewControl1.TabIndex = 72;
            this.backstageViewControl1.Text = "backstageViewControl1";
            this.backstageViewControl1.VisibleInDesignTime = true;
            // 
            // backstageViewClientControl1
            // 
            this.backstageViewClientControl1.Controls.Add(this.dataLayoutControl2);
            this.backstageViewClientControl1.Location = new System.Drawing.Point(139, 0);
            this.backstageViewClientControl1.Name = "backstageViewClientControl1";
            this.backstageViewClientControl1.Size = new System.Drawing.Size(676, 525);
            this.backstageViewClientControl1.TabIndex = 1;
            // 
            // dataLayoutControl2
            // 
            this.dataLayoutControl2.Controls.Add(this.TrimStage1Back);
            this.dataLayoutControl2.Controls.Add(this.TrimStage1Front);
            this.dataLayoutControl2.Controls.Add(this.TrimStage2Back);
            this.dataLayoutControl2.Controls.Add(this.TrimStage2Front);
            this.dataLayoutControl2.Controls.Add(this.checkEdit1);
            this.dataLayoutControl2.Controls.Add(this.TrimminStage1);
            this.dataLayoutControl2.Controls.Add(this.checkEdit2);
            this.dataLayoutControl2.Controls.Add(this.TrimminStage2);
            this.dataLayoutControl2.Controls.Add(this.TrimStage3Back);
            this.dataLayoutControl2.Controls.Add(this.TrimStage3Front);
            this.dataLayoutControl2.DataSource = this.bindingSource1;
            this.dataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl2.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl2.Name = "dataLayoutControl2";
            this.dataLayoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(989, 323, 650, 400);
            this.dataLayoutControl2.Root = this.layoutControlGroup1;
            this.dataLayoutControl2.Size = new System.Drawing.Size(676, 525);
            this.dataLayoutControl2.TabIndex = 0;
            this.dataLayoutControl2.Text = "dataLayoutControl2";
            // 
            // TrimStage1Back
            // 
            this.TrimStage1Back.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TrimStage1Back", true));
            this.TrimStage1Back.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.TrimStage1Back.Location = new System.Drawing.Point(5, 43);
            this.TrimStage1Back.Name = "TrimStage1Back";
            this.TrimStage1Back.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TrimStage1Back.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TrimStage1Back.Size = new System.Drawing.Size(307, 20);
            this.TrimStage1Back.StyleController = this.dataLayoutControl2;
            this.TrimStage1Back.TabIndex = 9;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Fentavan.iShare.Client.Forms.Optimization.EngineHelper.MaterialParameterSet);
            // 
            // TrimStage1Front
            // 
            this.TrimStage1Front.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TrimStage1Front", true));
            this.TrimStage1Front.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.TrimStage1Front.Location = new System.Drawing.Point(326, 43);
            this.TrimStage1Front.Name = "TrimStage1Front";
            this.TrimStage1Front.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TrimStage1Front.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TrimStage1Front.Size = new System.Drawing.Size(345, 20);
            this.TrimStage1Front.StyleController = this.dataLayoutControl2;
            this.TrimStage1Front.TabIndex = 11;
            // 
            // TrimStage2Back
            // 
            this.TrimStage2Back.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TrimStage2Back", true));
            this.TrimStage2Back.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.TrimStage2Back.Location = new System.Drawing.Point(5, 84);
            this.TrimStage2Back.Name = "TrimStage2Back";
            this.TrimStage2Back.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TrimStage2Back.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TrimStage2Back.Size = new System.Drawing.Size(307, 20);
            this.TrimStage2Back.StyleController = this.dataLayoutControl2;
            this.TrimStage2Back.TabIndex = 10;
            // 
            // TrimStage2Front
            // 
            this.TrimStage2Front.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TrimStage2Front", true));
            this.TrimStage2Front.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.TrimStage2Front.Location = new System.Drawing.Point(326, 84);
            this.TrimStage2Front.Name = "TrimStage2Front";
            this.TrimStage2Front.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TrimStage2Front.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TrimStage2Front.Size = new System.Drawing.Size(345, 20);
            this.TrimStage2Front.StyleController = this.dataLayoutControl2;
            this.TrimStage2Front.TabIndex = 12;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(5, 127);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEdit1.Size = new System.Drawing.Size(52, 18);
            this.checkEdit1.StyleController = this.dataLayoutControl2;
            this.checkEdit1.TabIndex = 35;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // TrimminStage1
            // 
            this.TrimminStage1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.TrimminStage1.Location = new System.Drawing.Point(61, 125);
            this.TrimminStage1.Name = "TrimminStage1";
            this.TrimminStage1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TrimminStage1.Size = new System.Drawing.Size(251, 20);
            this.TrimminStage1.StyleController = this.dataLayoutControl2;
            this.TrimminStage1.TabIndex = 37;
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(326, 127);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "";
            this.checkEdit2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEdit2.Size = new System.Drawing.Size(49, 18);
            this.checkEdit2.StyleController = this.dataLayoutControl2;
            this.checkEdit2.TabIndex = 36;
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            // 
            // TrimminStage2
            // 
            this.TrimminStage2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.TrimminStage2.Location = new System.Drawing.Point(379, 125);
            this.TrimminStage2.Name = "TrimminStage2";
            this.TrimminStage2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TrimminStage2.Size = new System.Drawing.Size(292, 20);
            this.TrimminStage2.StyleController = this.dataLayoutControl2;
            this.TrimminStage2.TabIndex = 38;
            // 
            // TrimStage3Back
            // 
            this.TrimStage3Back.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TrimStage3Back", true));
            this.TrimStage3Back.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.TrimStage3Back.Location = new System.Drawing.Point(14, 202);
            this.TrimStage3Back.Name = "TrimStage3Back";
            this.TrimStage3Back.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TrimStage3Back.Size = new System.Drawing.Size(299, 20);
            this.TrimStage3Back.StyleController = this.dataLayoutControl2;
            this.TrimStage3Back.TabIndex = 21;
            // 
            // TrimStage3Front
            // 
            this.TrimStage3Front.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TrimStage3Front", true));
            this.TrimStage3Front.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.TrimStage3Front.Location = new System.Drawing.Point(327, 202);
            this.TrimStage3Front.Name = "TrimStage3Front";
            this.TrimStage3Front.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TrimStage3Front.Size = new System.Drawing.Size(335, 20);
            this.TrimStage3Front.StyleController = this.dataLayoutControl2;
            this.TrimStage3Front.TabIndex = 22;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GroupLabTrimEdges,
            this.GroupLabTriming});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(676, 525);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // GroupLabTrimEdges
            // 
            this.GroupLabTrimEdges.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabTrimStage3Back,
            this.LabTrimStage3Front,
            this.emptySpaceItem4,
            this.emptySpaceItem6,
            this.emptySpaceItem8});
            this.GroupLabTrimEdges.Location = new System.Drawing.Point(0, 150);
            this.GroupLabTrimEdges.Name = "GroupLabTrimEdges";
            this.GroupLabTrimEdges.Size = new System.Drawing.Size(676, 375);
            // 
            // LabTrimStage3Back
            // 
            this.LabTrimStage3Back.Control = this.TrimStage3Back;
            this.LabTrimStage3Back.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabTrimStage3Back.CustomizationFormText = "LabTrimStage3Back";
            this.LabTrimStage3Back.Location = new System.Drawing.Point(0, 0);
            this.LabTrimStage3Back.Name = "LabTrimStage3Back";
            this.LabTrimStage3Back.Size = new System.Drawing.Size(303, 41);
            this.LabTrimStage3Back.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabTrimStage3Back.TextSize = new System.Drawing.Size(111, 14);
            // 
            // LabTrimStage3Front
            // 
            this.LabTrimStage3Front.Control = this.TrimStage3Front;
            this.LabTrimStage3Front.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabTrimStage3Front.CustomizationFormText = "LabTrimStage3Front";
            this.LabTrimStage3Front.Location = new System.Drawing.Point(313, 0);
            this.LabTrimStage3Front.Name = "LabTrimStage3Front";
            this.LabTrimStage3Front.Size = new System.Drawing.Size(339, 41);
            this.LabTrimStage3Front.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabTrimStage3Front.TextSize = new System.Drawing.Size(111, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(303, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(10, 330);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 41);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(303, 289);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(313, 41);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(339, 289);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GroupLabTriming
            // 
            this.GroupLabTriming.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabTrimStage1Back,
            this.LabTrimStage2Back,
            this.LabTrimminStage1,
            this.layoutControlItem1,
            this.LabTrimStage1Front,
            this.LabTrimStage2Front,
            this.layoutControlItem3,
            this.LabTrimminStage2,
            this.emptySpaceItem2,
            this.emptySpaceItem9,
            this.emptySpaceItem10});
            this.GroupLabTriming.Location = new System.Drawing.Point(0, 0);
            this.GroupLabTriming.Name = "GroupLabTriming";
            this.GroupLabTriming.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.GroupLabTriming.Size = new System.Drawing.Size(676, 150);
            // 
            // LabTrimStage1Back
            // 
            this.LabTrimStage1Back.Control = this.TrimStage1Back;
            this.LabTrimStage1Back.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabTrimStage1Back.CustomizationFormText = "LabTrimStage1Back";
            this.LabTrimStage1Back.Location = new System.Drawing.Point(0, 0);
            this.LabTrimStage1Back.Name = "LabTrimStage1Back";
            this.LabTrimStage1Back.Size = new System.Drawing.Size(311, 41);
            this.LabTrimStage1Back.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabTrimStage1Back.TextSize = new System.Drawing.Size(111, 14);
            // 
            // LabTrimStage2Back
            // 
            this.LabTrimStage2Back.Control = this.TrimStage2Back;
            this.LabTrimStage2Back.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabTrimStage2Back.CustomizationFormText = "LabTrimStage2Back";
            this.LabTrimStage2Back.Location = new System.Drawing.Point(0, 41);
            this.LabTrimStage2Back.Name = "LabTrimStage2Back";
            this.LabTrimStage2Back.Size = new System.Drawing.Size(311, 41);
            this.LabTrimStage2Back.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabTrimStage2Back.TextSize = new System.Drawing.Size(111, 14);
            // 
            // LabTrimminStage1
            // 
            this.LabTrimminStage1.Control = this.TrimminStage1;
            this.LabTrimminStage1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabTrimminStage1.CustomizationFormText = "LabTrimminStage1";
            this.LabTrimminStage1.Location = new System.Drawing.Point(56, 82);
            this.LabTrimminStage1.Name = "LabTrimminStage1";
            this.LabTrimminStage1.Size = new System.Drawing.Size(255, 41);
            this.LabTrimminStage1.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabTrimminStage1.TextSize = new System.Drawing.Size(111, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.checkEdit1;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 101);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(56, 22);
            this.layoutControlItem1.Text = "layoutControlItem4";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // LabTrimStage1Front
            // 
            this.LabTrimStage1Front.Control = this.TrimStage1Front;
            this.LabTrimStage1Front.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabTrimStage1Front.CustomizationFormText = "LabTrimStage1Front";
            this.LabTrimStage1Front.Location = new System.Drawing.Point(321, 0);
            this.LabTrimStage1Front.Name = "LabTrimStage1Front";
            this.LabTrimStage1Front.Size = new System.Drawing.Size(349, 41);
            this.LabTrimStage1Front.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabTrimStage1Front.TextSize = new System.Drawing.Size(111, 14);
            // 
            // LabTrimStage2Front
            // 
            this.LabTrimStage2Front.Control = this.TrimStage2Front;
            this.LabTrimStage2Front.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabTrimStage2Front.CustomizationFormText = "LabTrimStage2Front";
            this.LabTrimStage2Front.Location = new System.Drawing.Point(321, 41);
            this.LabTrimStage2Front.Name = "LabTrimStage2Front";
            this.LabTrimStage2Front.Size = new System.Drawing.Size(349, 41);
            this.LabTrimStage2Front.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabTrimStage2Front.TextSize = new System.Drawing.Size(111, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkEdit2;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem3.Location = new System.Drawing.Point(321, 101);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(53, 22);
            this.layoutControlItem3.Text = "layoutControlItem5";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // LabTrimminStage2
            // 
            this.LabTrimminStage2.Control = this.TrimminStage2;
            this.LabTrimminStage2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LabTrimminStage2.CustomizationFormText = "LabTrimminStage2";
            this.LabTrimminStage2.Location = new System.Drawing.Point(374, 82);
            this.LabTrimminStage2.Name = "LabTrimminStage2";
            this.LabTrimminStage2.Size = new System.Drawing.Size(296, 41);
            this.LabTrimminStage2.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabTrimminStage2.TextSize = new System.Drawing.Size(111, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(311, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 123);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(321, 82);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(53, 19);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 82);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(56, 19);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // backstageViewTabItem1
            // 
            this.backstageViewTabItem1.Caption = "基础设置";
            this.backstageViewTabItem1.ContentControl = this.backstageViewClientControl1;
            this.backstageViewTabItem1.Name = "backstageViewTabItem1";
            this.backstageViewTabItem1.Selected = true;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(819, 529);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 177F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.backstageViewControl1;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(819, 529);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // Save
            // 
            this.Save.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 160, 220);
            this.Save.Appearance.Options.UseBackColor = true;
            this.Save.Location = new System.Drawing.Point(506, 536);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 24);
            this.Save.TabIndex = 2;
            this.Save.Text = "Save";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cancel
            // 
            this.Cancel.Location = new System.Drawing.Point(736, 536);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(75, 24);
            this.Cancel.TabIndex = 3;
            this.Cancel.Text = "Cancel";
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // SaveAs
            // 
            this.SaveAs.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 160, 220);
            this.SaveAs.Appearance.Options.UseBackColor = true;
            this.SaveAs.Location = new System.Drawing.Point(628, 536);
            this.SaveAs.Name = "SaveAs";
            this.SaveAs.Size = new System.Drawing.Size(76, 24);
            this.SaveAs.TabIndex = 4;
            this.SaveAs.Text = "SaveAs";
            this.SaveAs.Click += new System.EventHandler(this.SaveAs_Click);
            // 
            // IsEnableSwItch
            // 
            this.IsEnableSwItch.Location = new System.Drawing.Point(354, 539);
            this.IsEnableSwItch.Name = "IsEnableSwItch";
            this.IsEnableSwItch.Properties.OffText = "NoEnable";
            this.IsEnableSwItch.Properties.OnText = "Enable";
            this.IsEnableSwItch.Size = new System.Drawing.Size(128, 19);
            this.IsEnableSwItch.TabIndex = 5;
            // 
            // ApsEngineOptimizeMaterialParameterSettingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 568);
            this.Controls.Add(this.IsEnableSwItch);
            this.Controls.Add(this.SaveAs);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "ApsEngineOptimizeMaterialParameterSettingDialog";
            this.Text = "ApsEngineOptimizeParameterSettingDialog";
            this.Shown += new System.EventHandler(this.ApsEngineOptimizeParameterSettingDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl1)).EndInit();
            this.backstageViewControl1.ResumeLayout(false);
            this.backstageViewClientControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).EndInit();
            this.dataLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TrimStage1Back.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimStage1Front.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimStage2Back.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimStage2Front.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimminStage1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimminStage2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimStage3Back.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimStage3Front.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupLabTrimEdges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimStage3Back)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimStage3Front)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupLabTriming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimStage1Back)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimStage2Back)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimminStage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimStage1Front)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimStage2Front)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimminStage2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableSwItch.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
