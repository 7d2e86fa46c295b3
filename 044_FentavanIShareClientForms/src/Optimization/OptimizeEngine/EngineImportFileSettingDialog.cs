/*
 * Provides a dialog for creating, copying or editing one engine import-file setting and its
 * column-mapping rows. Two public view-model fields pick the mode: an existing setting to edit, a
 * source setting to copy, or neither for a new template. InitBind localizes captions and sets
 * which grid columns are editable, and Reload builds or fetches the detail rows that the grid is
 * bound to. On save, the header is created or updated through the setting service, and the detail
 * rows are fully replaced: all rows for the setting are deleted, then the grid's rows are
 * bulk-inserted. After that the dialog reloads and returns DialogResult.OK.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.ImportFileSettings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class EngineImportFileSettingDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Localization lookup, indexed by resource key; every caption, the title and several saved
        /// texture strings come from it.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IImportFileSettingAppService _importFileSettingAppService;
        private readonly IImportFileSettingDetailAppService _importFileSettingDetailAppService;
        /// <summary>
        /// Queried once per InitBind for the optimization version, which decides whether ColumnName
        /// and SequenceNo can be edited.
        /// </summary>
        private readonly IEngineOptimizationService _engineOptimizationService;

        /// <summary>
        /// The existing setting being edited. When null at save time, the header is created rather
        /// than updated; after a successful create, save sets it so that later saves and Reload
        /// take the edit path.
        /// </summary>
        public EngineImportFileSettingViewModel engineImportFileSettingView;
        /// <summary>
        /// The working header model that save reads and writes. If it is set while
        /// engineImportFileSettingView is null, Reload treats it as the source of a copy; in edit
        /// mode Reload makes it point to the same object as engineImportFileSettingView.
        /// </summary>
        public EngineImportFileSettingViewModel engineImportFileSettingViewModel;

        public EngineImportFileSettingDialog(ILocalizationConfiguration l, IObjectMapper objectMapper
            , IImportFileSettingAppService importFileSettingAppService, IImportFileSettingDetailAppService importFileSettingDetailAppService
            , IEngineOptimizationService engineOptimizationService)
        {
            L = l;
            _objectMapper = objectMapper;
            _importFileSettingAppService = importFileSettingAppService;
            _importFileSettingDetailAppService = importFileSettingDetailAppService;
            _engineOptimizationService = engineOptimizationService;

            // InitializeComponent has to run first, because InitBind writes to the controls it
            // creates. At this point no caller can have set the public view-model fields yet, so
            // the title branches in this first InitBind do nothing; the second call from Load
            // applies them.
            InitializeComponent();
            InitBind();
        }

        /// <summary>
        /// Async void, so callers do not wait for it. Everything up to the OptimizationVersion
        /// await runs at once, and the version-dependent column settings and the BindFile lookup
        /// list are applied only when that call finishes.
        /// </summary>
        private async void InitBind()
        {
            this.SetFormControlsStyle(L["Optimization::Permission:ImportFileSettings"], null, "", "", true, false, false, true);

            // Edit mode shows the setting code after the title, and copy mode adds the localized
            // copy text as well. A new setting keeps the plain title set by SetFormControlsStyle.
            if (this.engineImportFileSettingView != null)
                this.Text = L["Optimization::Permission:ImportFileSettings"] + "-" + this.engineImportFileSettingView.ImportFileCode;
            else if (this.engineImportFileSettingViewModel != null)
                this.Text = L["Optimization::Permission:ImportFileSettings"] + "-" + this.engineImportFileSettingViewModel.ImportFileCode + "-" + L["Optimization::Permission:Copy"];

            btnSave.Text = L["SplitOrder::Permission:Save"];

            ItemForImportFileSeparator.Text = L["Optimization::ImportFileSeparator"];
            ItemForImportFileCode.Text = L["Optimization::ImportFileCode"];
            ItemForIsDefault.Text = L["Optimization::IsDefault"];
            ItemForIsEnable.Text = L["Optimization::IsEnable"];

            // Each column's caption comes from a localization key built from its field name, for
            // example "Optimization::SequenceNo" for the SequenceNo column.
            foreach (GridColumn col in gridView.Columns.ToList())
            {
                col.Caption = L["Optimization::" + col.FieldName];
            }

            // The designer marks the code and separator boxes read-only; these lines make all four
            // header editors editable at run time.
            ImportFileCodeTextEdit.ReadOnly = false;
            ImportFileSeparatorTextEdit.ReadOnly = false;
            IsDefaultCheckEdit.ReadOnly = false;
            IsEnableCheckEdit.ReadOnly = false;
            // A light-gray background goes with a read-only column, and white goes with an
            // editable one. ColumnDescription holds the fixed IMP/IMPBOX keys, so it always stays
            // locked.
            ColumnDescription.AppearanceCell.BackColor = Color.LightGray;
            ColumnDescription.OptionsColumn.ReadOnly = true;

            ColumnIndex.AppearanceCell.BackColor = Color.White;
            ColumnIndex.OptionsColumn.ReadOnly = false;

            BindFile.AppearanceCell.BackColor = Color.White;
            BindFile.OptionsColumn.ReadOnly = false;

            int optimizationVersion = await this._engineOptimizationService.OptimizationVersion();

            // Only version 1 lets the user edit ColumnName and SequenceNo. Any other returned
            // value, including 0, locks them and grays them out.
            if (optimizationVersion == 1)
            {
                ColumnName.AppearanceCell.BackColor = Color.White;
                ColumnName.OptionsColumn.ReadOnly = false;

                SequenceNo.AppearanceCell.BackColor = Color.White;
                SequenceNo.OptionsColumn.ReadOnly = false;
            }
            else
            {
                ColumnName.AppearanceCell.BackColor = Color.LightGray;
                ColumnName.OptionsColumn.ReadOnly = true;
                SequenceNo.AppearanceCell.BackColor = Color.LightGray;
                SequenceNo.OptionsColumn.ReadOnly = true;
            }
            // Builds the lookup list for the BindFile column. The leading empty item lets a row be
            // bound to nothing, and the designer's NullText of "" shows such rows as blank.
            var aa = new List<Fentavan.iShare.Client.Forms.Shared.Helpers.ListItem>();
            aa.Add(new ListItem("", ""));
            //UpI,AsPlanNo,isCboard
            aa.Add(new ListItem("Upi", "Upi"));
            aa.Add(new ListItem("AsPlanNo", L["Optimization::AsPlanNo"]));
            aa.Add(new ListItem("isCboard", L["Optimization::isCboard"]));

            //materials_type,order,order_self,batch_num_fetch, opti_line_code, special_plate_coun
            aa.Add(new ListItem("materials_type", L["Optimization::materials_type"]));
            aa.Add(new ListItem("order", L["Optimization::order"]));
            aa.Add(new ListItem("order_self", L["Optimization::order_self"]));
            
            aa.Add(new ListItem("batch_num_fetch", L["Optimization::batch_num_fetch"]));
            aa.Add(new ListItem("opti_line_code", L["Optimization::opti_line_code"]));
            aa.Add(new ListItem("special_plate_coun", L["Optimization::special_plate_coun"]));        

            // DisplayMember and ValueMember repeat the designer's settings, so the grid stores the
            // Value string while the cell shows Text.
            CmbBindFile.DataSource = aa;
            CmbBindFile.DisplayMember = "Text";
            CmbBindFile.ValueMember = "Value";
            CmbBindFile.ShowHeader = false;
        }

        private void gridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {

            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {

                e.Info.DisplayText = (e.RowHandle + 1).ToString();

            }
        }

        /// <summary>
        /// Fills the header editors and binds the grid to a fresh list of detail view models. Which
        /// branch runs depends on which public view-model field is set, and it is called both from
        /// Load and at the end of a successful save.
        /// </summary>
        public async System.Threading.Tasks.Task Reload()
        {
            var engineImportFileSettingDetailViewModels = new List<EngineImportFileSettingDetailViewModel>();
            // A null engineImportFileSettingView covers two cases: a brand-new setting, or a copy
            // when engineImportFileSettingViewModel was supplied.
            if (this.engineImportFileSettingView == null)
            {
                //新建
                if (this.engineImportFileSettingViewModel == null)
                {
                    // New-setting defaults are fixed-character-count type, default encoding,
                    // separator ",", ReadRows 0, and both flags off. The Id is a client-side Guid
                    // that the details point to until save replaces it with the Id returned by the
                    // create call.
                    this.engineImportFileSettingViewModel = new EngineImportFileSettingViewModel();
                    this.engineImportFileSettingViewModel.Id = Guid.NewGuid();
                    this.engineImportFileSettingViewModel.ImportFileEncoding = ImportFileEncodingType.Default;
                    this.engineImportFileSettingViewModel.ImportFileType = ImportFileType.FixedCharacterCount;
                    this.engineImportFileSettingViewModel.ImportFileSeparator = ",";
                    this.engineImportFileSettingViewModel.ReadRows = 0;
                    //是否默认文件设置
                    this.engineImportFileSettingViewModel.IsDefault = false;
                    this.engineImportFileSettingViewModel.IsEnable = false;

                    // Thirteen fixed Type 0 rows follow, with InfoSequenceNo values 1 to 13 and
                    // ColumnIndex 0. ColumnDescription keeps the fixed key, and ColumnName holds
                    // its localized label. gridView_ShowingEditor relies on these being the first
                    // 13 grid rows.
                    engineImportFileSettingDetailViewModels.Add(
                            new EngineImportFileSettingDetailViewModel()
                            {
                                Id = Guid.NewGuid(),
                                ColumnName = L["ProductionScheduling::InformationBars:IMPPNCODE"],
                                ColumnDescription = "IMPPNCODE",
                                ColumnIndex = 0,
                                ImportFileSettingId = this.engineImportFileSettingViewModel.Id,
                                SequenceNo = 0,
                                Type = 0,
                                InfoSequenceNo = 1
                            }
                        );

                    engineImportFileSettingDetailViewModels.Add(
                        new EngineImportFileSettingDetailViewModel()
                        {
                            Id = Guid.NewGuid(),
                            ColumnName = L["ProductionScheduling::InformationBars:IMPMATERIAL"],
                            ColumnDescription = "IMPMATERIAL",
                            ColumnIndex = 0,
                            ImportFileSettingId = this.engineImportFileSettingViewModel.Id,
                            SequenceNo = 0,
                            Type = 0,
                            InfoSequenceNo = 2
                        }
                    );

                    engineImportFileSettingDetailViewModels.Add(
                        new EngineImportFileSettingDetailViewModel()
                        {
                            Id = Guid.NewGuid(),
                            ColumnName = L["ProductionScheduling::InformationBars:IMPLENGTH"],
                            ColumnDescription = "IMPLENGTH",
                            ColumnIndex = 0,
                            ImportFileSettingId = this.engineImportFileSettingViewModel.Id,
                            SequenceNo = 0,
                            Type = 0,
                            InfoSequenceNo = 3
                        }
                    );
                    engineImportFileSettingDetailViewModels.Add(
                        new EngineImportFileSettingDetailViewModel()
                        {
                            Id = Guid.NewGuid(),
                            ColumnName = L["ProductionScheduling::InformationBars:IMPWIDTH"],
                            ColumnDescription = "IMPWIDTH",
                            ColumnIndex = 0,
                            ImportFileSettingId = this.engineImportFileSettingViewModel.Id,
                            SequenceNo = 0,
                            Type = 0,
                            InfoSequenceNo = 4
                        }
                    );
                    engineImportFileSettingDetailViewModels.Add(
                        new EngineImportFileSettingDetailViewModel()
                        {
                            Id = Guid.NewGuid(),
                            ColumnName = L["ProductionScheduling::InformationBars:IMPQTY"],
                            ColumnDescription = "IMPQTY",
                            ColumnIndex = 0,
                            ImportFileSettingId = this.engineImportFileSettingViewModel.Id,
                            SequenceNo = 0,
                            Type = 0,
                            InfoSequenceNo = 5
                        }
                    );
                    engineImportFileSettingDetailViewModels.Add(
                        new EngineImportFileSettingDetailViewModel()
                        {
                            Id = Guid.NewGuid(),
                            ColumnName = L["ProductionScheduling::InformationBars:IMPOVER"],
                            ColumnDescription = "IMPOVER",
                            ColumnIndex = 0,
                            ImportFileSettingId = this.engineImportFileSettingViewModel.Id,
                            SequenceNo = 0,
                            Type = 0,
                            InfoSequenceNo = 6
                        }
                        );

                    engineImportFileSettingDetailViewModels.Add(
                        new EngineImportFileSettingDetailViewModel()
                        {
                            Id = Guid.NewGuid(),
                            ColumnName = L["ProductionScheduling::InformationBars:IMPUNDER"],
                            ColumnDescription = "IMPUNDER",
                            ColumnIndex = 0,
                            ImportFileSettingId = this.engineImportFileSettingViewModel.Id,
                            SequenceNo = 0,
                            Type = 0,
                            InfoSequenceNo = 7
                        }
                    );
                    engineImportFileSettingDetailViewModels.Add(
                        new EngineImportFileSettingDetailViewModel()
                        {
                            Id = Guid.NewGuid(),
                            ColumnName = L["ProductionScheduling::InformationBars:IMPGRAIN"],
                            ColumnDescription = "IMPGRAIN",
                            ColumnIndex = 0,
                            ImportFileSettingId = this.engineImportFileSettingViewModel.Id,
                            SequenceNo = 0,
                            Type = 0,
                            InfoSequenceNo = 8
                        }
                    );
                    engineImportFileSettingDetailViewModels.Add(
                        new EngineImportFileSettingDetailViewModel()
                        {
                            Id = Guid.NewGuid(),
                            ColumnName = L["ProductionScheduling::InformationBars:IMPQUICKEDGE"],
                            ColumnDescription = "IMPQUICKEDGE",
                            ColumnIndex = 0,
                            ImportFileSettingId = this.engineImportFileSettingViewModel.Id,
                            SequenceNo = 0,
                            Type = 0,
                            InfoSequenceNo = 9
                        }
                    );
                    engineImportFileSettingDetailViewModels.Add(
                        new EngineImportFileSettingDetailViewModel()
                        {
                            Id = Guid.NewGuid(),
                            ColumnName = L["ProductionScheduling::InformationBars:IMPEDGELEN1"],
                            ColumnDescription = "IMPEDGELEN1",
                            ColumnIndex = 0,
                            ImportFileSettingId = this.engineImportFileSettingViewModel.Id,
                            SequenceNo = 0,
                            Type = 0,
                            InfoSequenceNo = 10
                        }
                    );

                    engineImportFileSettingDetailViewModels.Add(
                        new EngineImportFileSettingDetailViewModel()
                        {
                            Id = Guid.NewGuid(),
                            ColumnName = L["ProductionScheduling::InformationBars:IMPEDGELEN2"],
                            ColumnDescription = "IMPEDGELEN2",
                            ColumnIndex = 0,
                            ImportFileSettingId = this.engineImportFileSettingViewModel.Id,
                            SequenceNo = 0,
                            Type = 0,
                            InfoSequenceNo = 11
                        }
                    );

                    engineImportFileSettingDetailViewModels.Add(
                        new EngineImportFileSettingDetailViewModel()
                        {
                            Id = Guid.NewGuid(),
                            ColumnName = L["ProductionScheduling::InformationBars:IMPEDGEWID1"],
                            ColumnDescription = "IMPEDGEWID1",
                            ColumnIndex = 0,
                            ImportFileSettingId = this.engineImportFileSettingViewModel.Id,
                            SequenceNo = 0,
                            Type = 0,
                            InfoSequenceNo = 12
                        }
                    );

                    engineImportFileSettingDetailViewModels.Add(
                        new EngineImportFileSettingDetailViewModel()
                        {
                            Id = Guid.NewGuid(),
                            ColumnName = L["ProductionScheduling::InformationBars:IMPEDGEWID2"],
                            ColumnDescription = "IMPEDGEWID2",
                            ColumnIndex = 0,
                            ImportFileSettingId = this.engineImportFileSettingViewModel.Id,
                            SequenceNo = 0,
                            Type = 0,
                            InfoSequenceNo = 13
                        }
                    );

                    // It then adds 100 Type 1 box rows. The format "00" pads to two digits, so the
                    // descriptions run IMPBOX01 to IMPBOX99 and then IMPBOX100, with SequenceNo
                    // and InfoSequenceNo both equal to i. A new setting therefore starts with 113
                    // rows.
                    for (int i = 1; i <= 100; i++)
                    {
                        engineImportFileSettingDetailViewModels.Add(
                            new EngineImportFileSettingDetailViewModel()
                            {
                                Id = Guid.NewGuid(),
                                ColumnName = "",
                                ColumnDescription = "IMPBOX" + i.ToString("00"),
                                ColumnIndex = 0,
                                ImportFileSettingId = this.engineImportFileSettingViewModel.Id,
                                SequenceNo = i,
                                Type = 1,
                                InfoSequenceNo = i
                            }
                        );
                    }
                }
                else
                {
                    // Copy mode reads the source setting's details with the source Id. The Id is
                    // replaced only after this fetch.
                    var dtos = await _importFileSettingDetailAppService.GetEngineListAsync(new GetImportFileSettingDetailsInput()
                    {
                        ImportFileSettingId = engineImportFileSettingViewModel.Id
                    });

                    // Sorting by Type and then InfoSequenceNo puts the fixed Type 0 rows before
                    // the Type 1 box rows, in the same order as the new-setting template.
                    dtos = dtos.OrderBy(n => n.Type).ThenBy(n => n.InfoSequenceNo).ToList();
                    engineImportFileSettingDetailViewModels = _objectMapper
                        .Map<List<EngineImportFileSettingDetailDto>, List<EngineImportFileSettingDetailViewModel>>(dtos);
                    // Each copied detail gets a new Id so the copy does not reuse the source's
                    // detail keys. ImportFileSettingId still points at the source until save
                    // overwrites it with the created setting's Id.
                    foreach (var detail in engineImportFileSettingDetailViewModels)
                    {
                        detail.Id = Guid.NewGuid();
                    }

                    // The header gets a new Id and its code gets "_" plus the localized copy text
                    // appended; for example, code A01 becomes "A01_" followed by that text.
                    engineImportFileSettingViewModel.Id = Guid.NewGuid();
                    engineImportFileSettingViewModel.ImportFileCode = engineImportFileSettingViewModel.ImportFileCode + "_" + L["Optimization::Permission:Copy"];
                }
            }
            else
            {
                // Edit mode makes both fields refer to the same object, so header changes made on
                // save are visible through engineImportFileSettingView as well.
                this.engineImportFileSettingViewModel = this.engineImportFileSettingView;
                var dtos = await _importFileSettingDetailAppService.GetEngineListAsync(new GetImportFileSettingDetailsInput()
                {
                    ImportFileSettingId = engineImportFileSettingViewModel.Id
                });

                dtos = dtos.OrderBy(n => n.Type).ThenBy(n => n.InfoSequenceNo).ToList();
                engineImportFileSettingDetailViewModels = _objectMapper
                    .Map<List<EngineImportFileSettingDetailDto>, List<EngineImportFileSettingDetailViewModel>>(dtos);
            }

            ImportFileCodeTextEdit.Text = engineImportFileSettingViewModel.ImportFileCode;
            ImportFileSeparatorTextEdit.Text = engineImportFileSettingViewModel.ImportFileSeparator;
            IsDefaultCheckEdit.Checked = engineImportFileSettingViewModel.IsDefault;
            IsEnableCheckEdit.Checked = engineImportFileSettingViewModel.IsEnable;

            // The grid is bound straight to the List, and btnSave_Click casts DataSource back to
            // this list type to read the user's edits.
            gridControl.DataSource = engineImportFileSettingDetailViewModels;
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // The overlay has to be closed on every exit path. That is why each validation return,
            // the success path and the catch all call CloseOverlayForm.
            IOverlaySplashScreenHandle screenHandle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // An empty or whitespace-only code or separator stops the save and outlines that
                // field's caption in red. Nothing is sent to the services in that case.
                if (string.IsNullOrWhiteSpace(ImportFileCodeTextEdit.Text))
                {
                    ItemForImportFileCode.AppearanceItemCaption.BorderColor = Color.Red;
                    SplashScreenManager.CloseOverlayForm(screenHandle);
                    return;

                }

                if (string.IsNullOrWhiteSpace(ImportFileSeparatorTextEdit.Text))
                {
                    ItemForImportFileSeparator.AppearanceItemCaption.BorderColor = Color.Red;
                    SplashScreenManager.CloseOverlayForm(screenHandle);
                    return;
                }

                // Reads the rows the user edited in the grid. They are mapped to DTOs here, so the
                // flag scan below and the final insert both work on these DTOs.
                var importFileSettingDetails = gridControl.DataSource as List<EngineImportFileSettingDetailViewModel>;

                List<EngineImportFileSettingDetailDto> engineImportFileSettingDetailDtos = new List<EngineImportFileSettingDetailDto>();
                engineImportFileSettingDetailDtos = _objectMapper.Map<List<EngineImportFileSettingDetailViewModel>, List<EngineImportFileSettingDetailDto>>(importFileSettingDetails);

                engineImportFileSettingViewModel.ImportFileCode = ImportFileCodeTextEdit.Text;
                engineImportFileSettingViewModel.ImportFileSeparator = ImportFileSeparatorTextEdit.Text;
                engineImportFileSettingViewModel.IsDefault = IsDefaultCheckEdit.Checked;
                engineImportFileSettingViewModel.IsEnable = IsEnableCheckEdit.Checked;
                // The three binding flags are reset before the scan, so a flag is true only if at
                // least one row currently has the matching BindFile value.
                engineImportFileSettingViewModel.HasAsPlanNo = false;
                engineImportFileSettingViewModel.HasUPI = false;
                engineImportFileSettingViewModel.HasC = false;

                foreach (var c in engineImportFileSettingDetailDtos)
                {
                    if (c.BindFile == "AsPlanNo")
                    {
                        engineImportFileSettingViewModel.HasAsPlanNo = true;
                    }

                    if (c.BindFile == "Upi")
                    {
                        engineImportFileSettingViewModel.HasUPI = true;
                    }

                    // Texture depends on the IMPGRAIN row. A ColumnIndex above 0 means the grain
                    // comes from a file column and selects the part-grain text; otherwise the
                    // board-grain text is used. If there is no IMPGRAIN row, Texture keeps its
                    // previous value.
                    if (c.ColumnDescription == "IMPGRAIN" && c.ColumnIndex > 0)
                    {
                        engineImportFileSettingViewModel.Texture = L["ProductionScheduling::InformationBars:PartGRAIN"];

                    }
                    else if (c.ColumnDescription == "IMPGRAIN")
                    {
                        engineImportFileSettingViewModel.Texture = L["ProductionScheduling::InformationBars:BoardGRAIN"];
                    }

                    if (c.BindFile == "isCboard")
                    {
                        engineImportFileSettingViewModel.HasC = true;
                    }

                    // HasOver follows the same rule for the IMPOVER row: it is true when
                    // ColumnIndex is above 0 and false when it is 0 or less. Because HasOver is
                    // not reset before the loop, a list without an IMPOVER row keeps its previous
                    // value.
                    if (c.ColumnDescription == "IMPOVER" && c.ColumnIndex > 0)
                    {
                        engineImportFileSettingViewModel.HasOver = true;
                    }
                    else if (c.ColumnDescription == "IMPOVER")
                    {
                        engineImportFileSettingViewModel.HasOver = false;
                    }
                }

                EngineImportFileSettingDto engineImportFileSettingDto;

                // A null engineImportFileSettingView means a new setting or a copy, so the header
                // is created. Otherwise the existing header is updated under its current Id.
                if (this.engineImportFileSettingView == null)
                //新建
                {
                    foreach (EngineImportFileSettingDetailDto importFileSettingDetail in engineImportFileSettingDetailDtos)
                    {
                        importFileSettingDetail.CreationTime = DateTime.Now;
                    }

                    engineImportFileSettingDto = _objectMapper.Map<EngineImportFileSettingViewModel, EngineImportFileSettingDto>(engineImportFileSettingViewModel);
                    // The created header is always sent with IsEnable true, whatever the check box
                    // shows. Only the update path sends the check box value.
                    engineImportFileSettingDto.IsEnable = true;

                    engineImportFileSettingDto = await _importFileSettingAppService.CreateEngineAsync(engineImportFileSettingDto);

                    // The Id returned by the service replaces the client-side Guid. Storing the
                    // model in engineImportFileSettingView switches the dialog into edit mode for
                    // any later Reload or save.
                    engineImportFileSettingViewModel.Id = engineImportFileSettingDto.Id;
                    this.engineImportFileSettingView = engineImportFileSettingViewModel;

                    // Every detail is pointed at the created header's Id. This also moves copied
                    // details off the source setting's Id.
                    foreach (var importFileSettingDetail in engineImportFileSettingDetailDtos)
                    {
                        importFileSettingDetail.ImportFileSettingId = engineImportFileSettingDto.Id;
                    }
                }
                else
                {
                    engineImportFileSettingDto = _objectMapper.Map<EngineImportFileSettingViewModel, EngineImportFileSettingDto>(engineImportFileSettingViewModel);
                    await this._importFileSettingAppService.UpdateEngineAsync(engineImportFileSettingDto.Id, engineImportFileSettingDto);
                }

                #region 明细
                // Details are replaced as a whole: every row under the header Id is deleted, then
                // the current grid rows are inserted. If the insert ran first, the delete would
                // remove the new rows as well.
                await _importFileSettingDetailAppService.DeleteAsyncByPID(engineImportFileSettingViewModel.Id);
                await _importFileSettingDetailAppService.BulkInsertEngineAsync(engineImportFileSettingDetailDtos);
                #endregion

                // Unbinding before Reload means the grid never shows the old list. By now
                // engineImportFileSettingView is set, so Reload refetches the saved details from
                // the service.
                this.gridControl.DataSource = null;

                await this.Reload();

                SplashScreenManager.CloseOverlayForm(screenHandle);

                // Setting DialogResult on a modally shown form closes it with OK.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any failure in the services, the mapping or Reload is shown in a message box,
                // and the dialog stays open. A failure after the header create but before the
                // detail insert has already saved the header.
                MessageBox.Show(ex.Message);
                SplashScreenManager.CloseOverlayForm(screenHandle);
                return;
            }
        }

        private async void EngineImportFileSettingDialog_Load(object sender, EventArgs e)
        {
            // This second InitBind runs after the caller has had the chance to set the view-model
            // fields, so the title now shows the code and mode. InitBind is not awaited, so its
            // version query runs alongside Reload.
            this.InitBind();
            await this.Reload();
        }

        /// <summary>
        /// Editing is limited by position rather than by row data. With the template built in
        /// Reload, rows 0 to 12 are the thirteen Type 0 rows, and only their ColumnIndex cell may
        /// open an editor. Rows from 13 on can open any column the column options leave editable.
        /// </summary>
        private void gridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            var view = sender as GridView;

            if (view.FocusedRowHandle < 13 && view.FocusedColumn.FieldName != "ColumnIndex")
            {
                e.Cancel = true;
            }
        }
    }
}
