/*
 * Shows a dialog that creates or updates one material mapping: a material type, the business table
 * that type reads from, one field code of that table and the label shown for that field. On load,
 * a fixed in-memory catalog of four types is built from localized strings and bound to the type
 * lookup. The editors then fill in a cascade through their EditValueChanged handlers: choosing a
 * type fills the table and field lookups, and choosing a field fills the display-name lookup. A
 * view model set before load preselects the type and field. Saving either posts a create DTO or
 * writes the editors back into the view model and sends it as an update, then closes the form with
 * DialogResult.OK.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Warehouse.MappingMaterial.ViewModels;
using Fentavan.Intergration.Domain.Shared.Warehouses.MappingMaterials;
using Fentavan.Warehouse.MappingMaterials;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Warehouse.MappingMaterial
{
    public partial class MappingMaterialDialog : XtraForm, ITransientDependency
    {
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IMappingMaterialsAppService _mappingMaterialsAppService;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Resolves localization keys; every caption and every catalog string comes from it, so
        /// type names and field labels follow the current UI culture.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Read only by Save_Click: false posts a new mapping, true updates
        /// _mappingMaterialViewModel; it is public, so the caller sets it before showing the
        /// dialog.
        /// </summary>
        public bool _isEdit;
        /// <summary>
        /// When set before the form loads, its MaterialType and MapField preselect the editors; in
        /// edit mode it is also the object that gets overwritten and whose Id is sent with the
        /// update.
        /// </summary>
        public MappingMaterialViewModel _mappingMaterialViewModel;
        /// <summary>
        /// The type catalog, built in the Load handler and read by both change handlers; it is null
        /// until Load has run.
        /// </summary>
        List<OperateMappingMaterial> _mappingMaterials;

        /// <summary>
        /// Dependencies are injected; as an ITransientDependency each resolution yields a new form,
        /// so _isEdit and the view model start unset for every dialog.
        /// </summary>
        public MappingMaterialDialog(
            IObjectMapper objectMapper,
            ILocalizationConfiguration l,
            IMappingMaterialsAppService mappingMaterialsAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider
           )
        {
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _mappingMaterialsAppService = mappingMaterialsAppService;
            _objectMapper = objectMapper;
            L = l;
            // InitializeComponent must run first because InitData writes captions into the
            // controls it creates.
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Applies shared styling and replaces the designer's placeholder texts with localized
        /// captions; because this runs in the constructor, the texts are fixed when the form is
        /// created.
        /// </summary>
        private void InitData()
        {
            Controls.SetControlsStyle();

            this.SetFormControlsStyle(
            (string)L["Warehouse::Menu:MappingMaterials"], L,
            nameof(Warehouse),
            nameof(Fentavan.Warehouse.MappingMaterials),
            true,
            false,
            false,
            true);
            labelControl_MaterialType.Text = (string)L["Warehouse::MappingMaterial:MaterialType"];
            labelControl_DataTableName.Text = (string)L["Warehouse::MappingMaterial:DataTableName"];
            labelControl_MapField.Text = (string)L["Warehouse::MappingMaterial:MapField"];
            labelControl_DisplayName.Text = (string)L["Warehouse::MappingMaterial:DisplayName"];
            Save.Text = (string)L["iShare::Permission:Save"];
            simpleButton2.Text = (string)L["iShare::Permission:Cancel"];
        }

        /// <summary>
        /// 窗体Load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void MappingMaterialDialog_Load(object sender, EventArgs e)
        {
            //物料类型CodeList
            _mappingMaterials = InitOperateMappingMaterialData();
            // Both the value and the display member are the localized type text, so EditValue
            // holds that text, and Save stores it as MaterialType.
            lookUpEdit_MaterialType.Properties.DataSource = _mappingMaterials;
            lookUpEdit_MaterialType.Properties.ValueMember = "OperateMappingMaterialType";
            lookUpEdit_MaterialType.Properties.DisplayMember = "OperateMappingMaterialType";

            // Setting EditValue here raises lookUpEdit_MaterialType_EditValueChanged, which fills
            // the table and field editors and in turn selects the display name; without a view
            // model nothing is preselected.
            if (_mappingMaterialViewModel != null)
            {
                //物料类型赋值
                var materialType = _mappingMaterials.FirstOrDefault(d => d.OperateMappingMaterialType == _mappingMaterialViewModel.MaterialType);
                // The view model's MaterialType must equal one of the localized type strings built
                // above; otherwise materialType is null and the type lookup is left empty.
                lookUpEdit_MaterialType.EditValue = materialType?.OperateMappingMaterialType;
            }
        }

        /// <summary>
        /// 取消Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it and returns Cancel;
            // nothing is saved.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 确认Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void Save_Click(object sender, EventArgs e)
        {
            // Stays null unless the edit branch shows the overlay, which is why each exit path
            // checks it before closing.
            IOverlaySplashScreenHandle handle = null;
            try
            {
                if (_isEdit == false)
                {
                    MappingMaterialCreateDto createDto = new MappingMaterialCreateDto();
                    // ToString on an empty editor's EditValue throws NullReferenceException, which
                    // the catch below reports while leaving the dialog open.
                    createDto.MaterialType = lookUpEdit_MaterialType.EditValue.ToString();
                    createDto.DataTableName = lookUpEdit_DataTableName.EditValue.ToString();
                    createDto.MapField = lookUpEdit_MapField.EditValue.ToString();
                    createDto.DisplayName = lookUpEdit_DisplayName.EditValue.ToString();
                    // Creator is taken from the signed-in user at save time, not from anything
                    // shown in the dialog.
                    var currentUser = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
                    createDto.Creator = currentUser.UserName;
                    await _mappingMaterialsAppService.CreateAsync(createDto);
                    if (handle != null)
                    {
                        SplashScreenManager.CloseOverlayForm(handle);
                    }
                    // Reached only after CreateAsync completes, so a failed create never closes
                    // the dialog.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // With _isEdit true but no view model, nothing is saved and the dialog stays
                    // open.
                    if (_mappingMaterialViewModel != null)
                    {
                        handle = SplashScreenManager.ShowOverlayForm(this);
                        // The view model is changed in place before the server call, so if
                        // UpdateAsync throws, the caller's object already holds the new editor
                        // values.
                        _mappingMaterialViewModel.MaterialType = lookUpEdit_MaterialType.EditValue.ToString();
                        _mappingMaterialViewModel.DataTableName = lookUpEdit_DataTableName.EditValue.ToString();
                        _mappingMaterialViewModel.MapField = lookUpEdit_MapField.EditValue.ToString();
                        _mappingMaterialViewModel.DisplayName = lookUpEdit_DisplayName.EditValue.ToString();
                        var currentUser = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
                        _mappingMaterialViewModel.Creator = currentUser.UserName;

                        // Turns the localized type text back into the enum by comparing it with
                        // the same keys the catalog used; for example, the localized Board text
                        // sets MappingMaterialType.Board. If no text matches, the enum keeps its
                        // previous value.
                        if (_mappingMaterialViewModel.MaterialType == (string)L["Warehouse::MappingMaterialMsg:Board"])
                        {
                            _mappingMaterialViewModel.MappingMaterialType = MappingMaterialType.Board;
                        }
                        if (_mappingMaterialViewModel.MaterialType == (string)L["Warehouse::MappingMaterialMsg:Edge"])
                        {
                            _mappingMaterialViewModel.MappingMaterialType = MappingMaterialType.Edge;
                        }
                        if (_mappingMaterialViewModel.MaterialType == (string)L["Warehouse::MappingMaterialMsg:Connector"])
                        {
                            _mappingMaterialViewModel.MappingMaterialType = MappingMaterialType.Connector;
                        }
                        if (_mappingMaterialViewModel.MaterialType == (string)L["Warehouse::MappingMaterialMsg:OutsourceExtension"])
                        {
                            _mappingMaterialViewModel.MappingMaterialType = MappingMaterialType.OutsourceExtension;
                        }

                        // IObjectMapper copies the edited view model into the update DTO, and the
                        // record Id is passed to UpdateAsync separately.
                        var mappingMaterialUpdateDto = _objectMapper.Map<MappingMaterialViewModel, MappingMaterialUpdateDto>(_mappingMaterialViewModel);
                        await _mappingMaterialsAppService.UpdateAsync(_mappingMaterialViewModel.Id, mappingMaterialUpdateDto);
                        // The success toast appears only after the update returns; the overlay is
                        // then closed before the form closes.
                        ToastNotificationsHelper.ShowNotification((string)L["iShare::SuccessfullySaved"], (string)L["iShare::Notification"]);
                        if (handle != null)
                        {
                            SplashScreenManager.CloseOverlayForm(handle);
                        }
                        DialogResult = DialogResult.OK;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure from either branch is shown as a message, the overlay is removed,
                // and DialogResult stays unset so the user can correct the input and retry.
                XtraMessageBox.Show(ex.Message);
                if (handle != null)
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                }
            }
        }

        /// <summary>
        /// Returns a new list each call, in the order Board, Edge, Connector, OutsourceExtension.
        /// In each entry the dictionary maps a column code (the key, saved as MapField) to its
        /// localized label (the value, saved as DisplayName). Board, Connector and
        /// OutsourceExtension name the same table; only Edge names its own.
        /// </summary>
        private List<OperateMappingMaterial> InitOperateMappingMaterialData()
        {
            List<OperateMappingMaterial> result = new List<OperateMappingMaterial>();
            var bModel = new OperateMappingMaterial();
            bModel.OperateMappingMaterialType = (string)L["Warehouse::MappingMaterialMsg:Board"];
            bModel.OperateMappingMaterialTableName = "T_SplitOrder_OrderItemDetail";
            // Keys must be unique within each initializer, because a repeated key throws
            // ArgumentException while the list is built, and the Load handler would fail. Board
            // offers six codes.
            bModel.MapFields = new Dictionary<string, string>()
            {
                { "Matid" , (string)L["Warehouse::OperateMappingMaterial:Matid"] },
                { "Matname" , (string)L["Warehouse::OperateMappingMaterial:Matname"] },
                { "MatOrderId" , (string)L["Warehouse::OperateMappingMaterial:MatOrderId"] },
                { "MatBestellung" , (string)L["Warehouse::OperateMappingMaterial:MatBestellung"] },
                { "MatProducer" , (string)L["Warehouse::OperateMappingMaterial:MatProducer"] },
                { "MatComment" , (string)L["Warehouse::OperateMappingMaterial:MatComment"] },
            };


            result.Add(bModel);
            var eModel = new OperateMappingMaterial();
            eModel.OperateMappingMaterialType = (string)L["Warehouse::MappingMaterialMsg:Edge"];
            eModel.OperateMappingMaterialTableName = "T_SplitOrder_Edge";

            // Edge offers seven codes; they are stored exactly as written, mixed case included,
            // when chosen as MapField.
            eModel.MapFields = new Dictionary<string, string>()
            {
                { "Prfid" , (string)L["Warehouse::OperateMappingMaterial:Prfid"]},
                { "Prfname" , (string)L["Warehouse::OperateMappingMaterial:Prfname"]},
                { "ProfilPrfcol" , (string)L["Warehouse::OperateMappingMaterial:ProfilPrfcol"]},
                { "ProfilComment" , (string)L["Warehouse::OperateMappingMaterial:ProfilComment"]},
                { "PRFBESTELLUNG" , (string)L["Warehouse::OperateMappingMaterial:PRFBESTELLUNG"]},
                { "ProfilOrderid" , (string)L["Warehouse::OperateMappingMaterial:ProfilOrderid"]},
                { "PRFPRODUCER" , (string)L["Warehouse::OperateMappingMaterial:PRFPRODUCER"]},
            };
            result.Add(eModel);

            OperateMappingMaterial cModel = new OperateMappingMaterial();
            cModel.OperateMappingMaterialType = (string)L["Warehouse::MappingMaterialMsg:Connector"];
            cModel.OperateMappingMaterialTableName = "T_SplitOrder_OrderItemDetail";
            // Connector offers sixteen codes: five descriptive ones, MatProducer, and info1 to
            // info10.
            cModel.MapFields = new Dictionary<string, string>()
            {
                { "Cpid" , (string)L["Warehouse::OperateMappingMaterialConnector:Cpfid"]},
                { "DetailName" , (string)L["Warehouse::OperateMappingMaterialConnector:DetailName"]},
                { "ArticleID" , (string)L["Warehouse::OperateMappingMaterialConnector:ArticleID"]},
                { "TextLong" , (string)L["Warehouse::OperateMappingMaterialConnector:TextLong"]},
                { "Unit" , (string)L["Warehouse::OperateMappingMaterialConnector:Unit"]},
                { "MatProducer" , (string)L["Warehouse::OperateMappingMaterialConnector:MatProducer"]},
                { "info1" , (string)L["Warehouse::OperateMappingMaterialConnector:info1"]},
                { "info2" , (string)L["Warehouse::OperateMappingMaterialConnector:info2"]},
                { "info3" , (string)L["Warehouse::OperateMappingMaterialConnector:info3"]},
                { "info4" , (string)L["Warehouse::OperateMappingMaterialConnector:info4"]},
                { "info5" , (string)L["Warehouse::OperateMappingMaterialConnector:info5"]},
                { "info6" , (string)L["Warehouse::OperateMappingMaterialConnector:info6"]},
                { "info7" , (string)L["Warehouse::OperateMappingMaterialConnector:info7"]},
                { "info8" , (string)L["Warehouse::OperateMappingMaterialConnector:info8"]},
                { "info9" , (string)L["Warehouse::OperateMappingMaterialConnector:info9"]},
                { "info10" , (string)L["Warehouse::OperateMappingMaterialConnector:info10"]},
            };
            result.Add(cModel);
            OperateMappingMaterial oModel = new OperateMappingMaterial();
            oModel.OperateMappingMaterialType = (string)L["Warehouse::MappingMaterialMsg:OutsourceExtension"];
            oModel.OperateMappingMaterialTableName = "T_SplitOrder_OrderItemDetail";
            // OutsourceExtension offers the same sixteen codes as Connector.
            oModel.MapFields = new Dictionary<string, string>()
            {
                { "Cpid" , (string)L["Warehouse::OperateMappingMaterialOutsourceExtension:Cpfid"]},
                { "DetailName" , (string)L["Warehouse::OperateMappingMaterialOutsourceExtension:DetailName"]},
                { "ArticleID" , (string)L["Warehouse::OperateMappingMaterialOutsourceExtension:ArticleID"]},
                { "TextLong" , (string)L["Warehouse::OperateMappingMaterialOutsourceExtension:TextLong"]},
                { "Unit" , (string)L["Warehouse::OperateMappingMaterialOutsourceExtension:Unit"]},
                { "MatProducer" , (string)L["Warehouse::OperateMappingMaterialConnector:MatProducer"]},
                { "info1" , (string)L["Warehouse::OperateMappingMaterialConnector:info1"]},
                { "info2" , (string)L["Warehouse::OperateMappingMaterialConnector:info2"]},
                { "info3" , (string)L["Warehouse::OperateMappingMaterialConnector:info3"]},
                { "info4" , (string)L["Warehouse::OperateMappingMaterialConnector:info4"]},
                { "info5" , (string)L["Warehouse::OperateMappingMaterialConnector:info5"]},
                { "info6" , (string)L["Warehouse::OperateMappingMaterialConnector:info6"]},
                { "info7" , (string)L["Warehouse::OperateMappingMaterialConnector:info7"]},
                { "info8" , (string)L["Warehouse::OperateMappingMaterialConnector:info8"]},
                { "info9" , (string)L["Warehouse::OperateMappingMaterialConnector:info9"]},
                { "info10" , (string)L["Warehouse::OperateMappingMaterialConnector:info10"]},
            };
            result.Add(oModel);


            return result;
        }

        /// <summary>
        /// 选择物料类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lookUpEdit_MaterialType_EditValueChanged(object sender, EventArgs e)
        {
            //选择哪个类型，就加载哪个类型的业务表的字段
            if (lookUpEdit_MaterialType.EditValue != null)
            {
                // The type editor's value is the localized type text, so it is matched against the
                // catalog by plain string equality.
                var typeStr = lookUpEdit_MaterialType.EditValue.ToString();
                // The filtered list holds the catalog entry whose type text matches. It is bound
                // whole as the table lookup's source, so the table dropdown offers only that
                // entry's table.
                var materialType = _mappingMaterials.Where(d => d.OperateMappingMaterialType == typeStr).ToList();
                if (materialType != null)
                {

                    //初始化DataTableName LookupEdit数据，业务表
                    lookUpEdit_DataTableName.Properties.DataSource = materialType;
                    lookUpEdit_DataTableName.Properties.DisplayMember = "OperateMappingMaterialTableName";
                    lookUpEdit_DataTableName.Properties.ValueMember = "OperateMappingMaterialTableName";
                    var operateMappingMaterial = materialType.FirstOrDefault();
                    // The table is preselected for the user; for example, choosing Edge sets
                    // T_SplitOrder_Edge.
                    lookUpEdit_DataTableName.EditValue = operateMappingMaterial.OperateMappingMaterialTableName;

                    //先初始化MapField字段
                    var mapValues = operateMappingMaterial.MapFields.Keys;

                    // The field dropdown lists the dictionary keys (column codes), not their
                    // labels; for example, Board yields six items, from Matid to MatComment.
                    List<MapField> ms = new List<MapField>();
                    foreach (var item in mapValues)
                    {
                        var m = new MapField { Code = item };
                        ms.Add(m);
                    }
                    //初始化比较字段源(下拉列表)
                    lookUpEdit_MapField.Properties.DataSource = ms;
                    lookUpEdit_MapField.Properties.DisplayMember = "Code";
                    // The data source and members are replaced before EditValue is set below, so
                    // the preselected code is looked up among the new type's codes.
                    lookUpEdit_MapField.Properties.ValueMember = "Code";
                    // This runs on every MapField change, including the one at load; it looks up
                    // _mappingMaterialViewModel.MapField, so a null view model or a field code not
                    // in the current type's list leaves the field lookup empty.
                    lookUpEdit_MapField.EditValue = ms.FirstOrDefault(d => d.Code == _mappingMaterialViewModel?.MapField)?.Code;

                }
            }
        }

        /// <summary>
        /// 选择业务表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void lookUpEdit_DataTableName_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 选择比较字段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lookUpEdit_MapField_EditValueChanged(object sender, EventArgs e)
        {

            //选择哪个类型，就加载哪个类型的业务表的字段
            if (lookUpEdit_MapField.EditValue != null)
            {

                // Reads the selected type again to reach the dictionary for the chosen field; the
                // field list is filled only by the type handler, so the type editor already holds
                // a value here.
                var typeStr = lookUpEdit_MaterialType.EditValue.ToString();
                var materialType = _mappingMaterials.Where(d => d.OperateMappingMaterialType == typeStr).ToList();
                var materialItem = materialType.FirstOrDefault();
                if (materialType != null)
                {
                    //先初始化MapField字段
                    var mapValues = materialItem.MapFields;

                    // The display-name dropdown wraps the dictionary values (labels) in MapField,
                    // so Code here holds a label, not a column code.
                    List<MapField> ms = new List<MapField>();
                    foreach (var item in mapValues.Keys)
                    {
                        // Labels are added in the dictionary's enumeration order, which matches
                        // the order of the codes in the field dropdown.
                        var m = new MapField { Code = mapValues[item] };
                        ms.Add(m);

                    }


                    //初始化比较字段源(下拉列表)
                    lookUpEdit_DisplayName.Properties.DataSource = ms;
                    lookUpEdit_DisplayName.Properties.DisplayMember = "Code";
                    lookUpEdit_DisplayName.Properties.ValueMember = "Code";

                    // Translates the chosen code into its label. For example, Board with MapField
                    // Matname gives mapValues["Matname"], the localized Matname label, which is
                    // then selected in the read-only display editor and saved as DisplayName.
                    var mapField = lookUpEdit_MapField.EditValue.ToString();
                    string mapFieldVal = mapValues[mapField];

                    // If two codes share the same label, FirstOrDefault returns the first such
                    // item, but its Code is the same text, so the selected value is unchanged.
                    var mapFieldResult = ms.FirstOrDefault(d => d.Code == mapFieldVal);
                    lookUpEdit_DisplayName.EditValue = mapFieldResult.Code;

                }
            }
        }

    }
}
