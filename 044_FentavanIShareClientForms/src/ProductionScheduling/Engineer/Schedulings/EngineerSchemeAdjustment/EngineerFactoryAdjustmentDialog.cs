/*
 * Lets the user pick a factory, then confirm or close. The constructor builds the controls and
 * then sets captions. On Load, the factory list is fetched from the factory service and put into
 * the lookup, which shows FName and stores FCode. The lookup's EditValue is bound to newFCode on
 * the public bindingSource1, so a caller that gets DialogResult.OK can read the chosen code from
 * there.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SplitOrder.Factorys;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerSchemeAdjustment
{
    public partial class EngineerFactoryAdjustmentDialog : DevExpress.XtraEditors.XtraForm , ITransientDependency
    {

        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IFactoryAppService _factoryAppService;

        private List<FactoryDto> listFactory = new List<FactoryDto>();
        public EngineerFactoryAdjustmentDialog(ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IFactoryAppService factoryAppService)
        {
            L = l;
            _objectMapper = objectMapper;
            _factoryAppService = factoryAppService;
            InitializeComponent();
            // Runs after InitializeComponent because it writes to Save, simpleButton2 and
            // ItemFornewFCode, which stay null until InitializeComponent creates them.
            InitData();
        }

       

        private async Task BindLookupFactory()
        {
            // Asks for at most 999 factories in one page, so any factories beyond that count are
            // not offered in the lookup.
            var dto = await _factoryAppService.GetListAsync(new GetFactorysInput() { MaxResultCount = 999 });
            listFactory = dto.Items.ToList();
            this.newFCodeLookUpEdit.Properties.DataSource = listFactory;
            this.newFCodeLookUpEdit.Properties.DisplayMember = "FName";
            this.newFCodeLookUpEdit.Properties.ValueMember = "FCode";

            if (this.newFCodeLookUpEdit.EditValue != null)
            {
                var searchFcode = this.newFCodeLookUpEdit.EditValue.ToString();
                var itemNew = listFactory.FirstOrDefault(c => c.FCode == searchFcode);
                if (itemNew != null)
                {
                    var Id = itemNew.Id;
                }
            }
        }
        private void InitData()
        {
            base.Controls.SetControlsStyle(null, "", "", true);
            this.SetFormControlsStyle("", L, "ProductionScheduling", "", true, false, false, true);
            Save.Text = L["ProductionScheduling::CommitEdit"];
            simpleButton2.Text = L["ProductionScheduling::CloseEdit"];
            this.ItemFornewFCode.Text = L["SplitOrder::Factory:FName"];


        }


        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog; this handler saves nothing
            // itself.
            this.DialogResult = DialogResult.OK;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void EngineerFactoryAdjustmentDialog_Load(object sender, EventArgs e)
        {
            // The lookup list stays empty until this awaited call completes after the form has
            // loaded.
            await BindLookupFactory();

        }

    }
}
