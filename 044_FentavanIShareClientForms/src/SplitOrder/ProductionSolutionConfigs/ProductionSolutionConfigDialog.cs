/*
 * Edits a ProductionSolutionConfigDetailViewModel that the caller puts in bindingSource, using a
 * factory lookup, a workshop checked list, a production-line checked list and two flags. The
 * constructor sets localized captions and loads the factories. Choosing a factory loads that
 * factory's workshops. The Load event fills the production lines and checks those named in the
 * model's comma-separated ProductionLines. Save validates the fields, requires exactly one line
 * when the default flag is set, copies the factory name, factory id and workshop codes into the
 * model, and closes the dialog with OK.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.ProductionSolutionConfigs.ViewModels;
using Fentavan.ProductionScheduling.ProductionLines;
using Fentavan.SplitOrder.Factorys;
using Fentavan.SplitOrder.WorkShops;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ProductionSolutionConfigs
{
    public partial class ProductionSolutionConfigDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IFactoryAppService _factoryAppService;
        private readonly IWorkShopsAppService _workShopAppService;
        private readonly IProductionLinesAppService _productionLinesAppService;

        /// <summary>
        /// Only InitProductionLineLookUp reads this field, not bindingSource. A caller must assign
        /// it before Load for stored line checks to be restored.
        /// </summary>
        public ProductionSolutionConfigDetailViewModel _productionSolutionConfigDetailViewModel;
        /// <summary>
        /// InitializeComponent must run before InitBind, because InitBind writes captions and data
        /// sources onto the controls it creates.
        /// </summary>
        public ProductionSolutionConfigDialog(IFactoryAppService factoryAppService, ILocalizationConfiguration l, IWorkShopsAppService workShopsAppService, IProductionLinesAppService productionLinesAppService)
        {
            _productionLinesAppService = productionLinesAppService;
            _workShopAppService = workShopsAppService;
            L = l;
            _factoryAppService = factoryAppService;
            InitializeComponent();
            InitBind();
        }

        /// <summary>
        /// This is async void and starts from the constructor, so the code after the await runs
        /// later and its exceptions are not seen by the constructor.
        /// </summary>
        private async void InitBind()
        {
            this.SetFormControlsStyle("", L, "SplitOrder", "", Save: true, Reset: false, Delete: false);
            labFactory.Text = L["SplitOrder::Factory:FName"];
            labWorkShop.Text = L["SplitOrder::Factory:WSCodes"];
            ItemForIsMatchSilo.Text = L["SplitOrder::Factory:IsMatchSilo"];
            ItemForProductionLines.Text = L["SplitOrder::Factory:ProductionLines"];
            ItemForIsDefaultProductionLine.Text = L["SplitOrder::Factory:IsDefaultProductionLine"];
            Save.Text = L["iShare::Permission:Save"];
            Close.Text = L["iShare::Permission:Cancel"];
            var l = await _factoryAppService.GetListAsync(new GetFactorysInput());
            ddlFactory.Properties.DataSource = l.Items;
            ddlFactory.Properties.DisplayMember = "FName";
            ddlFactory.Properties.ValueMember = "FCode";
            // Reads bindingSource.DataSource only once the factory list arrives, so a model
            // assigned after construction is still picked up. Setting EditValue fires
            // ddlFactory_EditValueChanged, which loads the workshops.
            ddlFactory.EditValue = (bindingSource.DataSource as ProductionSolutionConfigDetailViewModel)?.FCode;
            ddlFactory.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FCode", L["SplitOrder::Factory:FCode"]));
            ddlFactory.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FName", L["SplitOrder::Factory:FName"]));



        }

        /// <summary>
        /// Fills the production-line list, then checks the items named in the model, or clears all
        /// checks when there is no model.
        /// </summary>
        private async Task InitProductionLineLookUp()
        {

            var l = await _productionLinesAppService.GetProductionLinesAsync();
            ProductionLinesCheckedComboBoxEdit.Properties.DisplayMember = "ProductLineName";
            ProductionLinesCheckedComboBoxEdit.Properties.ValueMember = "ProductLine";
            ProductionLinesCheckedComboBoxEdit.Properties.DataSource = l;
            if (_productionSolutionConfigDetailViewModel!=null)
            {

                // Example: "L1, L2" splits on "," into "L1" and " L2". Both sides are trimmed
                // before they are compared with each item's Value, and codes with no matching item
                // are skipped.
                if (!string.IsNullOrWhiteSpace(_productionSolutionConfigDetailViewModel.ProductionLines))
                {
                    var list = ProductionLinesCheckedComboBoxEdit.Properties.GetItems().ToList();
                    var strList = _productionSolutionConfigDetailViewModel.ProductionLines.Split(",");
                    for (int i = 0; i < strList.Length; i++)
                    {
                        var pl = list.FirstOrDefault(x => { if (x.Value.ToString().Trim() == strList[i].Trim()) return true; else return false; });
                        if (pl != null)
                        {
                            pl.CheckState = CheckState.Checked;
                        }
                    }

                    // Rebuilds the editor value from the checked items, so the bound
                    // ProductionLines matches what is shown.
                    ProductionLinesCheckedComboBoxEdit.RefreshEditValue();
                }
            }
            else
            {
                ProductionLinesCheckedComboBoxEdit.EditValue = null;
                ProductionLinesCheckedComboBoxEdit.Properties.Items.ToList().ForEach(c => c.CheckState = CheckState.Unchecked);
                ProductionLinesCheckedComboBoxEdit.Properties.RefreshDataSource();
            }
        }

        /// <summary>
        /// The workshop list is only replaced when a factory row is selected. The workshop codes
        /// serve as both display and value, and the model's saved WSCodes are then re-applied as
        /// the checked selection.
        /// </summary>
        private async void ddlFactory_EditValueChanged(object sender, EventArgs e)
        {

            var dc = bindingSource.DataSource as ProductionSolutionConfigDetailViewModel;
            var factory = ddlFactory.GetSelectedDataRow() as FactoryDto;
            if (factory != null)
            {
                var l = await _workShopAppService.GetListAsync(new GetWorkShopsInput { FactoryId = factory.Id });
                ddlWorkShop.Properties.DataSource = l.Items.Select(x => x.WorkShop).ToList();
                ddlWorkShop.Properties.ValueMember = "WSCode";
                ddlWorkShop.Properties.DisplayMember = "WSCode";
                ddlWorkShop.EditValue = dc.WSCodes;
            }
           
        }

        private async void ProductionSolutionConfigDialog_Load(object sender, EventArgs e)
        {

            // Awaited here so that the checks are applied after the form's controls exist.
            await InitProductionLineLookUp();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // The default-line rule is checked only after the field validation passes.
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl1))
            {
                var dc = bindingSource.DataSource as ProductionSolutionConfigDetailViewModel;
                if (dc.IsDefaultProductionLine)
                {
                    if (string.IsNullOrWhiteSpace(dc.ProductionLines))
                    {
                        XtraMessageBox.Show("选择默认生产线需要勾选一个生产线");
                        return;
                    }
                    else
                    {
                        var selectproductionLines = dc.ProductionLines.Split(",").ToList();
                        // This amounts to requiring exactly one entry. For example, "L1" passes,
                        // while "L1,L2" gives a count of 2 and is rejected.
                        if ((selectproductionLines != null && selectproductionLines.Any() && selectproductionLines.Count > 1) || selectproductionLines == null || selectproductionLines.Count == 0)
                        {
                            XtraMessageBox.Show("选择默认生产线只能勾选一个生产线");
                            return;
                        }
                    }
                }
               
                
                var factory = ddlFactory.GetSelectedDataRow() as FactoryDto;
                if (factory != null)
                {
                    dc.FName = factory.FName;
                    dc.FactoryId = factory.Id;
                }
                if (ddlWorkShop.EditValue != null)
                {
                    // Removes the space after each comma, so "W1, W2" becomes "W1,W2". This is the
                    // same comma-only form that ProductionLines is split on.
                    dc.WSCodes = ddlWorkShop.EditValue.ToString().Replace(", ", ",");
                }
                // Nothing is saved here. The caller reads the updated model after the dialog
                // returns OK.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void Close_Click(object sender, EventArgs e)
        {
            // Only sets the result. It does not revert values that data binding has already
            // written into the model.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
