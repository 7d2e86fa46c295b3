/*
 * Edits one offcut board record held in the public bindingSource, whose DataSource the caller must
 * set to a BoardViewModel instance before Save is used. The constructor stores the services and
 * starts InitData, which fills the lookup editors with one awaited service call at a time. Picking
 * a factory reloads the bin list for that factory. Picking a material copies cost and grain from a
 * matching board. Save writes the selections into the bound model and closes with OK only when the
 * layout validates.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.Materials;
using Fentavan.SplitOrder.Factorys;
using Fentavan.ProductionScheduling.WorkGroups;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.BasicSetup.CodeRules;
using Fentavan.Warehouse.Storehouse;
using Fentavan.iShare.Client.Forms.Warehouse.Storehouse.ViewModules;

namespace Fentavan.iShare.Client.Forms.Optimization.BoardOffcutStorage
{
    public partial class BoardOffcutDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IMaterialAppService _materialAppService;
        private readonly Fentavan.Warehouse.Storehouse.IStorehouseAppService _storehouseAppService;
        private readonly ICodeRuleAppService _codeRuleAppService;
        private readonly IFactoryAppService _factoryAppService;
        private readonly IBoardAppService _boardAppService;
        private readonly IWorkGroupAppService _workGroupAppService;
        /// <summary>
        /// InitData must run after InitializeComponent because it writes to the controls created
        /// there. It is async void, so the constructor returns before the lookup lists are filled.
        /// </summary>
        public BoardOffcutDialog(
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IMaterialAppService materialAppService,
            IStorehouseAppService storehouseAppService,
            IFactoryAppService factoryAppService,
            ICodeRuleAppService codeRuleAppService,
            IBoardAppService boardAppService,
            IWorkGroupAppService workGroupAppService)
        {
            L = l;
            _objectMapper = objectMapper;
            _materialAppService = materialAppService;
            _storehouseAppService = storehouseAppService;
            _factoryAppService = factoryAppService;
            _codeRuleAppService = codeRuleAppService;
            _boardAppService = boardAppService;
            _workGroupAppService = workGroupAppService;
            InitializeComponent();
            InitData();
        }

        public async void InitData()
        {
            this.SetFormControlsStyle(L["Optimization::FMS:AddOffCut"], null, "", "", true, false, false, true);
            this.Controls.SetControlsStyle(null, "", "", true);

            Save.Text = L["AbpUi::Save"];
            Close.Text = L["AbpUi::Close"];

            ItemForBoardsWidth.Text = L["Optimization::BoardsWidth"];
            ItemForBoardsLength.Text = L["Optimization::BoardsLength"];
            ItemForBoardsCode.Text = L["Optimization::BoardsCode"];
            ItemForBoardsLimit.Text = L["Optimization::BoardsLimit"];
            ItemForBoardsGrain.Text = L["Optimization::BoardsGrain"];
            ItemForBinCode.Text = L["Optimization::BinCode"];

            ItemForBoardsCost.Text = L["Optimization::OMS:BoardsCost"];
            ItemForBoardsMaterialCode.Text = L["SplitOrder::MAT:NAME"];
            ItemForFCode.Text = L["SplitOrder::Factory:FName"];
            ItemForWGCode.Text = L["ProductionScheduling::WorkGroup:WGName"];

            // The helper fills the two enum editors, with captions looked up under each key
            // prefix.
            LookupEditControlHelper<BoardsGrainType>.InitLookupEditDatasource(BoardsGrainImageComboBoxEdit, L, "Optimization::Enum:BoardsGrainType:");
            LookupEditControlHelper<BoardsLimitType>.InitLookupEditDatasource(BoardsLimitImageComboBoxEdit, L, "Optimization::Enum:BoardsLimitType:");
                         
            var result = await _materialAppService.GetMaterialsAsync(new GetListMaterialInput());
            var vmResult = _objectMapper.Map<IReadOnlyList<MaterialDto>, IReadOnlyList<MaterialViewModel>>(result);
            // Column captions are looked up by prefix plus field name, so the MaterialsCode column
            // uses the key "Optimization::MaterialsCode".
            foreach (var item in BoardsMaterialCodeSearchLookUpEdit.Properties.PopupView.Columns.ToList())
            {
                item.Caption = L["Optimization::" + item.FieldName];
            }

            // Display and value member are both MaterialsCode, so the bound BoardsMaterialCode
            // holds the code text. That text is also the value the material change handler reads
            // back.
            BoardsMaterialCodeSearchLookUpEdit.Properties.DataSource = vmResult;
            BoardsMaterialCodeSearchLookUpEdit.Properties.DisplayMember = "MaterialsCode";
            BoardsMaterialCodeSearchLookUpEdit.Properties.ValueMember = "MaterialsCode";

            // This first bin list is not filtered by factory. FCodeLookUpEdit_EditValueChanged
            // replaces it once a factory is chosen.
            var returnResult = await _storehouseAppService.GetListAsync(new GetStorehouseInput { StorageType = 4, MaxResultCount = 999 });
            var vmReturn = _objectMapper.Map<IReadOnlyList<StorehouseDto>, IReadOnlyList<StorehouseViewModel>>(returnResult.Items);
            foreach (var item in BinCodeSearchLookUpEdit.Properties.PopupView.Columns.ToList())
            {
                item.Caption = L["Warehouse::Storehouse:" + item.FieldName];
            }
            BinCodeSearchLookUpEdit.Properties.DataSource = vmReturn;
            BinCodeSearchLookUpEdit.Properties.DisplayMember = "Code";
            BinCodeSearchLookUpEdit.Properties.ValueMember = "Code";

            /*厂别*/
            var factoryData = (await _factoryAppService.GetListAsync(new GetFactorysInput())).Items.ToList();
            // A blank entry is put in front only when factories exist, so the user can clear the
            // choice. Selecting it gives FCode "" and FName "" in Save, the same as no selection.
            // With no factories, the editor gets no data source.
            if (factoryData.Count() > 0)
            {
                factoryData.AddFirst(new FactoryDto { FCode = "", FName = "" });
                FCodeLookUpEdit.Properties.DataSource = factoryData;
                FCodeLookUpEdit.Properties.DisplayMember = "FName";
                FCodeLookUpEdit.Properties.ValueMember = "FCode";
            }
            /*生产工作组数据*/
            var wgCodeData = (await _workGroupAppService.GetListAsync(new GetWorkGroupsInput())).Items.ToList();
            // Work groups get no blank entry, and the data source is set even when the list is
            // empty.
            WGCodeLookUpEdit.Properties.DataSource = wgCodeData;
            WGCodeLookUpEdit.Properties.DisplayMember = "WGName";
            WGCodeLookUpEdit.Properties.ValueMember = "WGCode";

            // With the designer's single column, the FName caption comes from
            // "SplitOrder::Factory:FName".
            foreach (var item in FCodeLookUpEdit.Properties.Columns.ToList())
            {
                item.Caption = L["SplitOrder::Factory:" + item.FieldName];
            }

            foreach (var item in WGCodeLookUpEdit.Properties.Columns.ToList())
            {
                item.Caption = L["ProductionScheduling::WorkGroup:" + item.FieldName];
            }
        }

        /// <summary>
        /// Reads the selected rows from the four lookups, copies them onto the bound
        /// BoardViewModel, sets the stock quantity, commits and validates.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            var boardViewModel = (this.BoardsMaterialCodeSearchLookUpEdit.GetSelectedDataRow() as MaterialViewModel);
            // Without a selected material nothing is written and the dialog stays open.
            if (boardViewModel == null)
            {
                return;
            }
            var storehouseViewModel = (this.BinCodeSearchLookUpEdit.GetSelectedDataRow() as StorehouseViewModel);
            var factoryDto = (this.FCodeLookUpEdit.GetSelectedDataRow() as FactoryDto);
            var wgCode = (this.WGCodeLookUpEdit.GetSelectedDataRow() as WorkGroupDto);
            // The cast yields a BoardViewModel only if the caller replaced the designer's
            // type-only DataSource with an instance.
            var boardViewModules = this.bindingSource.DataSource as BoardViewModel;
            var boardsStockQuantity = decimal.One;
            boardViewModules.MaterialId = boardViewModel.Id;
            // With no bin selected, BinCode keeps whatever the binding already holds.
            if (storehouseViewModel != null)
            {
                boardViewModules.BinCode = storehouseViewModel.Code;
            }

            // Both factory fields are always overwritten, so a cleared factory leaves no old name
            // behind. The work group block below follows the same rule.
            if (factoryDto != null)
            {
                boardViewModules.FCode = factoryDto.FCode;
                boardViewModules.FName = factoryDto.FName;
            }
            else
            {
                boardViewModules.FCode = "";
                boardViewModules.FName = "";
            }

            if (wgCode != null)
            {

                boardViewModules.WGCode = wgCode.WGCode;
                boardViewModules.WGName = wgCode.WGName;
            }
            else
            {
                boardViewModules.WGCode = "";
                boardViewModules.WGName = "";
            }
            // Each record saved here has a stock quantity of exactly one.
            boardViewModules.BoardsStockQuantity = boardsStockQuantity;

            // EndEdit pushes pending editor values into the model before validation reads the
            // controls.
            bindingSource.EndEdit();

            // Only a valid layout sets DialogResult to OK, which closes a modal dialog. Otherwise
            // it stays open, with the model fields above already changed.
            if (DataLayoutControlHelper.ValidationConrol(this.dataLayoutControl))
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// base.Close is required because the button field named Close hides the form's Close
        /// method inside this class.
        /// </summary>
        private void Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Reloads the bin choices for the selected factory. A null EditValue becomes an empty
        /// FCode through Convert.ToString.
        /// </summary>
        private async void FCodeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            var data = await _storehouseAppService.GetFCodeListAsync(new GetStorehouseInput { FCode = Convert.ToString(FCodeLookUpEdit.EditValue), StorageType = 4, IsEnable = true, IsStorageOffCut = true });

            // The mapped list replaces the bin data source set in InitData.
            var viewModuleData = _objectMapper.Map<List<StorehouseDto>, List<StorehouseViewModel>>(data);

            BinCodeSearchLookUpEdit.Properties.DataSource = viewModuleData;
            BinCodeSearchLookUpEdit.Properties.DisplayMember = "Code";
            BinCodeSearchLookUpEdit.Properties.ValueMember = "Code";
        }

        /// <summary>
        /// Fills cost and grain from existing boards of the chosen material code.
        /// </summary>
        private async void BoardsMaterialCodeSearchLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            var materialCode = Convert.ToString(BoardsMaterialCodeSearchLookUpEdit.EditValue);
            // A cleared material yields an empty code, and no request is sent.
            if (!string.IsNullOrEmpty(materialCode))
            {
                var boardResult = await _boardAppService.GetListAsync(new GetBoardsInput { BoardsMaterialCode = materialCode });
                if (boardResult.Items.Count() > 0)
                {
                    // 尝试从结果集中提取第一个 BoardsType 为 0 的板材
                    var firstBoard = boardResult.Items.Select(t => t.Board).Where(t => t.BoardsType == 0).FirstOrDefault();

                    if (firstBoard != null)
                    {
                        // The values go into the editors rather than the model, and the EndEdit
                        // below carries them through the bindings.
                        BoardsCostTextEdit.EditValue = firstBoard.BoardsCost;
                        BoardsGrainImageComboBoxEdit.EditValue = firstBoard.BoardsGrain;
                    }
                    // EndEdit runs whenever any board was returned, even when none had BoardsType
                    // 0 and nothing was copied.
                    bindingSource.EndEdit();
                }
            }


        }
    }
}
