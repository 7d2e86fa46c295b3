/*
 * Edits one materiel small kind through a binding source typed to MaterielSmallKindViewModel. The
 * constructor stores the injected services, builds the designer controls, then applies styles and
 * localized captions. Save commits pending edits and sets DialogResult to OK only when layout
 * validation passes; Cancel just closes.
 */
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Warehouse.Materiel.ViewModels;
using Fentavan.iShare.Client.Core.Localizations;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.Warehouse.MaterielSmallKind;

namespace Fentavan.iShare.Client.Forms.Warehouse.Materiel
{
    public partial class MaterielSmallKindDialog : DevExpress.XtraEditors.XtraForm
        , ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        IServiceProvider _serviceProvider;
        private readonly ILocalizationConfiguration L;
        IMaterielSmallKindAppService _IMaterielSmallKindAppService;
        public MaterielSmallKindDialog(IObjectMapper objectMapper, IServiceProvider serviceProvider, ILocalizationConfiguration l, IMaterielSmallKindAppService materielSmallKindAppService)
        {
            _objectMapper = objectMapper;
            _serviceProvider = serviceProvider;
            L = l;
            _IMaterielSmallKindAppService = materielSmallKindAppService;
            InitializeComponent();
            // Must follow InitializeComponent because it sets captions on designer controls;
            // InitData contains no await, so it finishes before the constructor returns.
            this.InitData();
        }

        public async Task InitData()
        {
            //初始化样式
            this.Controls.SetControlsStyle();
            this.SetFormControlsStyle("物料小类", L, "ProductionScheduling", "MaterielSmallKind");

            Save.Text = L["iShare::Permission:Save"];
            simpleButton2.Text = L["iShare::Permission:Cancel"];
            ItemForSmallItemType.Text = L["Warehouse::MaterielSmallKind:SmallItemType"];
            ItemForSmallItemTypeDesc.Text = L["Warehouse::MaterielSmallKind:SmallItemTypeDesc"];
            ItemForMaterielBigKindName.Text = L["Warehouse::MaterielBigKind:ItemType"];
        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Pushes the editors' pending values into the bound view model before validation reads
            // them.
            bindingSource_materielSmallKind.EndEdit();
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl1))
            {
                // When shown modally, this closes the dialog; if validation fails the form stays
                // open for correction.
                DialogResult = DialogResult.OK;
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e) => Close();
    }
}
