/*
 * Creates or edits a composite material: a header of base-materiel fields plus a grid of approved
 * sub-materials, where each checked row becomes one detail line with its own count. The
 * constructor injects the services, builds the controls and sets the localized captions. When the
 * form loads, it fetches and filters the sub-materials, fills the three lookups and, in edit mode,
 * fills the header, copies the saved counts and checks the saved rows. Clicking a count cell opens
 * a count dialog, and the save button sends the header and checked rows to the create or update
 * service. Callers must set _isEdit and _baseMaterielViewModel before the form is shown, because
 * Load reads both.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using ELTATO.Utility;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Warehouse.BaseMateriel;
using Fentavan.iShare.Client.Forms.Warehouse.BaseMateriel.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.DepartmentSettings.ViewModels;
using Fentavan.Warehouse.BaseMateriel;
using Fentavan.Warehouse.CompositeMaterialDetails;
using Fentavan.Warehouse.Departments;
using Fentavan.Warehouse.MaterialRequisitionTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Warehouse.CompositeMaterial
{
    public partial class BindCompositeMaterialDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// A single injected dialog reused for every count edit. The count goes in and comes back
        /// out through its public _compositeMaterialDetailCnt field.
        /// </summary>
        private UpdateCompositeMaterialDetailCntDialog _updateCompositeMaterialDetailCntDialog;
        private readonly ICompositeMaterialDetailsAppService _compositeMaterialDetailsAppService;
        /// <summary>
        /// Rows behind the picking-type lookup, filled by InitUnitSelectList.
        /// </summary>
        private List<MaterialRequisitionTypeDto> _materialRequisitionTypes;
        private readonly IMaterialRequisitionTypesAppService _materialRequisitionTypesAppService;
        /// <summary>
        /// The record being edited. It is read only when _isEdit is true and must be assigned
        /// before Load runs.
        /// </summary>
        public BaseMaterielViewModel _baseMaterielViewModel;
        private readonly IDepartmentsAppService _departmentsAppService;
        private readonly IBaseMaterielAppService _baseMaterielAppService;
        /// <summary>
        /// Localization lookup, indexed by resource key strings such as
        /// "Warehouse::BaseMateriel:Code".
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Chooses the path in Load, InitUnitSelectList and Save_Click: false creates a new
        /// composite material, true updates the one in _baseMaterielViewModel.
        /// </summary>
        public bool _isEdit;
        /// <summary>
        /// Departments behind the department lookup. Save_Click also uses them to turn the selected
        /// code back into a DepartmentName.
        /// </summary>
        private List<DepartmentViewModel> _departmentlist;
        public BindCompositeMaterialDialog(
            IBaseMaterielAppService baseMaterielAppService,
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IDepartmentsAppService departmentsAppService,
            IMaterialRequisitionTypesAppService materialRequisitionTypesAppService,
            ICompositeMaterialDetailsAppService compositeMaterialDetailsAppService,
            UpdateCompositeMaterialDetailCntDialog updateCompositeMaterialDetailCntDialog)
        {
            _updateCompositeMaterialDetailCntDialog = updateCompositeMaterialDetailCntDialog;
            _compositeMaterialDetailsAppService = compositeMaterialDetailsAppService;
            _materialRequisitionTypesAppService = materialRequisitionTypesAppService;
            _departmentsAppService = departmentsAppService;
            _baseMaterielAppService = baseMaterielAppService;
            L = l;
            _objectMapper = objectMapper;
            // InitializeComponent must run first because InitData writes captions into the
            // controls it creates. InitData contains no await, so it runs to completion inside the
            // constructor even though its Task is not awaited.
            InitializeComponent();
            InitData();
        }
        public async Task InitData()
        {
            this.Controls.SetControlsStyle(null, "", "", true);
            this.SetFormControlsStyle(L["Warehouse::BaseMateriel"], L, "Warehouse", "BaseMateriel");
            // Each column caption comes from "Warehouse::BaseMateriel:" plus its FieldName, so the
            // Code column uses "Warehouse::BaseMateriel:Code". The count column is the one
            // exception and takes its caption from the CompositeMaterialDetail key.
            foreach (var c in gridView_BaseMateriel.Columns.ToList())
            {
                c.Caption = L["Warehouse::BaseMateriel:" + c.FieldName];
                if (c.FieldName == "compositeMaterialDetailCnt")
                {
                    c.Caption = L[$"Warehouse::CompositeMaterialDetail:CompositeMaterialDetailCnt"];
                }
            }
            // Each label sits directly above its editor in the designer layout: labelControl8 for
            // code, 7 for mapping name, 12 for name, 11 for specifications, 14 for department, 6
            // and 5 for length and width, 10 for thickness, 9 for picking type and 13 for IsLeaf.
            labelControl8.Text = L[$"Warehouse::BaseMateriel:Code"];
            labelControl7.Text = L[$"Warehouse::BaseMateriel:BOMMaterieName"];
            labelControl12.Text = L[$"Warehouse::BaseMateriel:Name"];
            labelControl11.Text = L[$"Warehouse::BaseMateriel:Specifications"];
            labelControl14.Text = L[$"Warehouse::BaseMateriel:DepartmentName"];
            labelControl6.Text = L[$"Warehouse::BaseMateriel:Length"];
            labelControl5.Text = L[$"Warehouse::BaseMateriel:Width"];
            labelControl10.Text = L[$"Warehouse::BaseMateriel:Thk"];
            groupControl2.Text = L[$"Warehouse::CompositeMaterialView:CompositeMaterial"];
            labelControl9.Text = L[$"Warehouse::BaseMateriel:PicKingName"];
            labelControl13.Text = L[$"Warehouse::IsLeaf"];
            this.gridView_BaseMateriel.GroupPanelText = L[$"Warehouse::Permission:BaseMateriels"];
            Save.Text = L["iShare::Permission:Save"];
            simpleButton2.Text = L[$"iShare::Permission:Cancel"];
            // The prompt shows only while the editor is empty. Save_Click enforces only the
            // mapping name, not the code.
            this.textEdit_baseMaterielCode.Properties.NullValuePrompt =
                L[$"Warehouse::TextRequired"];
            this.textEdit_baseMaterielMappingName.Properties.NullValuePrompt =
                L[$"Warehouse::TextRequired"];
        }
        /// <summary>
        /// Binds the department and picking-type lookups to service data and the IsLeaf lookup to a
        /// fixed two-item list. Each lookup uses a ValueMember, so EditValue holds a code or bool
        /// rather than the row. New records default to the first entry; edited records take the
        /// codes stored on _baseMaterielViewModel.
        /// </summary>
        public async Task InitUnitSelectList()
        {
            var baseMaterielsDto = await _departmentsAppService.GetListAsync(new GetDepartmentsInput());
            _departmentlist = _objectMapper.Map<List<DepartmentDto>, List<DepartmentViewModel>>(baseMaterielsDto.Items.ToList());
            lookUpEdit_department.Properties.DataSource = _departmentlist;
            // Clearing the columns first leaves exactly one dropdown column, the one added below.
            lookUpEdit_department.Properties.Columns.Clear();
            lookUpEdit_department.Properties.NullText = "";
            lookUpEdit_department.Properties.DisplayMember = "DepartmentName";
            // EditValue therefore holds a DepartmentCode. Save_Click reads it with ToString and
            // maps it back to a name through _departmentlist.
            lookUpEdit_department.Properties.ValueMember = "DepartmentCode";
            lookUpEdit_department.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DepartmentName"));
            _materialRequisitionTypes = await _materialRequisitionTypesAppService.GetMaterialRequisitionTypesAsync();
            lookUpEdit_PicKingTypeCode.Properties.DataSource = _materialRequisitionTypes;
            lookUpEdit_PicKingTypeCode.Properties.Columns.Clear();
            lookUpEdit_PicKingTypeCode.Properties.NullText = "";
            lookUpEdit_PicKingTypeCode.Properties.ValueMember = "PicKingTypeCode";
            lookUpEdit_PicKingTypeCode.Properties.DisplayMember = "Name";
            lookUpEdit_PicKingTypeCode.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            // With an empty or null list, EditValue is left unset, and Save_Click's
            // EditValue.ToString() then fails and shows a message.
            if (!_isEdit)
            {
                if (_departmentlist != null && _departmentlist.Count > 0)
                {
                    lookUpEdit_department.EditValue = _departmentlist[0].DepartmentCode;
                }
                if (_materialRequisitionTypes != null && _materialRequisitionTypes.Count > 0)
                {
                    lookUpEdit_PicKingTypeCode.EditValue = _materialRequisitionTypes[0].PicKingTypeCode;
                }
            }
            else
            {
                // If the stored code matches no row, the lookup shows its NullText, which is
                // empty.
                if (_baseMaterielViewModel!=null)
                {
                    lookUpEdit_PicKingTypeCode.EditValue = _baseMaterielViewModel.PicKingTypeCode;
                    lookUpEdit_department.EditValue = _baseMaterielViewModel.DepartmentCode;
                }
            }
            // IsLeaf true is labelled with the NoStandardPart key and false with the StandardPart
            // key. Because ValueMember is IsLeaf, EditValue is the bool itself.
            var list = new List<StandardPart>
            {
                new StandardPart
                {
                    IsLeaf = true,
                    Name = L[$"Warehouse::IsLeaf:NoStandardPart"]
                },new StandardPart
                {
                    IsLeaf = false,
                    Name = L[$"Warehouse::IsLeaf:StandardPart"]
                }
            };
            lookUpEdit_IsLeaf.Properties.DataSource = list;
            lookUpEdit_IsLeaf.Properties.DisplayMember = "Name";
            lookUpEdit_IsLeaf.Properties.ValueMember = "IsLeaf";
            if (_isEdit)
            {
                lookUpEdit_IsLeaf.EditValue = _baseMaterielViewModel.IsLeaf;
            }
            else
            {
                // New records start on false, which is the StandardPart entry.
                lookUpEdit_IsLeaf.EditValue = false;
            }
        }
        /// <summary>
        /// Shows an overlay and resets the editors. It then loads all base materiels and keeps only
        /// approved sub-materials. The lookups are filled before the grid is bound. In edit mode,
        /// the editors and the grid's checked rows and counts are filled from the stored record.
        /// </summary>
        private async void BindCompositeMaterialDialog_Load(object sender, EventArgs e)
        {
            var waitDialog = SplashScreenManager.ShowOverlayForm(this);
            try
            {
            textEdit_baseMaterielCode.EditValue = string.Empty;
            textEdit_baseMaterielMappingName.EditValue = string.Empty;
            // The name and dimension editors start at the number 0 rather than empty text, so an
            // untouched name is saved as "0".
            textEdit_baseMaterielName.EditValue = 0;
            textEdit_baseMaterielLength.EditValue = 0;
            textEdit_baseMaterielWidth.EditValue = 0;
            textEdit_baseMaterielThk.EditValue = 0;
            textEdit_baseMaterielSpecifications.EditValue = string.Empty;
            var baseMaterielsDto = await _baseMaterielAppService.GetBaseMaterielsForConditionItemCodeAsyn(string.Empty);
            // Keeps only rows marked IsSubMaterial whose status equals the Status member used
            // here. Every other row is dropped before mapping.
            baseMaterielsDto = baseMaterielsDto.Where(d => d.IsSubMaterial && d.status == Status.已审核).ToList();
            var models = _objectMapper.Map<List<BaseMaterielDto>, List<BaseMaterielViewModel>>(baseMaterielsDto);
            // Awaited here so that the lookups already hold their data sources before edit mode
            // sets their values.
            await InitUnitSelectList();
            if (!_isEdit)
            {
                gridControl_BaseMateriel.DataSource = models;
            }
            else
            {
                if (_baseMaterielViewModel!=null)
                {
                    textEdit_baseMaterielCode.EditValue = _baseMaterielViewModel.Code;
                    textEdit_baseMaterielMappingName.EditValue = _baseMaterielViewModel.MappingName;
                    textEdit_baseMaterielName.EditValue = _baseMaterielViewModel.Name;
                    textEdit_baseMaterielLength.EditValue = _baseMaterielViewModel.Length;
                    textEdit_baseMaterielWidth.EditValue = _baseMaterielViewModel.Width;
                    textEdit_baseMaterielThk.EditValue = _baseMaterielViewModel.Thk;
                    textEdit_baseMaterielSpecifications.EditValue = _baseMaterielViewModel.Specifications;
                    // Details are stored against the parent's code, so the record's Code is the
                    // query key.
                    var txt = _baseMaterielViewModel.Code;
                    var compositeMaterialDetailDtos = await _compositeMaterialDetailsAppService.GetCompositeMaterialDetailsForParentCodeAsync(txt);
                    var compositeMaterialDetailVms = _objectMapper.Map<List<CompositeMaterialDetailDto>, List<CompositeMaterialDetailViewModel>>(compositeMaterialDetailDtos);
                    if (compositeMaterialDetailVms != null && compositeMaterialDetailVms.Count > 0)
                    {
                        // The codes of the saved details decide which grid rows start out checked.
                        List<string> codes = new List<string>();
                        compositeMaterialDetailVms.ForEach(d =>
                        {
                            codes.Add(d.Code);
                        });
                        var checkds = models.Where(d => codes.Any(v => v == d.Code)).ToList();
                        // Copies each saved count onto the matching model by Code, so the count
                        // column shows the stored quantity. If two details share a code, the first
                        // one found wins.
                        models.ForEach(d =>
                        {
                            var detail = compositeMaterialDetailVms.FirstOrDefault(v => v.Code == d.Code);
                            if (detail != null)
                            {
                                d.compositeMaterialDetailCnt = detail.CompositeMaterialDetailCnt;
                            }
                        });
                        // The grid is bound before the rows are searched, because FindRow can only
                        // locate rows in a bound view.
                        gridControl_BaseMateriel.DataSource = models;
                        if (checkds != null && checkds.Count > 0)
                        {
                            foreach (var checkd in checkds)
                            {
                                // FindRow returns the row handle of that model object. SelectRow
                                // then ticks its checkbox, since the view uses CheckBoxRowSelect.
                                var position = gridView_BaseMateriel.FindRow(checkd);
                                gridView_BaseMateriel.SelectRow(position);
                            }
                        }
                        gridView_BaseMateriel.LoadLayoutString("");
                    }
                    else
                    {
                        gridControl_BaseMateriel.DataSource = models;
                    }
                }
            }
            }
            finally
            {
                // The overlay is closed even when loading throws. This method has no catch, so the
                // exception still propagates out of the async void handler.
                if (waitDialog != null)
                {
                    SplashScreenManager.CloseOverlayForm(waitDialog);
                }
            }
        }
        
        /// <summary>
        /// Replaces the raw Status values 1, 2 and 3 with localized text; for example, a value of 2
        /// displays the Checked text. Any other value keeps its default text.
        /// </summary>
        private void gridView_BaseMateriel_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Status")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = L["Warehouse::Enum:RawMaterialStatus:UnCheck"];
                    }
                    if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = L["Warehouse::Enum:RawMaterialStatus:Checked"];
                    }
                    if (e.Value.ToString() == "3")
                    {
                        e.DisplayText = L["Warehouse::Enum:RawMaterialStatus:LoseEfficacy"];
                    }
                }
            }
        }
        /// <summary>
        /// Closes the dialog without saving anything.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Builds an UpdateComositeMaterialDto from the header editors and one detail per checked
        /// grid row, then sends it to the create or update service. Validation fails by throwing;
        /// the catch shows the message and leaves the dialog open. DialogResult is set to OK only
        /// after the service call returns.
        /// </summary>
        private async void Save_Click(object sender, EventArgs e)
        {
            var waitDialog = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                if (!_isEdit)
                {
                    UpdateComositeMaterialDto input = new UpdateComositeMaterialDto();
                    BaseMaterielDto baseMaterielDto = new BaseMaterielDto();
                    // A null EditValue on any of these editors makes ToString throw, and the catch
                    // below reports it as a message.
                    baseMaterielDto.Code = textEdit_baseMaterielCode.EditValue.ToString();
                    baseMaterielDto.Name = textEdit_baseMaterielName.EditValue.ToString();
                    baseMaterielDto.MappingName = textEdit_baseMaterielMappingName.EditValue.ToString();
                    baseMaterielDto.Specifications = textEdit_baseMaterielSpecifications.EditValue.ToString();
                    baseMaterielDto.PicKingTypeCode= lookUpEdit_PicKingTypeCode.EditValue.ToString();
                    baseMaterielDto.DepartmentCode = lookUpEdit_department.EditValue.ToString();
                    // Looks the name up by the selected code and falls back to an empty string
                    // when no department matches.
                    baseMaterielDto.DepartmentName = _departmentlist.FirstOrDefault(d => d.DepartmentCode == baseMaterielDto.DepartmentCode) == null ? "" : _departmentlist.FirstOrDefault(d => d.DepartmentCode == baseMaterielDto.DepartmentCode).DepartmentName;
                    // EditValue is a bool, so ToString yields "True" or "False", which
                    // Convert.ToBoolean parses back.
                    baseMaterielDto.IsLeaf = Convert.ToBoolean(lookUpEdit_IsLeaf.EditValue.ToString());
                    // The mapping name is required; the formatted message names the record's Code.
                    if (string.IsNullOrWhiteSpace(baseMaterielDto.MappingName))
                    {
                        throw new Exception(string.Format(L["Warehouse::BaseMaterialMapppingNameIsNotNull"], baseMaterielDto.Code));
                    }
                    // Dimensions are parsed only when the editor is not blank. Convert.ToDecimal
                    // uses the current culture, so "12.5" becomes 12.5 under a dot-decimal
                    // culture; non-numeric text throws a FormatException, which is caught below.
                    if (textEdit_baseMaterielLength.EditValue != null && !string.IsNullOrWhiteSpace(textEdit_baseMaterielLength.EditValue.ToString()))
                    {
                        baseMaterielDto.Length = Convert.ToDecimal(textEdit_baseMaterielLength.EditValue.ToString());
                    }
                    if (textEdit_baseMaterielWidth.EditValue != null && !string.IsNullOrWhiteSpace(textEdit_baseMaterielWidth.EditValue.ToString()))
                    {

                        baseMaterielDto.Width = Convert.ToDecimal(textEdit_baseMaterielWidth.EditValue.ToString());
                    }
                    if (textEdit_baseMaterielThk.EditValue != null && !string.IsNullOrWhiteSpace(textEdit_baseMaterielThk.EditValue.ToString()))
                    {
                        baseMaterielDto.Thk = Convert.ToDecimal(textEdit_baseMaterielThk.EditValue.ToString());
                    }
                    input.baseMaterielDto = baseMaterielDto;
                    var select = gridView_BaseMateriel.GetSelectedRows();
                    List<BaseMaterielViewModel> baseMaterielViewModels = new List<BaseMaterielViewModel>();
                    // GetSelectedRows returns the handles of the checked rows, and GetRow maps
                    // each handle back to its bound BaseMaterielViewModel.
                    foreach (var item in gridView_BaseMateriel.GetSelectedRows())
                    {
                        var row = gridView_BaseMateriel.GetRow(item) as BaseMaterielViewModel;
                        baseMaterielViewModels.Add(row);
                    }
                    // With no checked rows, compositeMaterialDetailDtos is left at whatever the
                    // new DTO holds by default.
                    if (baseMaterielViewModels != null && baseMaterielViewModels.Count > 0)
                    {
                        input.compositeMaterialDetailDtos = new List<CompositeMaterialDetailDto>();
                        foreach (var baseMaterielVm in baseMaterielViewModels)
                        {
                            CompositeMaterialDetailDto compositeMaterialDetailDto = new CompositeMaterialDetailDto();
                            compositeMaterialDetailDto.Code = baseMaterielVm.Code;
                            compositeMaterialDetailDto.MappingName = baseMaterielVm.MappingName;
                            compositeMaterialDetailDto.ItemTypeDesc = baseMaterielVm.ItemTypeDesc;
                            compositeMaterialDetailDto.CompositeMaterialDetailCnt = baseMaterielVm.compositeMaterialDetailCnt;
                            // Every checked row needs a positive count. A row left at 0 aborts the
                            // whole save with a message naming its code, and nothing is sent
                            // because the service call comes after this loop.
                            if (compositeMaterialDetailDto.CompositeMaterialDetailCnt <= 0)
                            {
                                throw new Exception(string.Format(L["Warehouse::CntError"], baseMaterielVm.Code));
                            }
                            // Details are linked to the composite by the header's code, the same
                            // key Load uses to read them back.
                            compositeMaterialDetailDto.ParentCode = input.baseMaterielDto.Code;
                            // Converts the base materiel's status to CompositeMaterialStatus by
                            // numeric value.
                            compositeMaterialDetailDto.Status = (CompositeMaterialStatus)baseMaterielVm.Status;
                            compositeMaterialDetailDto.BaseMaterielId = baseMaterielVm.Id;
                            input.compositeMaterialDetailDtos.Add(compositeMaterialDetailDto);
                        }
                    }
                    await _baseMaterielAppService.CreateCompositeMaterialAsync(input);
                }
                else
                {
                    // Mirrors the create path, but carries the existing Id and checks the mapping
                    // name before the remaining fields are read.
                    UpdateComositeMaterialDto input = new UpdateComositeMaterialDto();
                    BaseMaterielDto baseMaterielDto = new BaseMaterielDto();
                    // The Id identifies the existing record, so the update service changes it
                    // rather than adding a new one.
                    baseMaterielDto.Id = _baseMaterielViewModel.Id;
                    baseMaterielDto.Code = textEdit_baseMaterielCode.EditValue.ToString();
                    baseMaterielDto.Name = textEdit_baseMaterielName.EditValue.ToString();
                    baseMaterielDto.MappingName = textEdit_baseMaterielMappingName.EditValue.ToString();
                    if (string.IsNullOrWhiteSpace(baseMaterielDto.MappingName))
                    {
                        throw new Exception(string.Format(L["Warehouse::BaseMaterialMapppingNameIsNotNull"], baseMaterielDto.Code));
                    }
                    baseMaterielDto.Specifications = textEdit_baseMaterielSpecifications.EditValue.ToString();
                    baseMaterielDto.PicKingTypeCode = lookUpEdit_PicKingTypeCode.EditValue.ToString();
                    baseMaterielDto.DepartmentCode = lookUpEdit_department.EditValue.ToString();
                    baseMaterielDto.DepartmentName = _departmentlist.FirstOrDefault(d => d.DepartmentCode == baseMaterielDto.DepartmentCode) == null ? "" : _departmentlist.FirstOrDefault(d => d.DepartmentCode == baseMaterielDto.DepartmentCode).DepartmentName;
                    baseMaterielDto.IsLeaf = Convert.ToBoolean(lookUpEdit_IsLeaf.EditValue.ToString());
                    if (textEdit_baseMaterielLength.EditValue != null && !string.IsNullOrWhiteSpace(textEdit_baseMaterielLength.EditValue.ToString()))
                    {
                        baseMaterielDto.Length = Convert.ToDecimal(textEdit_baseMaterielLength.EditValue.ToString());
                    }
                    if (textEdit_baseMaterielWidth.EditValue != null && !string.IsNullOrWhiteSpace(textEdit_baseMaterielWidth.EditValue.ToString()))
                    {

                        baseMaterielDto.Width = Convert.ToDecimal(textEdit_baseMaterielWidth.EditValue.ToString());
                    }

                    if (textEdit_baseMaterielThk.EditValue != null && !string.IsNullOrWhiteSpace(textEdit_baseMaterielThk.EditValue.ToString()))
                    {
                        baseMaterielDto.Thk = Convert.ToDecimal(textEdit_baseMaterielThk.EditValue.ToString());
                    }

                    input.baseMaterielDto = baseMaterielDto;
                    var select = gridView_BaseMateriel.GetSelectedRows();
                    List<BaseMaterielViewModel> baseMaterielViewModels = new List<BaseMaterielViewModel>();
                    foreach (var item in gridView_BaseMateriel.GetSelectedRows())
                    {
                        var row = gridView_BaseMateriel.GetRow(item) as BaseMaterielViewModel;
                        baseMaterielViewModels.Add(row);
                    }
                    if (baseMaterielViewModels != null && baseMaterielViewModels.Count > 0)
                    {
                        input.compositeMaterialDetailDtos = new List<CompositeMaterialDetailDto>();
                        foreach (var baseMaterielVm in baseMaterielViewModels)
                        {
                            CompositeMaterialDetailDto compositeMaterialDetailDto = new CompositeMaterialDetailDto();
                            compositeMaterialDetailDto.Code = baseMaterielVm.Code;
                            compositeMaterialDetailDto.MappingName = baseMaterielVm.MappingName;
                            compositeMaterialDetailDto.ItemTypeDesc = baseMaterielVm.ItemTypeDesc;
                            compositeMaterialDetailDto.CompositeMaterialDetailCnt = baseMaterielVm.compositeMaterialDetailCnt;
                            if (compositeMaterialDetailDto.CompositeMaterialDetailCnt <= 0)
                            {
                                throw new Exception(string.Format(L["Warehouse::CntError"], baseMaterielVm.Code));
                            }
                            compositeMaterialDetailDto.ParentCode = input.baseMaterielDto.Code;
                            compositeMaterialDetailDto.Status = (CompositeMaterialStatus)baseMaterielVm.Status;
                            compositeMaterialDetailDto.BaseMaterielId = baseMaterielVm.Id;
                            input.compositeMaterialDetailDtos.Add(compositeMaterialDetailDto);
                        }
                    }
                    await _baseMaterielAppService.UpdateCompositeMaterialAsync(input);
                }
                // Setting DialogResult on a modal form closes it and reports OK to the caller.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any failure, whether validation, parsing or the service, is shown as its message
                // and leaves the user's input in place.
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                if (waitDialog != null)
                {
                    SplashScreenManager.CloseOverlayForm(waitDialog);
                }
            }
        }
        /// <summary>
        /// Count cells are edited through this dialog because the grid view is read-only. Clicking
        /// a count cell opens the shared count dialog with the row's current value and, on OK,
        /// writes the new count back into the row.
        /// </summary>
        private async void gridView_BaseMateriel_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column.FieldName == "compositeMaterialDetailCnt")
            {
                var rowIndex = e.RowHandle;
                var row = gridView_BaseMateriel.GetRow(rowIndex) as BaseMaterielViewModel;
                // Handles with no BaseMaterielViewModel behind them give null and are ignored.
                if (row == null)
                {
                    return;
                }
                // The dialog receives the current count through its public field and returns the
                // edited count through the same field.
                _updateCompositeMaterialDetailCntDialog._compositeMaterialDetailCnt = row.compositeMaterialDetailCnt;
                if (_updateCompositeMaterialDetailCntDialog.ShowDialog() == DialogResult.OK)
                {
                    decimal cnt = _updateCompositeMaterialDetailCntDialog._compositeMaterialDetailCnt;
                    // Writes into the bound model's compositeMaterialDetailCnt, which is the value
                    // Save_Click copies into each detail.
                    gridView_BaseMateriel.SetRowCellValue(rowIndex, e.Column, cnt);
                    gridView_BaseMateriel.RefreshRow(rowIndex);
                }
            }
        }
    }
}
