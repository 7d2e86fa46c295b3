/*
 * The screen for split-saw settings, hosted as a user control. Construction runs
 * InitializeComponent and then InitBind. InitBind checks granted policies to decide which layout
 * items show, sets localized captions, and loads three things: the report choices, the global
 * split-saw setting (into bindingSource) and the per-saw rows and material sequence rows (through
 * Reload). Saving writes the global setting back, then replaces every stored material sequence
 * row. Per-saw rows are stored one at a time from RowUpdated, when the grid's edit form commits.
 * The checkbox handlers keep offcut prefix and suffix exclusive, and keep IsOffcutSplit,
 * IsMaterialSplit and IsDismantle exclusive, by writing to the bound view model.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Optimization.SplitSaw.ViewModels;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.ViewModel;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.Settings;
using Fentavan.Optimization.SplitSawSettings;
using Fentavan.Optimization.ElneLio;
using Fentavan.Report.ReportOutput;
using Fentavan.Report.ReportOutput.Dto;
using Fentavan.Report.StimulsoftReports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.SplitSaw
{
    public partial class SplitSawSettingView : XtraUserControl, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly Fentavan.Optimization.Settings.IOptimizationSettingsAppService _optimizationSettingsAppService;
        private readonly Fentavan.IShare.Client.Core.ApplicationConfigurations.IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly Fentavan.Report.StimulsoftReports.IStimulsoftReportAppService _reportAppService;
        private readonly Fentavan.Optimization.SplitSawSettings.ISplitSawSettingsAppService _splitSawSettingsAppService;
        private readonly Fentavan.Report.ReportOutput.IReportOutputAppService _reportOutputAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly IElneLioAppService _elneLioAppService;
        /// <summary>
        /// These three flags are set once in InitBind from policy checks. Their only use is to
        /// choose which layout items are shown; the first granted flag, checked in declaration
        /// order, wins.
        /// </summary>
        private bool _dratanorVirtualStorge = false;
        private bool _dorleTiaVirtualStorge = false;
        private bool _ixtaVanVirtualStorge = false;

        /// <summary>
        /// Backing value for Edit. Assigning it directly skips the grid and button updates that the
        /// Edit setter performs.
        /// </summary>
        public bool _Edit { get; set; } = true;

        /// <summary>
        /// Toggles the per-saw grid between editable and read-only, and enables or disables the
        /// add, update and remove buttons to match. It overrides whatever Enabled state the policy
        /// checks in InitBind gave those buttons.
        /// </summary>
        public bool Edit
        {
            get { return this._Edit; }
            set
            {
                this._Edit = value;
                if (value)
                {
                    this.gv_splitSawSetting.OptionsBehavior.Editable = true;
                    this.gv_splitSawSetting.OptionsBehavior.ReadOnly = false;
                    this.btn_AddRow.Enabled = true;
                    this.btn_UpdateRow.Enabled = true;
                    this.btn_RemoveRow.Enabled = true;


                }
                else
                {
                    this.gv_splitSawSetting.OptionsBehavior.Editable = false;
                    this.gv_splitSawSetting.OptionsBehavior.ReadOnly = true;
                    this.btn_AddRow.Enabled = false;
                    this.btn_UpdateRow.Enabled = false;
                    this.btn_RemoveRow.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Returns null whenever gridControl1's data source is not a
        /// BindingList&lt;MaterialSeq&gt;, for example before Reload has run. btnSave_ItemClick
        /// relies on that null to skip the sequence save.
        /// </summary>
        public BindingList<MaterialSeq> MaterialSeqs
        {
            get => gridControl1.DataSource as BindingList<MaterialSeq>;
            set => gridControl1.DataSource = value;
        }

        public SplitSawSettingView(
            IObjectMapper objectMapper,
            ILocalizationConfiguration l, 
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IStimulsoftReportAppService reportAppService,
            ISplitSawSettingsAppService splitSawSettingsAppService,
            IReportOutputAppService reportOutputAppService,
            IOptimizationSettingsAppService optimizationSettingsAppService,
            IElneLioAppService elneLioAppService,
            IAddDynamicButtonService addDynamicButtonService)
        {
            _addDynamicButtonService = addDynamicButtonService;
            _objectMapper = objectMapper;
            L = l;
            _optimizationSettingsAppService = optimizationSettingsAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _splitSawSettingsAppService = splitSawSettingsAppService;
            _reportAppService = reportAppService;
            _reportOutputAppService = reportOutputAppService;
            _elneLioAppService = elneLioAppService;

            // Must run before InitBind, because InitBind reads and changes the designer-created
            // controls.
            this.InitializeComponent();

            // InitBind is async void, so the constructor returns at its first await and the rest
            // of the loading finishes later on the UI thread.
            this.InitBind();
        }

        private async void InitBind()
        {
            //套用皮肤配色
            this.Controls.SetControlsStyle();

            //按钮设置文字
            btnSave.InitImageAndLanguage("iShare::Permission:Save", L);

            // These five items stay hidden whichever policy branch runs below, although their
            // editors remain bound. lbl_ReportName is shown again by two of the branches.
            this.lbl_IsEnableSplitSaw.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_IsAfterOffcutSplitContinue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_IsAfteMaterialSplitContinue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_ReportName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lbl_OutputReportPath.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            //特定设置校验
            _dratanorVirtualStorge = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.SplitSawSettings.DratanorVirtualStorge");
            // These two checks wait synchronously on .Result instead of awaiting, so the UI thread
            // is blocked until each policy answer arrives.
            _dorleTiaVirtualStorge = _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.SplitSawSettings.DorleTiaVirtualStorge").Result;
            _ixtaVanVirtualStorge = _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.SplitSawSettings.IxtaVanVirtualStorge").Result;
            btnSave.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.SplitSawSettings");
            btn_AddRow.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.SplitSawSettings.Create");
            btn_UpdateRow.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.SplitSawSettings.Edit");
            btn_RemoveRow.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.SplitSawSettings.Delete");

            // The row buttons are hidden regardless of the Create, Edit and Delete policies
            // granted just above.
            this.btn_AddRow.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn_UpdateRow.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn_RemoveRow.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            //动态表格，无法绑定翻译，你需要手动添加code翻译
            if (_dratanorVirtualStorge)
            {
                this.lbl_IsOffcutSplit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_OutputSawPath.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_IsMaterialSplit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.tabSawParamSetting.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_stackMaxHeight.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lbl_shimHeight.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lbl_IsOffcutPrefix.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lbl_IsOffcutSuffix.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.ItemForSplitModelSettingType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_IsDismantle.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (_dorleTiaVirtualStorge)
            {
                this.lbl_IsOffcutSplit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_IsMaterialSplit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_ftpPath.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_ftpUsername.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_ftpPassword.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_stackMaxHeight.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_shimHeight.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_IsOffcutPrefix.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_IsOffcutSuffix.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.ItemForSplitModelSettingType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_IsDismantle.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (_ixtaVanVirtualStorge)
            {
                this.lbl_IsOffcutSplit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.tabSawParamSetting.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_stackMaxHeight.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_shimHeight.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_IsOffcutPrefix.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_IsOffcutSuffix.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_ftpPath.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_ftpUsername.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_ftpPassword.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_ReportName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.ItemForSplitModelSettingType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_IsDismantle.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            //什么都没选择
            else
            {
                this.lbl_IsOffcutSplit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lbl_stackMaxHeight.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lbl_shimHeight.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_IsOffcutPrefix.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_IsOffcutSuffix.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_ftpUsername.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_ftpPassword.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_ftpPath.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lbl_ReportName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.tabSawParamSetting.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            this.tabSplitSawSetting.Text = L["Optimization::SplitSawSetting:SplitSawSetting"];
            this.lbl_IsEnableSplitSaw.Text = L["Optimization::SplitSawSetting:IsEnableSplitSaw"];
            this.lbl_ImportSawPath.Text = L["Optimization::SplitSawSetting:ImportSawPath"];
            this.lbl_OutputSawPath.Text = L["Optimization::SplitSawSetting:OutputSawPath"];
            this.lbl_ReportName.Text = L["Optimization::SplitSawSetting:ReportName"];
            this.lbl_OutputReportPath.Text = L["Optimization::SplitSawSetting:OutputReportPath"];

            this.tabSawParamSetting.Text = L["Optimization::SplitSawSetting:SawParamSetting"];
            
            this.btn_AddRow.InitImageAndLanguage("Optimization::SplitSawSetting:AddRow", L);
            this.btn_UpdateRow.InitImageAndLanguage("Optimization::SplitSawSetting:UpdateRow", L);
            this.btn_RemoveRow.InitImageAndLanguage("Optimization::SplitSawSetting:RemoveRow", L);

            this.lbl_IsOffcutSplit.Text = L["Optimization::SplitSawSetting:IsOffcutSplit"];
            this.lbl_IsAfterOffcutSplitContinue.Text = L["Optimization::SplitSawSetting:IsAfterOffcutSplitContinue"];
            this.lbl_stackMaxHeight.Text = L["Optimization::SplitSawSetting:StackMaxHeight"];
            this.lbl_shimHeight.Text = L["Optimization::SplitSawSetting:ShimHeight"];
            this.lbl_IsOffcutPrefix.Text = L["Optimization::SplitSawSetting:IsOffcutPrefix"];
            this.lbl_IsOffcutSuffix.Text = L["Optimization::SplitSawSetting:IsOffcutSuffix"];
            this.lbl_ftpPath.Text = L["Optimization::SplitSawSetting:FtpPath"];
            this.lbl_ftpUsername.Text = L["Optimization::SplitSawSetting:FtpUsername"];
            this.lbl_ftpPassword.Text = L["Optimization::SplitSawSetting:FtpPassword"];
            this.lbl_IsMaterialSplit.Text = L["Optimization::SplitSawSetting:IsMaterialSplit"];
            this.lbl_IsAfteMaterialSplitContinue.Text = L["Optimization::SplitSawSetting:IsAfteMaterialSplitContinue"];
            this.lbl_IsDismantle.Text = L["Optimization::SplitSawSetting:IsDismantle"];
            // Repeats the assignment on the line above it.
            this.lbl_IsDismantle.Text = L["Optimization::SplitSawSetting:IsDismantle"];

            this.groupBox1.Text = L["Optimization::SplitSawSetting:StackingMaterialSort"];
            this.ColName.Caption = L["Optimization::SplitSawSetting:ColumnName"];
            this.Seq.Caption = L["Optimization::SplitSawSetting:Priority"];
            this.Desc.Caption = L["Optimization::SplitSawSetting:Instructions"];
            this.SortModel.Caption = L["Optimization::SplitSawSetting:Sort"];

            //请先确认你需要添加的自定义按钮是否已经从配合功能注册了，否则添加的自定义按钮没有定义的办法，是无法调用的
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(this.ribbonPage1);

            //当设置类型都改了之后要赋值
            ItemForSplitModelSettingType.InitImageAndLanguage("Optimization::splitModelSettingType", L, "注释", L["Optimization::ItemForSplitModelSettingTypeToolTip"]);
            // Each combo item's description is looked up under a key built from the bound field
            // name and the enum value. For example, the EnableAllocationPriority item uses
            // "Optimization::Enum:splitModelSettingType:EnableAllocationPriority". This depends on
            // DataBindings[0] being the single EditValue binding added in the designer.
            foreach (var tempItem in splitModelSettingTypeImageComboBoxEdit.Properties.Items)
            {
                tempItem.Description = L["Optimization::Enum:" + this.splitModelSettingTypeImageComboBoxEdit.DataBindings[0].BindingMemberInfo.BindingField + ":" + tempItem.Value.ToString()];
            }

            //默认选中配置参数
            tabbedControlGroup1.SelectedTabPage = tabSplitSawSetting;
            // The handler ignores its arguments, so passing nulls is fine. Calling it directly
            // applies Edit for the current tab whether or not the assignment above raised the
            // event; with the settings tab selected, Edit becomes false.
            this.tabbedControlGroup1_SelectedPageChanged(null, null);

            // Only the first 999 reports are requested, so any report beyond that cannot be
            // picked.
            var reportList = await _reportOutputAppService.GetListAsync(new GetReportOutputFileInput { MaxResultCount = 999 });
            var reportBinding = _objectMapper.Map<IReadOnlyList<ReportOutputDto>, BindingList<ReportOutputViewModel>>(reportList.Items);
            // The lookup displays Name and stores Code, so the view model's ReportName holds a
            // report code.
            ReportNameLookUpEdit.Properties.DisplayMember = "Name";
            ReportNameLookUpEdit.Properties.ValueMember = "Code";
            ReportNameLookUpEdit.Properties.DataSource = reportBinding;

            var sawSplitSetting = await _optimizationSettingsAppService.GetSplitSawSettingAsync();
            var viewModel = this._objectMapper.Map<Fentavan.Optimization.Settings.SplitSawSettingDto, SplitSawSettingViewModelSettings>(sawSplitSetting);
            // When both flags are stored as true, allocation priority wins. When neither is true,
            // splitModelSettingType keeps whatever the mapper produced.
            if (sawSplitSetting.EnableAllocationPriority)
            {
                viewModel.splitModelSettingType = SplitModelSettingType.EnableAllocationPriority;
            }
            else if (sawSplitSetting.EnableCapacitySharing)
            {
                viewModel.splitModelSettingType = SplitModelSettingType.EnableCapacitySharing;
            }

            //返显释放的时候不会清空，需要手动清理，
            viewModel.OutputReportPath = "";
            viewModel.IsAfterOffcutSplitContinue = false;
            viewModel.IsAfteMaterialSplitContinue = false;
            // Assigning the data source pushes values into every bound editor, which can raise the
            // checkbox CheckedChanged handlers below and set their Enabled states.
            bindingSource.DataSource = viewModel;

            // Reload runs last, so the per-saw grid and the material sequence grid fill after the
            // global setting is bound.
            await this.Reload();
        }

        /// <summary>
        /// Refetches the per-saw rows and the material sequence rows and rebinds both grids. It is
        /// called at startup, after a delete, and, without being awaited, after adding a row.
        /// </summary>
        private async Task Reload()
        {
            var items = await _splitSawSettingsAppService.GetListAsync(new GetSplitSawSettingsInput
            {
                MaxResultCount = 999
            });
            // Rows are sorted by Priority, then SawCode. For example, (2,"A"), (1,"C"), (1,"B")
            // become (1,"B"), (1,"C"), (2,"A").
            var settingDtos = items.Items.OrderBy(x => x.Priority).ThenBy(x => x.SawCode).ToList();
            var bindingList = _objectMapper.Map<IReadOnlyList<Fentavan.Optimization.SplitSawSettings.SplitSawSettingDto>, BindingList<SplitSawSettingViewModelSettingsSplitSawSettings>>(settingDtos);
            // Setting the data source raises gv_splitSawSetting_DataSourceChanged, which hides Id
            // and localizes the generated column captions.
            dg_splitSawSetting.DataSource = bindingList;

            //获取套材表
            var materialSeqs = this._elneLioAppService.GetMaterialSeq().Result.OrderByDescending(x=>x.Seq).ToList();
            MaterialSeqs = new BindingList<MaterialSeq>(materialSeqs);
            // The column name is fixed; users may change only the other columns.
            this.gridView1.Columns["ColName"].OptionsColumn.ReadOnly = true;
            // Each Reload builds a fresh two-choice combo and assigns it as the SortModel editor.
            RepositoryItemComboBox cbo_combo = new RepositoryItemComboBox();
            cbo_combo.Items.Add("正序");
            cbo_combo.Items.Add("倒序");
            // No null and a hidden text box mean the user can only pick one of the two listed
            // values, not type free text.
            cbo_combo.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            cbo_combo.TextEditStyle = TextEditStyles.HideTextEditor;
            gridControl1.RepositoryItems.Add(cbo_combo);
            gridView1.Columns["SortModel"].ColumnEdit = cbo_combo;
        }

        /// <summary>
        /// Edit is true only while the saw parameter tab is selected. The tabs are compared by
        /// Name.
        /// </summary>
        private void tabbedControlGroup1_SelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
            if (this.tabbedControlGroup1.SelectedTabPage.Name == tabSawParamSetting.Name)
            {
                this.Edit = true;
            }
            else
            {
                this.Edit = false;
            }
        }

        /// <summary>
        /// The columns come from the bound row type. Each caption is localized under
        /// "Optimization::SplitSawSetting:" plus the field name; for example, SawCode uses
        /// "Optimization::SplitSawSetting:SawCode". The Id column is also given a caption but is
        /// hidden.
        /// </summary>
        private void gv_splitSawSetting_DataSourceChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gv_splitSawSetting.Columns.Count; i++)
            {
                if (gv_splitSawSetting.Columns[i].FieldName == "Id")
                {
                    gv_splitSawSetting.Columns[i].Visible = false;
                }
                gv_splitSawSetting.Columns[i].Caption = L["Optimization::SplitSawSetting:" + gv_splitSawSetting.Columns[i].FieldName];
            }
        }

        private void btnImportSawPath_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the path unchanged. On OK, EndEdit commits the new text
            // to the bound view model.
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtImportSawPath.Text = dlg.SelectedPath;
                this.bindingSource.EndEdit();
            }
        }

        private void btnOutputSawPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtOutputSawPath.Text = dlg.SelectedPath;
                this.bindingSource.EndEdit();
            }
        }

        private void btnOutputReportPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtOutputReportPath.Text = dlg.SelectedPath;
                this.bindingSource.EndEdit();
            }
        }

        private async void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The global setting is written only when the layout validation passes.
            if (dataLayoutControl.ValidationConrol())
            {
                var viewRuleDto = this.bindingSource.DataSource as SplitSawSettingViewModelSettings;
                // The mapped DTO carries whatever allocation and sharing flags the mapper
                // produced. The branches below overwrite both flags so that exactly one is true,
                // matching the selected split model.
                var updateDto = _objectMapper.Map<SplitSawSettingViewModelSettings, Fentavan.Optimization.Settings.SplitSawSettingDto>(viewRuleDto);
                //由于绑定分板类型的消失，需要存储的时候识别，需要先转成viewmodel再存储下
                if (viewRuleDto.splitModelSettingType == SplitModelSettingType.EnableAllocationPriority)
                {
                    updateDto.EnableAllocationPriority = true;
                    updateDto.EnableCapacitySharing = false;
                }
                else if (viewRuleDto.splitModelSettingType == SplitModelSettingType.EnableCapacitySharing)
                {
                    updateDto.EnableAllocationPriority = false;
                    updateDto.EnableCapacitySharing = true;
                }
                // When validation fails, the update is skipped, but the material sequence save
                // below and the success notification still run.
                await _optimizationSettingsAppService.UpdateSplitSawSettingAsync(updateDto);
            }

            //保存优先级
            this.gridView1.CloseEditor();// 关闭单元格的编辑模式，并将更改的值提交到数据源中
            this.gridView1.UpdateCurrentRow();// 更新数据源中的当前行
            // A null list skips the sequence save entirely, leaving the stored rows untouched.
            var materialSeqs = MaterialSeqs;
            if (materialSeqs != null)
            {
                //先删除原表中数据
                await _elneLioAppService.DeleteMaterialSeq();
                //重新保存表中数据
                foreach (var viewItem in materialSeqs.ToList())
                {
                    await _elneLioAppService.SaveMaterialSeq(viewItem);
                }
            }

            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        private async void btn_AddRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Enables editing first, because AddNewRow and ShowEditForm need the view to be
            // editable. The edit form is used because the designer sets EditForm editing mode.
            this.Edit = true;

            this.gv_splitSawSetting.AddNewRow();

            this.gv_splitSawSetting.ShowEditForm();

            // Reload is started without being awaited; the handler returns while the lists are
            // still being fetched.
            Reload();
        }

        private void btn_Update_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Does nothing unless the focused row is a per-saw view model row. The actual save
            // happens in gv_splitSawSetting_RowUpdated when the form commits.
            if (this.gv_splitSawSetting.GetFocusedRow() is SplitSawSettingViewModelSettingsSplitSawSettings viewModel)
            {
                this.Edit = true;
                this.gv_splitSawSetting.ShowEditForm();
            }
        }

        private async void btn_RemoveRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Does nothing when no per-saw row is focused. Answering anything but Yes aborts
            // before the delete.
            if (this.gv_splitSawSetting.GetFocusedRow() is SplitSawSettingViewModelSettingsSplitSawSettings viewModel)
            {
                if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                // After the delete, Reload refetches so that the grid drops the removed row.
                await _splitSawSettingsAppService.DeleteAsync(viewModel.Id);
                await Reload();
            }
        }

        /// <summary>
        /// 由于使用弹窗表格进行修改，但是弹窗表格別不能直接绑定数据源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void gv_splitSawSetting_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // 在这里处理单元格改变的逻辑
            if (e.Row is SplitSawSettingViewModelSettingsSplitSawSettings viewModel)
            {
                //创建
                if (viewModel.Id == Guid.Empty)
                {
                    var createDto = _objectMapper.Map<SplitSawSettingViewModelSettingsSplitSawSettings, SplitSawSettingCreateDto>(viewModel);
                    await _splitSawSettingsAppService.CreateAsync(createDto);
                }
                else
                {
                    var updateDto = _objectMapper.Map<SplitSawSettingViewModelSettingsSplitSawSettings, SplitSawSettingUpdateDto>(viewModel);
                    await _splitSawSettingsAppService.UpdateAsync(viewModel.Id, updateDto);
                }
            }

        }

        /// <summary>
        /// When suffix is checked, prefix is cleared on the view model. Unchecking does nothing, so
        /// both can end up off.
        /// </summary>
        private void chk_IsOffcutSuffix_Properties_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_IsOffcutSuffix.Checked == true)
            {
                var viewRuleDto = this.bindingSource.DataSource as SplitSawSettingViewModelSettings;
                viewRuleDto.IsOffcutPrefix = false;
                viewRuleDto.IsOffcutSuffix = true;
            }
        }

        /// <summary>
        /// Mirrors the suffix handler: checking prefix clears suffix on the view model, and
        /// unchecking leaves both as they are.
        /// </summary>
        private void chk_IsOffcutPrefix_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_IsOffcutPrefix.Checked)
            {
                var viewRuleDto = this.bindingSource.DataSource as SplitSawSettingViewModelSettings;
                viewRuleDto.IsOffcutSuffix = false;
                viewRuleDto.IsOffcutPrefix = true;
            }
        }

        /// <summary>
        /// Checking IsOffcutSplit clears the other two options and disables their checkboxes. For
        /// example, with IsOffcutSplit checked, IsMaterialSplit and IsDismantle become false and
        /// greyed out. Unchecking it re-enables both.
        /// </summary>
        private void chkIsOffcutSplit_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIsOffcutSplit.Checked == true)
            {
                //剩余板优先,剩余板拆分，废料拆分三者选择一个
                var viewRuleDto = this.bindingSource.DataSource as SplitSawSettingViewModelSettings;
                viewRuleDto.IsMaterialSplit = false;
                viewRuleDto.IsOffcutSplit = true;
                viewRuleDto.IsDismantle = false;
            }
            this.chkIsMaterialSplit.Enabled = !chkIsOffcutSplit.Checked;
            this.chk_IsDismantle.Enabled = !chkIsOffcutSplit.Checked;
        }

        /// <summary>
        /// Same rule with IsMaterialSplit as the chosen option: checking it clears and disables
        /// IsOffcutSplit and IsDismantle, and unchecking re-enables them.
        /// </summary>
        private void chkIsMaterialSplit_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIsMaterialSplit.Checked == true)
            {
                //剩余板优先,剩余板拆分，废料拆分三者选择一个
                var viewRuleDto = this.bindingSource.DataSource as SplitSawSettingViewModelSettings;
                viewRuleDto.IsMaterialSplit = true;
                viewRuleDto.IsOffcutSplit = false;
                viewRuleDto.IsDismantle = false;
            }
            this.chkIsOffcutSplit.Enabled = !chkIsMaterialSplit.Checked;
            this.chk_IsDismantle.Enabled = !chkIsMaterialSplit.Checked;
        }

        /// <summary>
        /// Same rule with IsDismantle as the chosen option. The values are written to the view
        /// model, and the Enabled states follow this checkbox alone.
        /// </summary>
        private void chk_IsDismantle_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_IsDismantle.Checked == true)
            {
                //剩余板优先,剩余板拆分，废料拆分三者选择一个
                var viewRuleDto = this.bindingSource.DataSource as SplitSawSettingViewModelSettings;
                viewRuleDto.IsDismantle = true;
                viewRuleDto.IsMaterialSplit = false;
                viewRuleDto.IsOffcutSplit = false;
            }
            this.chkIsOffcutSplit.Enabled = !chk_IsDismantle.Checked;
            this.chkIsMaterialSplit.Enabled = !chk_IsDismantle.Checked;
        }
    }
}
