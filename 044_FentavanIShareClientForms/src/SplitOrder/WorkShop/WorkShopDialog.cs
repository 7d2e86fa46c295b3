/*
 * Edits one workshop record through bindingSource_workshop, whose editors bind to
 * WorkShopViewModel fields. On Load it localizes captions, applies shared styling, then fetches
 * all factories to fill the factory lookup and to decide whether the code field may be edited.
 * Save commits edits and returns OK only when layout validation passes, while Cancel just closes.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.WorkShop.ViewModels;
using Fentavan.SplitOrder.Factorys;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.SplitOrder.WorkShop
{
    public partial class WorkShopDialog : XtraForm, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;

        private IFactoryAppService _factoryAppService;

        public WorkShopDialog(ILocalizationConfiguration l, IObjectMapper objectMapper, IFactoryAppService factoryAppService)
        {
            L = l;
            _objectMapper = objectMapper;
            _factoryAppService = factoryAppService;
            InitializeComponent();
        }

        private async Task InitFactoryLookUp()
        {
            var res = await _factoryAppService.GetListAsync(new GetFactorysInput());
            var factoryDtos = res.Items.ToList();

            // The designer puts a Type, not an instance, in DataSource, so this cast yields null
            // and the read-only check is skipped unless a WorkShopViewModel instance is assigned
            // before Load.
            var work = bindingSource_workshop.DataSource as WorkShopViewModel;
            if (work != null)
            {
                // The code is locked when the bound FactoryId matches a listed factory Id; with no
                // match it stays editable.
                if (factoryDtos.Any(x => x.Id == work.FactoryId))
                {
                    WSCodeTextEdit.ReadOnly = true;
                }
                else
                {
                    WSCodeTextEdit.ReadOnly = false;
                }
            }
            // The lookup shows FName but writes the chosen factory Id into the bound FactoryId.
            FactoryIdLookUpEdit.Properties.DisplayMember = "FName";
            FactoryIdLookUpEdit.Properties.ValueMember = "Id";
            FactoryIdLookUpEdit.Properties.DataSource = factoryDtos;
        }

        private async Task InitData()
        {
            Controls.SetControlsStyle();
            this.SetFormControlsStyle();
            Save.Text = L["iShare::Permission:Save"];
            simpleButton2.Text = L["iShare::Permission:Cancel"];
            ItemForWSCode.Text = L["SplitOrder::WSCode"];
            ItemForWSName.Text = L["SplitOrder::WSName"];
            ItemForWSWaterNumber.Text = L["SplitOrder::WSWaterNumber"];
            ItemForFactoryId.Text = L["SplitOrder::Factory:FName"];
            foreach (LookUpColumnInfo item in FactoryIdLookUpEdit.Properties.Columns.ToList())
            {
                // Captions come from each column's field name, e.g. FCode looks up
                // "SplitOrder::Factory:FCode".
                item.Caption = L["SplitOrder::Factory:" + item.FieldName];
            }
            await InitFactoryLookUp();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // EndEdit pushes pending editor values into the bound object, so validation sees them.
            // Failed validation leaves DialogResult unset and the dialog open.
            bindingSource_workshop.EndEdit();
            if (dataLayoutControl1.ValidationConrol())
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Closing a modal dialog this way returns DialogResult.Cancel to the caller.
            Close();
        }

        private async void WorkShopDialog_Load(object sender, EventArgs e)
        {
            await InitData();
        }
    }
}
