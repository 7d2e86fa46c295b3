/*
 * Code-behind for a modal dialog that edits one BaseMaterielViewModel bound through
 * bindingSource_BaseMateriel. The constructor localizes the labels and then starts filling the
 * department, unit, requisition-type and material-kind lookups from the application services. On
 * Load the dialog applies the view/edit mode and locks identity fields if the item already has
 * stock. Save maps the chosen department and material kind back to their codes, checks the
 * required fields, commits the binding and returns DialogResult.OK. The caller must assign a
 * BaseMaterielViewModel instance to the binding source and set _isEdit/_isLook; Load, the save
 * handler and the Length/Width handlers all read that instance.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Warehouse.BaseMateriel.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.DepartmentSettings.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.Unit.ViewModels;
using Fentavan.Optimization.Boards;
using Fentavan.Warehouse.BaseMateriel;
using Fentavan.Warehouse.Departments;
using Fentavan.Warehouse.MaterialRequisitionTypes;
using Fentavan.Warehouse.MaterielBigKind;
using Fentavan.Warehouse.MaterielSmallKind;
using Fentavan.Warehouse.Stock;
using Fentavan.Warehouse.Unit;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Warehouse.BaseMateriel
{
    public partial class BaseMaterielDialog : XtraForm,ITransientDependency
    {
        /// <summary>
        /// Used only by InitUnitSelectList to fill the PicKingTypeCode lookup.
        /// </summary>
        private readonly IMaterialRequisitionTypesAppService _materialRequisitionTypesAppService;
        /// <summary>
        /// Queried in Load to find out whether the edited item already has stock.
        /// </summary>
        private readonly IStockAppService _stockAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly IDepartmentsAppService _departmentsAppService;
        /// <summary>
        /// Localization indexer; each label, prompt, enum description and validation message is
        /// looked up through it by key.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private IBaseMaterielAppService _baseMaterielAppService;
        private IMaterielBigKindAppService _materielBigKindAppService;
        private IUnitAppService _unitAppService;
        /// <summary>
        /// One unit list feeds two lookups: UnitCode keys on UnitCode, and MeasurementUnits keys on
        /// UnitName.
        /// </summary>
        private IReadOnlyList<UnitViewModel> _unitlist;
        /// <summary>
        /// Kept after loading so the save handler can turn the chosen DepartmentName back into a
        /// DepartmentCode.
        /// </summary>
        private IReadOnlyList<DepartmentViewModel> _departmentlist;
        public string _departmentCode;
        /// <summary>
        /// Read by InitUnitSelectList and Load: when false, the first department, unit and
        /// measurement unit are preselected; when true, the stock check and the stored IsLeaf are
        /// applied instead.
        /// </summary>
        public bool _isEdit;
        /// <summary>
        /// When true, Load hides both the save and cancel buttons, which leaves the dialog
        /// view-only.
        /// </summary>
        public bool _isLook = false;
        private IMaterielSmallKindAppService _materielSmallKindAppService;
        /// <summary>
        /// Stays null if the service returns no kinds; in that case the save handler skips deriving
        /// ItemCode.
        /// </summary>
        private List<MaterielBigKindDto> _materielBigKinds;
        public BaseMaterielDialog(
            IObjectMapper objectMapper,
            IDepartmentsAppService departmentsAppService,
            ILocalizationConfiguration l, //语言配置
            IBaseMaterielAppService baseMaterielAppService,
            IMaterielBigKindAppService materielBigKindAppService,
            IUnitAppService unitAppService,
            IMaterielBigKindAppService materielBigKindAppService1,
            IMaterielSmallKindAppService materielSmallKindAppService,
            IStockAppService stockAppService,
            IMaterialRequisitionTypesAppService materialRequisitionTypesAppService
            )
        {
            _materialRequisitionTypesAppService = materialRequisitionTypesAppService;
            _stockAppService = stockAppService;
            _departmentsAppService = departmentsAppService;
            _materielSmallKindAppService = materielSmallKindAppService;
            _objectMapper = objectMapper;
            L = l;
            _baseMaterielAppService = baseMaterielAppService;
            _unitAppService = unitAppService;
            _materielBigKindAppService = materielBigKindAppService;
            // InitializeComponent must run before InitData, because InitData writes into the
            // designer-created layout items and editors.
            InitializeComponent();
            // InitData is not awaited. Its synchronous part, the labels and prompts, finishes
            // before the constructor returns, and the lookup loading continues after each service
            // call completes.
            InitData();
        }
        private async void LookUpEdit2_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 加载窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void BaseMaterielDialog_Load(object sender, EventArgs e)
        {
            this.Save.Visible = true;
            this.simpleButton3.Visible = true;
            if (this._isLook)
            {
                this.Save.Visible = false;
                this.simpleButton3.Visible = false;
            }
            // The designer assigns a Type as DataSource, so this cast yields null until a caller
            // replaces it with a BaseMaterielViewModel instance; with null, only the IsLeaf list
            // and the read-only resets are applied.
            var data = this.bindingSource_BaseMateriel.DataSource as BaseMaterielViewModel;

            // The IsLeaf lookup binds a bool value to a localized label. True maps to the
            // non-standard entry and false to the standard one, as the material list shows them.
            List<StandardPart> Standardlist = new List<StandardPart> {
                new StandardPart { IsLeaf=true,Name=(string)this.L["Warehouse::IsLeaf:NoStandardPart"] },
                new StandardPart { IsLeaf=false,Name=(string)this.L["Warehouse::IsLeaf:StandardPart"] },
            };


            // The lookup's value member is the bool IsLeaf, so binding EditValue to the model's
            // IsLeaf selects the matching localized row.
            this.IsLeafLookUpEdit.Properties.DataSource = Standardlist;
            this.IsLeafLookUpEdit.Properties.DisplayMember = "Name";
            this.IsLeafLookUpEdit.Properties.ValueMember = "IsLeaf";

            // These are reset to editable before the stock check, so only an existing record that
            // has stock ends up locked.
            this.CodeTextEdit.ReadOnly = false;
            this.NameTextEdit.ReadOnly = false;
            this.MappingNameTextEdit.ReadOnly = false;
            if (data != null)
            {
                // A new record defaults to the "standard part" entry (false). Only in edit mode is it
                // replaced by the stored IsLeaf value.
                this.IsLeafLookUpEdit.EditValue = false;
                //是否是 编辑
                if (this._isEdit)
                {

                    // The query is keyed on the item's Code, so any stock row for it counts.
                    var stock = await this._stockAppService.GetStocksForconditionAsync(new GetStockInput()
                    {
                        ItemCode = data.Code
                    });
                    // Once stock exists, Code, Name and MappingName can no longer be changed in
                    // this dialog; other fields stay editable.
                    if (stock != null && stock.Count > 0)
                    {
                        this.CodeTextEdit.ReadOnly = true;
                        this.NameTextEdit.ReadOnly = true;
                        this.MappingNameTextEdit.ReadOnly = true;
                    }
                    this.IsLeafLookUpEdit.EditValue = data.IsLeaf;


                }

                // This runs for any non-null model, new or edited, and sets the department lookup
                // to the model's stored DepartmentName.
                this.DepartmentNameLookUpEdit.EditValue = data.DepartmentName;
            }

        }
        /// <summary>
        /// 初始化窗体
        /// </summary>
        /// <returns></returns>
        public async Task InitData()
        {
            //设置基准字体
            this.Controls.SetControlsStyle();
            //设置当前窗体字体
            this.SetFormControlsStyle((string)L["Warehouse::BaseMateriel"], L, "Warehouse", "BaseMateriel");
            //设置标题
            this.ItemForCode.Text = (string)L["Warehouse::BaseMateriel:Code"];
            this.ItemForName.Text = (string)L["Warehouse::BaseMateriel:Name"];
            this.ItemForMappingName.Text = (string)L["Warehouse::BaseMateriel:BOMMaterieName"];
            this.ItemForSupplierMaterialName.Text = (string)L["Warehouse::BaseMateriel:SupplierMaterialName"];
            this.ItemForSpecifications.Text = (string)L["Warehouse::BaseMateriel:Specifications"];
            this.ItemForRemark.Text = (string)L["Warehouse::BaseMateriel:Remark"];
            this.ItemForLength.Text = (string)L["Warehouse::BaseMateriel:Length"];
            this.ItemForWidth.Text = (string)L["Warehouse::BaseMateriel:Width"];
            this.ItemForThk.Text = (string)L["Warehouse::BaseMateriel:Thk"];
            this.ItemForOutboundMode.Text = (string)L["Warehouse::BaseMateriel:OutboundMode"];
            this.ItemForSafetyStock.Text = (string)L["Warehouse::BaseMateriel:SafetyStock"];
            this.ItemForSafetyWarningNumber.Text = (string)L["Warehouse::BaseMateriel:SafetyWarningNumber"];
            this.ItemForMeasurementUnit.Text = (string)L["Warehouse::BaseMateriel:MeasurementUnit"];
            this.ItemForDepartmentName.Text = (string)L["Warehouse::DepartmentName"];
            this.ItemForUnitCode.Text = (string)L["Warehouse::ProcurementUnitcode"];
            this.ItemForRemark.Text = (string)L["Warehouse::BaseMateriel:Remark"];
            this.ItemForItemTypeDesc.Text = (string)L["Warehouse::BaseMateriel:ItemTypeDesc"];
            this.ItemForIsLeaf.Text = (string)L["Warehouse::IsLeaf"];
            this.Save.Text = (string)L["iShare::Permission:Save"];
            this.simpleButton3.Text = (string)L["iShare::Permission:Cancel"];
            this.ItemForIsSubMaterial.Text = (string)L["Warehouse::BaseMateriel:IsSubMaterial"];

            // The five fields given this prompt are the same fields the save handler rejects when
            // they are empty.
            this.MappingNameTextEdit.Properties.NullValuePrompt = (string)L["Warehouse::TextRequired"];
            this.PicKingTypeCodeLookUpEdit.Properties.NullValuePrompt = (string)L["Warehouse::TextRequired"];
            this.MeasurementUnitsLookUpEdit.Properties.NullValuePrompt = (string)L["Warehouse::TextRequired"];
            this.UnitCodeLookUpEdit.Properties.NullValuePrompt = (string)L["Warehouse::TextRequired"];
            this.MeasurementValueTextEdit.Properties.NullValuePrompt = (string)L["Warehouse::TextRequired"];

            await this.InitUnitSelectList();
        }
        public async Task InitMaterielBigKind()
        {
        }
        /// <summary>
        ///  下列菜单
        /// </summary>
        /// <returns></returns>
        public async Task InitUnitSelectList()
        {
            // Departments come from an empty GetDepartmentsInput filter, and only the Items of the
            // returned page are mapped to view models.
            var GetDepartmentsPage = await _departmentsAppService.GetListAsync(new GetDepartmentsInput());
            _departmentlist = _objectMapper.Map<IReadOnlyList<DepartmentDto>, IReadOnlyList<DepartmentViewModel>>(GetDepartmentsPage.Items);
            this.DepartmentNameLookUpEdit.Properties.DataSource = this._departmentlist;
            this.DepartmentNameLookUpEdit.Properties.Columns.Clear();
            this.DepartmentNameLookUpEdit.Properties.NullText = "";
            this.DepartmentNameLookUpEdit.Properties.DisplayMember = "DepartmentName";
            // Display and value are both the name, so the bound DepartmentName holds a name and
            // the code is resolved only at save time.
            this.DepartmentNameLookUpEdit.Properties.ValueMember = "DepartmentName";
            this.DepartmentNameLookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DepartmentName"));
            // For a new record with at least one department, the first department in the list
            // becomes the default; an empty list leaves the lookup blank.
            if (!this._isEdit && this._departmentlist != null && this._departmentlist.Count > 0)
            {
                this.DepartmentNameLookUpEdit.EditValue = this._departmentlist[0].DepartmentName;
            }
            //采购单位
            var GetUnitPage = await _unitAppService.GetListAsync(new GetUnitInput());
            _unitlist = _objectMapper.Map<IReadOnlyList<WarehouseUnitDto>, IReadOnlyList<UnitViewModel>>(GetUnitPage.Items);
            this.UnitCodeLookUpEdit.Properties.DataSource = this._unitlist;
            this.UnitCodeLookUpEdit.Properties.Columns.Clear();
            this.UnitCodeLookUpEdit.Properties.NullText = "";
            // The bound UnitCode stores the code while the user sees UnitName.
            this.UnitCodeLookUpEdit.Properties.ValueMember = "UnitCode";
            this.UnitCodeLookUpEdit.Properties.DisplayMember = "UnitName";
            this.UnitCodeLookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UnitName"));
            if (!this._isEdit && this._unitlist != null && this._unitlist.Count > 0)
            {


                this.UnitCodeLookUpEdit.EditValue = this._unitlist[0].UnitCode;
            }
            //计量单位
            this.MeasurementUnitsLookUpEdit.Properties.DataSource = this._unitlist;
            this.MeasurementUnitsLookUpEdit.Properties.Columns.Clear();
            this.MeasurementUnitsLookUpEdit.Properties.NullText = "";
            // Unlike UnitCode, this lookup stores the unit's name, not its code, in
            // MeasurementUnits.
            this.MeasurementUnitsLookUpEdit.Properties.ValueMember = "UnitName";
            this.MeasurementUnitsLookUpEdit.Properties.DisplayMember = "UnitName";
            this.MeasurementUnitsLookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UnitName"));
            if (!this._isEdit)
            {
                // For a new record the first unit row is selected by position. This happens even
                // if _unitlist is empty, and it does not check the list's count.
                this.MeasurementUnitsLookUpEdit.ItemIndex = 0;
            }

            var MaterialRequisitionTypeDtos = await this._materialRequisitionTypesAppService.GetMaterialRequisitionTypesAsync();
            this.PicKingTypeCodeLookUpEdit.Properties.DataSource = MaterialRequisitionTypeDtos;
            this.PicKingTypeCodeLookUpEdit.Properties.Columns.Clear();
            this.PicKingTypeCodeLookUpEdit.Properties.NullText = "";
            // The selected row's PicKingTypeCode is stored, which the save handler requires to be
            // non-blank.
            this.PicKingTypeCodeLookUpEdit.Properties.ValueMember = "PicKingTypeCode";
            this.PicKingTypeCodeLookUpEdit.Properties.DisplayMember = "Name";
            this.PicKingTypeCodeLookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));

            // All big kinds are requested with an empty filter string; the lookup is only set up
            // when at least one kind is returned.
            var materielBigKinds = await this._materielBigKindAppService.GetMaterielBigKindsAsync(string.Empty);
            if (materielBigKinds != null && materielBigKinds.Count > 0)
            {
                this._materielBigKinds = materielBigKinds;
                this.ItemTypeDescLookUpEdit.Properties.DataSource = this._materielBigKinds;
                this.ItemTypeDescLookUpEdit.Properties.NullText = "";
                // ItemTypeDesc serves as both key and display text; the save handler turns it into
                // ItemCode, and the Length/Width handlers compare it with the localized Board
                // text.
                this.ItemTypeDescLookUpEdit.Properties.ValueMember = "ItemTypeDesc";
                this.ItemTypeDescLookUpEdit.Properties.DisplayMember = "ItemTypeDesc";
                this.ItemTypeDescLookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ItemTypeDesc"));
            }
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult leaves the model's pending edits uncommitted by
            // this dialog.
            this.Close();
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Derived codes are written onto the model before validation, so they stay on it even
            // when a check below throws.
            var data = this.bindingSource_BaseMateriel.DataSource as BaseMaterielViewModel;
            if (!string.IsNullOrEmpty(data.DepartmentName) && this._departmentlist != null)
            {

                // If several departments share the name, the first match wins; if none matches,
                // DepartmentCode becomes null.
                data.DepartmentCode = this._departmentlist.Where(x => x.DepartmentName == data.DepartmentName).FirstOrDefault()?.DepartmentCode;
            }
            if (!string.IsNullOrWhiteSpace(data.ItemTypeDesc) && this._materielBigKinds != null)
            {
                // The NodeIndex of the first big kind with this description becomes ItemCode, or
                // null if none matches.
                data.ItemCode = this._materielBigKinds.FirstOrDefault(d => d.ItemTypeDesc == data.ItemTypeDesc)?.NodeIndex;

            }
            // The checks run in this order: MappingName, PicKingTypeCode, MeasurementUnits,
            // UnitCode, MeasurementValue. The first failure throws with the item's Code formatted
            // into the localized message, and DialogResult is not set.
            if (string.IsNullOrWhiteSpace(data.MappingName))
            {
                throw new Exception(string.Format((string)L["Warehouse::BaseMaterialMapppingNameIsNotNull"], data.Code));

            }
            if (string.IsNullOrWhiteSpace(data.PicKingTypeCode))
            {
                throw new Exception(string.Format((string)L["Warehouse::BaseMaterialPicKingTypeCodeIsNotNull"], data.Code));
            }
            if (string.IsNullOrWhiteSpace(data.MeasurementUnits))
            {
                throw new Exception(string.Format((string)L["Warehouse::BaseMaterialMeasurementUnitsIsNotNull"], data.Code));

            }
            if (string.IsNullOrWhiteSpace(data.UnitCode))
            {
                throw new Exception(string.Format((string)L["Warehouse::BaseMaterialUnitCodeIsNotNull"], data.Code));

            }
            if (!data.MeasurementValue.HasValue)
            {
                throw new Exception(string.Format((string)L["Warehouse::BaseMaterialMeasurementValueIsNotNull"], data.Code));
            }
            // EndEdit pushes any pending editor values into the model before DialogResult.OK
            // closes the modal dialog.
            this.bindingSource_BaseMateriel.EndEdit();
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// image to byte
        /// </summary>
        /// <param name="image"></param>
        /// <returns></returns>
        public static byte[] ImageToBytes(System.Drawing.Image image)
        {
            // The image is re-encoded in its own RawFormat. Only JPEG, PNG, BMP, GIF and Icon are
            // written; for any other format nothing is saved, ms.Length is 0, and an empty array
            // is returned.
            ImageFormat format = image.RawFormat;
            using (MemoryStream ms = new MemoryStream())
            {
                if (format.Equals(ImageFormat.Jpeg))
                {
                    image.Save(ms, ImageFormat.Jpeg);
                }
                else if (format.Equals(ImageFormat.Png))
                {
                    image.Save(ms, ImageFormat.Png);
                }
                else if (format.Equals(ImageFormat.Bmp))
                {
                    image.Save(ms, ImageFormat.Bmp);
                }
                else if (format.Equals(ImageFormat.Gif))
                {
                    image.Save(ms, ImageFormat.Gif);
                }
                else if (format.Equals(ImageFormat.Icon))
                {
                    image.Save(ms, ImageFormat.Icon);
                }
                // The buffer is sized from the stream length after saving, so it holds exactly the
                // encoded bytes.
                byte[] buffer = new byte[ms.Length];
                //Image.Save()会改变MemoryStream的Position，需要重新Seek到Begin
                ms.Seek(0, SeekOrigin.Begin);
                ms.Read(buffer, 0, buffer.Length);
                return buffer;
            }
        }

        private void IsLeafCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void PictureImageTextEdit_Properties_DoubleClick_1(object sender, EventArgs e)
        {
            // Lets the user pick a single PNG or JPG file and loads it with Image.FromFile;
            // nothing is assigned outside this method.
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "PNG图片|*.png|JPG图片|*.jpg";
            //第一个，最后一个是必须选择，多选
            fileDialog.Multiselect = false;
            //判断选中路径
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                System.Drawing.Image imgsource = System.Drawing.Image.FromFile(fileDialog.FileName);
            }
        }

        private async void OutboundModeImageComboBoxEdit_Properties_EditValueChanged(object sender, EventArgs e)
        {
            // On every value change, each item's description is replaced with localized text keyed
            // by the enum value name, for example Warehouse::Enum:OutboundMode:FIFO.
            foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in (sender as DevExpress.XtraEditors.ImageComboBoxEdit).Properties.Items)
            {
                item.Description = (string)L[$"Warehouse::Enum:OutboundMode:{item.Value.ToString()}"];
            }
        }

        private async void PicKingTypeImageComboBoxEdit_Properties_EditValueChanged(object sender, EventArgs e)
        {
            // Same relabeling pattern as the outbound mode handler, keyed under
            // Warehouse::Enum:PicKingType.
            foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in (sender as DevExpress.XtraEditors.ImageComboBoxEdit).Properties.Items)
            {
                item.Description = (string)L[$"Warehouse::Enum:PicKingType:{item.Value.ToString()}"];
            }
        }
        private void LengthTextEdit_Properties_EditValueChanged(object sender, EventArgs e)
        {
            var data = this.bindingSource_BaseMateriel.DataSource as BaseMaterielViewModel;
            // The area is recalculated only when the material kind's description equals the
            // localized Board text; other kinds leave MeasurementValue as typed.
            if (data.ItemTypeDesc == (string)L[$"Warehouse::MappingMaterialMsg:Board"])
            {

                decimal leghtsu = 0;
                decimal widthsu = 0;

                // Width is read only when Length is non-empty. With Length empty both stay 0, so
                // the result written below is 0.
                if (LengthTextEdit.EditValue != null && !string.IsNullOrWhiteSpace(LengthTextEdit.EditValue.ToString()))
                {
                    try
                    {
                        leghtsu = Convert.ToDecimal(LengthTextEdit.EditValue.ToString());
                        if (WidthTextEdit.EditValue != null && !string.IsNullOrWhiteSpace(WidthTextEdit.EditValue.ToString()))
                        {
                            widthsu = Convert.ToDecimal(WidthTextEdit.EditValue.ToString());
                        }
                    }
                    catch (Exception ME)
                    {
                        // On a conversion failure the editor shows 0 and the error message, and
                        // the handler returns without updating the model's MeasurementValue.
                        MeasurementValueTextEdit.EditValue = 0;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ME.Message);
                        return;
                    }
                }
                // Worked example: Length 2440 and Width 1220 give 2,976,800 / 1,000,000 = 2.9768,
                // which rounds to 2.977 at three decimals, matching the n3 mask.
                MeasurementValueTextEdit.EditValue = Math.Round(Convert.ToDecimal((leghtsu * widthsu) / 1000000), 3); ;
                // The value is written both to the editor and directly onto the model, so the save
                // handler's HasValue check sees it even before EndEdit.
                data.MeasurementValue = Math.Round(Convert.ToDecimal((leghtsu * widthsu) / 1000000), 3);
            }

        }

        private void WidthTextEdit_Properties_EditValueChanged(object sender, EventArgs e)
        {
            var data = this.bindingSource_BaseMateriel.DataSource as BaseMaterielViewModel;
            // Mirror of the Length handler with the roles swapped: here Width gates the reading of
            // Length, so an empty Width yields 0.
            if (data.ItemTypeDesc == (string)L[$"Warehouse::MappingMaterialMsg:Board"])
            {

                decimal leghtsu = 0;
                decimal widthsu = 0;

                if (WidthTextEdit.EditValue != null && !string.IsNullOrWhiteSpace(WidthTextEdit.EditValue.ToString()))
                {
                    try
                    {
                        widthsu = Convert.ToDecimal(WidthTextEdit.EditValue.ToString());
                        if (LengthTextEdit.EditValue != null && !string.IsNullOrWhiteSpace(LengthTextEdit.EditValue.ToString()))
                        {
                            leghtsu = Convert.ToDecimal(LengthTextEdit.EditValue.ToString());
                        }
                    }
                    catch (Exception ME)
                    {
                        // On a conversion failure the editor is set to 0 and the model's
                        // MeasurementValue is left unchanged.
                        MeasurementValueTextEdit.EditValue = 0;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ME.Message);
                        return;
                    }
                }
                // The formula is the same as in the Length handler, so either edit produces the
                // same rounded product.
                MeasurementValueTextEdit.EditValue = Math.Round(Convert.ToDecimal((leghtsu * widthsu) / 1000000), 3); ;
                data.MeasurementValue = Math.Round(Convert.ToDecimal((leghtsu * widthsu) / 1000000), 3);
            }
        }

        private void ThkTextEdit_Properties_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void BoardsGrainImageComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Relabels each grain option through its localized Optimization::Enum:BoardsGrainType
            // key whenever the grain value changes.
            foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in (sender as DevExpress.XtraEditors.ImageComboBoxEdit).Properties.Items)
            {
                item.Description = (string)L[$"Optimization::Enum:BoardsGrainType:{item.Value.ToString()}"];
            }

        }
    }
    /// <summary>
    /// Row type for the IsLeaf lookup: IsLeaf is its value member and Name its localized display
    /// member.
    /// </summary>
    public class StandardPart {
        public bool IsLeaf { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
    }

}
