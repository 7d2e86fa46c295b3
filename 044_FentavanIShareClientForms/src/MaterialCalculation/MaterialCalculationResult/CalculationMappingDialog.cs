/*
 * A modal dialog where the user defines one material mapping: a material type (board, edge,
 * connector or outsourced extension), its source table, a column code, a display label and an
 * optional second column, which Save then creates or updates through the mapping-materials
 * service. The choices come from a fixed in-memory list built at Load from localized labels.
 * Picking a type fills the table, column and second-column lookups, and picking a column fills the
 * read-only label box. _isEdit and _mappingMaterialViewModel must be set before the form loads,
 * because Load and the type handler read them. Save ends with OK only after the service call
 * returns, and any exception leaves the dialog open with a message box.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using Fentavan.Intergration.Domain.Shared.Warehouses.MappingMaterials;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Warehouse.MappingMaterial;
using Fentavan.iShare.Client.Forms.Warehouse.MappingMaterial.ViewModels;
using Fentavan.Warehouse.MappingMaterials;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.MaterialCalculation.MaterialCalculationResult
{
    public partial class CalculationMappingDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Supplies the current user, whose UserName is written to Creator on both create and
        /// update.
        /// </summary>
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Persists the mapping: CreateAsync when not editing, UpdateAsync with the view model's Id
        /// when editing.
        /// </summary>
        private readonly IMappingMaterialsAppService _mappingMaterialsAppService;
        /// <summary>
        /// Used only in edit mode, to turn the edited view model into the update DTO.
        /// </summary>
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// False means Save creates a new record. True means the lookups are preselected from
        /// _mappingMaterialViewModel and Save updates it, so in that mode the view model must be
        /// non-null before a type is chosen, since the type handler reads its members.
        /// </summary>
        public bool _isEdit;
        /// <summary>
        /// The record being edited. Load uses its MaterialType to preselect the type, and Save
        /// writes the chosen values back into this same object before sending it.
        /// </summary>
        public MappingMaterialViewModel _mappingMaterialViewModel;
        /// <summary>
        /// Built once in Load. Each handler finds its entry by comparing the displayed type text,
        /// so that text is the key linking the lookups together.
        /// </summary>
        private List<OperateMappingMaterial> _mappingMaterials;

        /// <summary>
        /// Dependencies arrive through the container, as the class is a transient dependency.
        /// InitializeComponent must run before InitData, which writes captions into the
        /// designer-created controls.
        /// </summary>
        public CalculationMappingDialog(IMappingMaterialsAppService mappingMaterialsAppService, ILocalizationConfiguration l, IObjectMapper objectMapper, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _applicationConfigurationProvider = applicationConfigurationProvider;
            this._objectMapper = objectMapper;
            this.L = l;
            _mappingMaterialsAppService = mappingMaterialsAppService;
            InitializeComponent();
            // InitData is not awaited, but it contains no await, so it runs to completion before
            // the constructor returns.
            InitData();
        }

        /// <summary>
        /// Applies the shared styling and sets every caption from its localization key. It reads no
        /// data and binds no lookup; that happens in Load.
        /// </summary>
        public async Task InitData()
        {
            this.Controls.SetControlsStyle(null, "", "");
            this.SetFormControlsStyle(L["SplitOrder::Permission:MaterialCalculationMapping"], null, "", "");
            labelControl_MaterialType.Text = L["Warehouse::MappingMaterial:MaterialType"];
            labelControl_DataTableName.Text = L["Warehouse::MappingMaterial:DataTableName"];
            labelControl_MapField.Text = L["Warehouse::MappingMaterial:MapField"];
            labelControl_DisplayName.Text = L["Warehouse::MappingMaterial:DisplayName"];
            label_MapFieldDisplayName.Text = L["Warehouse::MappingMaterial:MapFieldDisplayName"];
            Save.Text = L["iShare::Permission:Save"];
            // simpleButton2 acts as the cancel button; its click handler sets DialogResult to
            // Cancel.
            simpleButton2.Text = L["iShare::Permission:Cancel"];
        }

        /// <summary>
        /// Binds the type lookup to the fixed list, using the type text as both display and value.
        /// The EditValue of the type lookup is therefore the localized label itself. Setting it
        /// here in edit mode raises the type handler, which then fills the remaining lookups from
        /// the view model.
        /// </summary>
        private async void CalculationMappingDialog_Load(object sender, EventArgs e)
        {
            _mappingMaterials = InitOperateMappingMaterialData();
            // Starting at "" rather than null matches the "" key that every type's second-column
            // list contains. Save's ToString on this lookup then has a value even if the user
            // never opens it.
            lookUpEdit_MapFieldDisplayName.EditValue = "";
            lookUpEdit_MaterialType.Properties.DataSource = _mappingMaterials;
            lookUpEdit_MaterialType.Properties.ValueMember = "OperateMappingMaterialType";
            lookUpEdit_MaterialType.Properties.DisplayMember = "OperateMappingMaterialType";
            if (_mappingMaterialViewModel != null)
            {
                // The match is on exact text. If the stored MaterialType differs from the current
                // localized label, initMaterialType is null, the type lookup ends up empty and no
                // other lookup is filled.
                var initMaterialType = _mappingMaterials.FirstOrDefault(d => d.OperateMappingMaterialType == _mappingMaterialViewModel.MaterialType);
                lookUpEdit_MaterialType.EditValue = initMaterialType?.OperateMappingMaterialType;
            }
        }

        /// <summary>
        /// Returns four entries in a fixed order (board, edge, connector, outsourced extension),
        /// which is also the dropdown order. Each entry has a localized type label, a table name,
        /// MapFields (column code to localized label) and MapFieldDisplayNames (the same pairs
        /// behind a leading "" entry, so the second column can be left empty). Codes must be unique
        /// within a dictionary, or the initializer throws ArgumentException.
        /// </summary>
        private List<OperateMappingMaterial> InitOperateMappingMaterialData()
        {
            List<OperateMappingMaterial> operateMappingMaterials = new List<OperateMappingMaterial>();
            // Board columns come from T_SplitOrder_OrderItemDetail, the same table used by the
            // connector and outsourced-extension entries.
            var boardOperateMaterial = new OperateMappingMaterial();
            boardOperateMaterial.OperateMappingMaterialType = L["Warehouse::MappingMaterialMsg:Board"];
            boardOperateMaterial.OperateMappingMaterialTableName = "T_SplitOrder_OrderItemDetail";
            boardOperateMaterial.MapFields = new Dictionary<string, string>() {
                { "Matid",L["Warehouse::OperateMappingMaterial:Matid"]},
                { "Matname",L["Warehouse::OperateMappingMaterial:Matname"]},
                { "MatOrderId",L["Warehouse::OperateMappingMaterial:MatOrderId"]},
                { "MatBestellung",L["Warehouse::OperateMappingMaterial:MatBestellung"]},
                { "MatProducer",L["Warehouse::OperateMappingMaterial:MatProducer"]},
                { "MatComment",L["Warehouse::OperateMappingMaterial:MatComment"]}
            };
            // The leading "" key is the "no second column" choice. The lookup binds only the keys,
            // so the code is what gets stored.
            boardOperateMaterial.MapFieldDisplayNames = new Dictionary<string, string>() {
                {"", "Null" },
                { "Matid",L["Warehouse::OperateMappingMaterial:Matid"]},
                { "Matname",L["Warehouse::OperateMappingMaterial:Matname"]},
                { "MatOrderId",L["Warehouse::OperateMappingMaterial:MatOrderId"]},
                { "MatBestellung",L["Warehouse::OperateMappingMaterial:MatBestellung"]},
                { "MatProducer",L["Warehouse::OperateMappingMaterial:MatProducer"]},
                { "MatComment",L["Warehouse::OperateMappingMaterial:MatComment"]}
            };
            operateMappingMaterials.Add(boardOperateMaterial);

            // Edge is the only entry reading from T_SplitOrder_Edge, so choosing it switches the
            // table lookup to that name.
            var edgeMaterial = new OperateMappingMaterial();
            edgeMaterial.OperateMappingMaterialType = L["Warehouse::MappingMaterialMsg:Edge"];
            edgeMaterial.OperateMappingMaterialTableName = "T_SplitOrder_Edge";
            edgeMaterial.MapFields = new Dictionary<string, string>() {
                { "Prfid",L["Warehouse::OperateMappingMaterial:Prfid"]},
                { "Prfname",L["Warehouse::OperateMappingMaterial:Prfname"]},
                { "ProfilPrfcol",L["Warehouse::OperateMappingMaterial:ProfilPrfcol"]},
                { "ProfilComment",L["Warehouse::OperateMappingMaterial:ProfilComment"]},
                { "PRFBESTELLUNG",L["Warehouse::OperateMappingMaterial:PRFBESTELLUNG"]},
                { "ProfilOrderid",L["Warehouse::OperateMappingMaterial:ProfilOrderid"]},
                { "PRFPRODUCER",L["Warehouse::OperateMappingMaterial:PRFPRODUCER"]}
            };

            edgeMaterial.MapFieldDisplayNames = new Dictionary<string, string>() {
                {"", "Null" },
                { "Prfid",L["Warehouse::OperateMappingMaterial:Prfid"]},
                { "Prfname",L["Warehouse::OperateMappingMaterial:Prfname"]},
                { "ProfilPrfcol",L["Warehouse::OperateMappingMaterial:ProfilPrfcol"]},
                { "ProfilComment",L["Warehouse::OperateMappingMaterial:ProfilComment"]},
                { "PRFBESTELLUNG",L["Warehouse::OperateMappingMaterial:PRFBESTELLUNG"]},
                { "ProfilOrderid",L["Warehouse::OperateMappingMaterial:ProfilOrderid"]},
                { "PRFPRODUCER",L["Warehouse::OperateMappingMaterial:PRFPRODUCER"]}
            };

            operateMappingMaterials.Add(edgeMaterial);

            // Connector columns share the board's table but use a different code set. MatProducer
            // is the only code both have, so it is kept when switching between these two types.
            var connectorMaterial = new OperateMappingMaterial();
            connectorMaterial.OperateMappingMaterialType = L["Warehouse::MappingMaterialMsg:Connector"];
            connectorMaterial.OperateMappingMaterialTableName = "T_SplitOrder_OrderItemDetail";
            connectorMaterial.MapFields = new Dictionary<string, string>() {
                { "Cpid",L["Warehouse::OperateMappingMaterialConnector:Cpfid"]},
                { "DetailName",L["Warehouse::OperateMappingMaterialConnector:DetailName"]},
                { "ArticleID",L["Warehouse::OperateMappingMaterialConnector:ArticleID"]},
                { "TextLong",L["Warehouse::OperateMappingMaterialConnector:TextLong"]},
                { "Unit",L["Warehouse::OperateMappingMaterialConnector:Unit"]},
                { "MatProducer",L["Warehouse::OperateMappingMaterialConnector:MatProducer"]},
                { "Info1",L["Warehouse::OperateMappingMaterialConnector:info1"]},
                { "Info2",L["Warehouse::OperateMappingMaterialConnector:info2"]},
                { "Info3",L["Warehouse::OperateMappingMaterialConnector:info3"]},
                { "Info4",L["Warehouse::OperateMappingMaterialConnector:info4"]},
                { "Info5",L["Warehouse::OperateMappingMaterialConnector:info5"]},
                { "Info6",L["Warehouse::OperateMappingMaterialConnector:info6"]},
                { "Info7",L["Warehouse::OperateMappingMaterialConnector:info7"]},
                { "Info8",L["Warehouse::OperateMappingMaterialConnector:info8"]},
                { "Info9",L["Warehouse::OperateMappingMaterialConnector:info9"]},
                { "Info10",L["Warehouse::OperateMappingMaterialConnector:info10"]}
            };

            connectorMaterial.MapFieldDisplayNames = new Dictionary<string, string>() {
                {"", "Null" },
                { "Cpid",L["Warehouse::OperateMappingMaterialConnector:Cpfid"]},
                { "DetailName",L["Warehouse::OperateMappingMaterialConnector:DetailName"]},
                { "ArticleID",L["Warehouse::OperateMappingMaterialConnector:ArticleID"]},
                { "TextLong",L["Warehouse::OperateMappingMaterialConnector:TextLong"]},
                { "Unit",L["Warehouse::OperateMappingMaterialConnector:Unit"]},
                { "MatProducer",L["Warehouse::OperateMappingMaterialConnector:MatProducer"]},
                { "Info1",L["Warehouse::OperateMappingMaterialConnector:info1"]},
                { "Info2",L["Warehouse::OperateMappingMaterialConnector:info2"]},
                { "Info3",L["Warehouse::OperateMappingMaterialConnector:info3"]},
                { "Info4",L["Warehouse::OperateMappingMaterialConnector:info4"]},
                { "Info5",L["Warehouse::OperateMappingMaterialConnector:info5"]},
                { "Info6",L["Warehouse::OperateMappingMaterialConnector:info6"]},
                { "Info7",L["Warehouse::OperateMappingMaterialConnector:info7"]},
                { "Info8",L["Warehouse::OperateMappingMaterialConnector:info8"]},
                { "Info9",L["Warehouse::OperateMappingMaterialConnector:info9"]},
                { "Info10",L["Warehouse::OperateMappingMaterialConnector:info10"]}
            };
            operateMappingMaterials.Add(connectorMaterial);
            // Outsource materials.
            var outsourceExtensionMaterial = new OperateMappingMaterial();
            // Its first five labels use the outsourced-extension keys. MatProducer and Info1 to
            // Info10 reuse the connector's localization keys, so those labels read the same as the
            // connector's.
            outsourceExtensionMaterial.OperateMappingMaterialType = L["Warehouse::MappingMaterialMsg:OutsourceExtension"];
            outsourceExtensionMaterial.OperateMappingMaterialTableName = "T_SplitOrder_OrderItemDetail";
            outsourceExtensionMaterial.MapFields = new Dictionary<string, string>() {
                { "Cpid",L["Warehouse::OperateMappingMaterialOutsourceExtension:Cpfid"]},
                { "DetailName",L["Warehouse::OperateMappingMaterialOutsourceExtension:DetailName"]},
                { "ArticleID",L["Warehouse::OperateMappingMaterialOutsourceExtension:ArticleID"]},
                { "TextLong",L["Warehouse::OperateMappingMaterialOutsourceExtension:TextLong"]},
                { "Unit",L["Warehouse::OperateMappingMaterialOutsourceExtension:Unit"]},
                { "MatProducer",L["Warehouse::OperateMappingMaterialConnector:MatProducer"]},
                { "Info1",L["Warehouse::OperateMappingMaterialConnector:info1"]},
                { "Info2",L["Warehouse::OperateMappingMaterialConnector:info2"]},
                { "Info3",L["Warehouse::OperateMappingMaterialConnector:info3"]},
                { "Info4",L["Warehouse::OperateMappingMaterialConnector:info4"]},
                { "Info5",L["Warehouse::OperateMappingMaterialConnector:info5"]},
                { "Info6",L["Warehouse::OperateMappingMaterialConnector:info6"]},
                { "Info7",L["Warehouse::OperateMappingMaterialConnector:info7"]},
                { "Info8",L["Warehouse::OperateMappingMaterialConnector:info8"]},
                { "Info9",L["Warehouse::OperateMappingMaterialConnector:info9"]},
                { "Info10",L["Warehouse::OperateMappingMaterialConnector:info10"]}
            };

            outsourceExtensionMaterial.MapFieldDisplayNames = new Dictionary<string, string>() {
                {"", "Null" },
                { "Cpid",L["Warehouse::OperateMappingMaterialOutsourceExtension:Cpfid"]},
                { "DetailName",L["Warehouse::OperateMappingMaterialOutsourceExtension:DetailName"]},
                { "ArticleID",L["Warehouse::OperateMappingMaterialOutsourceExtension:ArticleID"]},
                { "TextLong",L["Warehouse::OperateMappingMaterialOutsourceExtension:TextLong"]},
                { "Unit",L["Warehouse::OperateMappingMaterialOutsourceExtension:Unit"]},
                { "MatProducer",L["Warehouse::OperateMappingMaterialConnector:MatProducer"]},
                { "Info1",L["Warehouse::OperateMappingMaterialConnector:info1"]},
                { "Info2",L["Warehouse::OperateMappingMaterialConnector:info2"]},
                { "Info3",L["Warehouse::OperateMappingMaterialConnector:info3"]},
                { "Info4",L["Warehouse::OperateMappingMaterialConnector:info4"]},
                { "Info5",L["Warehouse::OperateMappingMaterialConnector:info5"]},
                { "Info6",L["Warehouse::OperateMappingMaterialConnector:info6"]},
                { "Info7",L["Warehouse::OperateMappingMaterialConnector:info7"]},
                { "Info8",L["Warehouse::OperateMappingMaterialConnector:info8"]},
                { "Info9",L["Warehouse::OperateMappingMaterialConnector:info9"]},
                { "Info10",L["Warehouse::OperateMappingMaterialConnector:info10"]}
            };
            operateMappingMaterials.Add(outsourceExtensionMaterial);
            // The caller stores this list in _mappingMaterials, where both handlers look entries
            // up by type text.
            return operateMappingMaterials;
        }

        /// <summary>
        /// Clears the lookups before cancelling. A null EditValue makes both change handlers return
        /// at their null check, so no list is rebuilt on the way out. Setting DialogResult closes a
        /// modally shown form.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            lookUpEdit_MaterialType.EditValue = null;
            lookUpEdit_MapField.EditValue = null;
            lookUpEdit_DataTableName.EditValue = null;
            lookUpEdit_DisplayName.EditValue = null;
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Runs when the type changes, whether the user picked it or Load preselected it. It binds
        /// the table lookup to the single matching entry and preselects it. It lists the entry's
        /// column codes in the column lookup and its keys, including "", in the second-column
        /// lookup. It then either keeps the user's current picks when they still exist or, in edit
        /// mode, restores the view model's values.
        /// </summary>
        private async void lookUpEdit_MaterialType_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_MaterialType.EditValue != null)
            {
                string typeStr = lookUpEdit_MaterialType.EditValue.ToString();
                // Each type label occurs once in the fixed list, so this list holds one entry when
                // the labels differ. It is empty when the text is not a label from this list.
                var matchOperateMateriasList = _mappingMaterials.Where(d => d.OperateMappingMaterialType == typeStr).ToList();
                if (matchOperateMateriasList != null)
                {
                    lookUpEdit_DataTableName.Properties.DataSource = matchOperateMateriasList;
                    lookUpEdit_DataTableName.Properties.DisplayMember = "OperateMappingMaterialTableName";
                    lookUpEdit_DataTableName.Properties.ValueMember = "OperateMappingMaterialTableName";
                    var firstMatch = matchOperateMateriasList.FirstOrDefault();
                    // Table name follows the type with no user choice: board gives
                    // T_SplitOrder_OrderItemDetail, edge gives T_SplitOrder_Edge.
                    lookUpEdit_DataTableName.EditValue = firstMatch.OperateMappingMaterialTableName;
                    var matchMapFiels = firstMatch.MapFields;
                    // Code carries the column code, not its label, so the column lookup shows and
                    // returns codes such as Matid.
                    var mapFields = new List<MapField>();
                    foreach (var key in matchMapFiels.Keys)
                    {
                        var mapField = new MapField() { Code = key };
                        mapFields.Add(mapField);

                    }
                    lookUpEdit_MapField.Properties.DataSource = mapFields;
                    lookUpEdit_MapField.Properties.DisplayMember = "Code";
                    lookUpEdit_MapField.Properties.ValueMember = "Code";

                    // Deal mapfieldDisplayName.
                    var matchMapFielDisplayNames = firstMatch.MapFieldDisplayNames;
                    // Built from the keys, so the first row is the "" choice, followed by the same
                    // codes as the column lookup.
                    var mapFielDisplayNames = new List<MapFieldDisplayName>();
                    foreach (var displayNameKey in matchMapFielDisplayNames.Keys)
                    {
                        var mapFielDisplayName = new MapFieldDisplayName() { Code = displayNameKey };
                        mapFielDisplayNames.Add(mapFielDisplayName);
                    }

                    lookUpEdit_MapFieldDisplayName.Properties.DataSource = mapFielDisplayNames;
                    lookUpEdit_MapFieldDisplayName.Properties.DisplayMember = "Code";
                    lookUpEdit_MapFieldDisplayName.Properties.ValueMember = "Code";


                    // In create mode, switching type keeps the existing picks only when the new
                    // type has them. Example: board with MatProducer switched to connector keeps
                    // MatProducer, while switching to edge clears it, since edge has no such code.
                    if (!_isEdit)
                    {
                        // An old second-column pick that the new type lacks falls back to "", the
                        // no-second-column row.
                        if (lookUpEdit_MapFieldDisplayName.EditValue != null && !mapFielDisplayNames.Any(d => d.Code == lookUpEdit_MapFieldDisplayName.EditValue.ToString()))
                        {
                            lookUpEdit_MapFieldDisplayName.EditValue = "";
                        }
                        string selectMapfielId = string.Empty;
                        if (lookUpEdit_MapField.EditValue != null)
                        {
                            selectMapfielId = lookUpEdit_MapField.EditValue.ToString();
                            if (!string.IsNullOrWhiteSpace(selectMapfielId))
                            {
                                var selectMapfiel = mapFields.FirstOrDefault(d => d.Code == selectMapfielId);
                                if (selectMapfiel != null)
                                {
                                    lookUpEdit_MapField.EditValue = selectMapfiel.Code;
                                }
                                else
                                {
                                    // Null here clears the column. Because the column handler
                                    // ignores null, the label box keeps its last text until a new
                                    // column is chosen.
                                    lookUpEdit_MapField.EditValue = null;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Edit mode always takes the view model's column, even after the user
                        // changes type. A code missing from the new type clears the column.
                        var selectMapfiel = mapFields.FirstOrDefault(d => d.Code == _mappingMaterialViewModel.MapField);
                        if (selectMapfiel != null)
                        {
                            lookUpEdit_MapField.EditValue = selectMapfiel.Code;
                        }
                        else
                        {
                            lookUpEdit_MapField.EditValue = null;
                        }

                        // An empty stored second column skips this block, leaving the "" set in
                        // Load.
                        if (!string.IsNullOrWhiteSpace(_mappingMaterialViewModel.MapFieldDisplayName))
                        {
                            var firstMapFielDisplayName = mapFielDisplayNames.FirstOrDefault(d => d.Code == _mappingMaterialViewModel.MapFieldDisplayName);
                            if (firstMapFielDisplayName != null)
                            {
                                lookUpEdit_MapFieldDisplayName.EditValue = firstMapFielDisplayName.Code;
                            }
                            else
                            {
                                lookUpEdit_MapFieldDisplayName.EditValue = "";
                            }
                        }


                    }

                }
            }
        }

        /// <summary>
        /// Rebuilds the read-only label lookup with the localized labels of the current type and
        /// selects the label of the chosen code. Example: board plus Matname selects the text for
        /// key Warehouse::OperateMappingMaterial:Matname. A type must already be selected, and the
        /// code must be a key of that type's MapFields, or the indexer throws KeyNotFoundException.
        /// The type handler keeps that true by nulling codes the new type lacks.
        /// </summary>
        private void lookUpEdit_MapField_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_MapField.EditValue != null)
            {
                string typeStr = lookUpEdit_MaterialType.EditValue.ToString();
                var matchOperateMateriasList = _mappingMaterials.Where(d => d.OperateMappingMaterialType == typeStr).ToList();
                if (matchOperateMateriasList != null)
                {
                    var matchMapFiels = matchOperateMateriasList.FirstOrDefault().MapFields;
                    var mapFields = new List<MapField>();
                    foreach (var key in matchMapFiels.Keys)
                    {
                        // Unlike the type handler, Code here holds the label (the dictionary
                        // value), so this lookup shows and stores display text.
                        var mapField = new MapField() { Code = matchMapFiels[key] };
                        mapFields.Add(mapField);

                    }
                    lookUpEdit_DisplayName.Properties.DataSource = mapFields;
                    lookUpEdit_DisplayName.Properties.DisplayMember = "Code";
                    lookUpEdit_DisplayName.Properties.ValueMember = "Code";
                    var mapfielId = lookUpEdit_MapField.EditValue.ToString();
                    var mapFieldVal = matchMapFiels[mapfielId];
                    var firstMapfiel = mapFields.FirstOrDefault(d => d.Code == mapFieldVal);
                    // The label box is read-only, so this line is the only way its value is set.
                    // Save stores this label as DisplayName.
                    lookUpEdit_DisplayName.EditValue = firstMapfiel.Code;
                }
            }
        }

        /// <summary>
        /// Shows an overlay over the form, sends the chosen values to the service and closes with
        /// OK. Every lookup must hold a value: a null EditValue makes ToString throw, the catch
        /// shows the message, and the dialog stays open.
        /// </summary>
        private async void Save_Click(object sender, EventArgs e)
        {
            IOverlaySplashScreenHandle handle = null;
            try
            {
                handle = SplashScreenManager.ShowOverlayForm(this);
                if (!_isEdit)
                {
                    var mappingMaterialCreateDto = new MappingMaterialCreateDto();
                    mappingMaterialCreateDto.MaterialType = lookUpEdit_MaterialType.EditValue.ToString();
                    mappingMaterialCreateDto.DataTableName = lookUpEdit_DataTableName.EditValue.ToString();
                    mappingMaterialCreateDto.MapField = lookUpEdit_MapField.EditValue.ToString();
                    mappingMaterialCreateDto.DisplayName = lookUpEdit_DisplayName.EditValue.ToString();
                    mappingMaterialCreateDto.MapFieldDisplayName = lookUpEdit_MapFieldDisplayName.EditValue.ToString();
                    var currentUserDto = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
                    mappingMaterialCreateDto.Creator = currentUserDto.UserName;
                    // The enum is chosen by comparing the stored text with the same localized
                    // labels used to build the list. The four checks are separate ifs; if no label
                    // matches, MappingMaterialType keeps the value the new DTO started with.
                    if (mappingMaterialCreateDto.MaterialType == L["Warehouse::MappingMaterialMsg:Board"])
                    {
                        mappingMaterialCreateDto.MappingMaterialType = MappingMaterialType.BoardType;
                    }

                    if (mappingMaterialCreateDto.MaterialType == L["Warehouse::MappingMaterialMsg:Edge"])
                    {
                        mappingMaterialCreateDto.MappingMaterialType = MappingMaterialType.EdgeType;
                    }

                    if (mappingMaterialCreateDto.MaterialType == L["Warehouse::MappingMaterialMsg:Connector"])
                    {
                        mappingMaterialCreateDto.MappingMaterialType = MappingMaterialType.ConnectorType;
                    }

                    if (mappingMaterialCreateDto.MaterialType == L["Warehouse::MappingMaterialMsg:OutsourceExtension"])
                    {
                        mappingMaterialCreateDto.MappingMaterialType = MappingMaterialType.OutsourceExtension;
                    }

                    await _mappingMaterialsAppService.CreateAsync(mappingMaterialCreateDto);
                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                }
                else
                {
                    if (_mappingMaterialViewModel != null)
                    {
                        // The view model is changed in place before the update call, so the
                        // caller's object holds the new values even if UpdateAsync then throws.
                        _mappingMaterialViewModel.MaterialType = lookUpEdit_MaterialType.EditValue.ToString();
                        _mappingMaterialViewModel.DataTableName = lookUpEdit_DataTableName.EditValue.ToString();
                        _mappingMaterialViewModel.MapField = lookUpEdit_MapField.EditValue.ToString();
                        _mappingMaterialViewModel.DisplayName = lookUpEdit_DisplayName.EditValue.ToString();
                        _mappingMaterialViewModel.MapFieldDisplayName = lookUpEdit_MapFieldDisplayName.EditValue.ToString();
                        var currentUserDto = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
                        // An update also overwrites Creator with the user who saved it.
                        _mappingMaterialViewModel.Creator = currentUserDto.UserName;
                        if (_mappingMaterialViewModel.MaterialType == L["Warehouse::MappingMaterialMsg:Board"])
                        {
                            _mappingMaterialViewModel.MappingMaterialType = MappingMaterialType.BoardType;
                        }

                        if (_mappingMaterialViewModel.MaterialType == L["Warehouse::MappingMaterialMsg:Edge"])
                        {
                            _mappingMaterialViewModel.MappingMaterialType = MappingMaterialType.EdgeType;
                        }

                        if (_mappingMaterialViewModel.MaterialType == L["Warehouse::MappingMaterialMsg:Connector"])
                        {
                            _mappingMaterialViewModel.MappingMaterialType = MappingMaterialType.ConnectorType;
                        }

                        if (_mappingMaterialViewModel.MaterialType == L["Warehouse::MappingMaterialMsg:OutsourceExtension"])
                        {
                            _mappingMaterialViewModel.MappingMaterialType = MappingMaterialType.OutsourceExtension;
                        }

                        // The service receives the update DTO mapped from the view model, with the
                        // record's Id passed separately.
                        var updateDto = _objectMapper.Map<MappingMaterialViewModel, MappingMaterialUpdateDto>(_mappingMaterialViewModel);
                        await _mappingMaterialsAppService.UpdateAsync(_mappingMaterialViewModel.Id,updateDto);
                        ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                    }
                }

                // Closing the overlay before setting DialogResult removes it before the form
                // closes. The catch closes it on the failure path, so it is closed either way.
                if (handle != null)
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                }

                // OK is set only after the create or update call has returned.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, and DialogResult is left unset, so the form
                // stays open with the user's choices still in place.
                XtraMessageBox.Show(ex.Message);
                if (handle != null)
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                }
            }
        }
    }
}
