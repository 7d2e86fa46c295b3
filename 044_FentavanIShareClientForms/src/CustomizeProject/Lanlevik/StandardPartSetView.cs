using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.CustomizeProject.DataOptimizeSets;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik
{
    /// <summary>
    /// The standard part settings of the optimisation process (the server's one data optimisation set:
    /// factory, whether standard parts are taken from stock, the material solution folder, the least
    /// combined thickness and edge size, the part counts). dataDefault reads it, making the default set
    /// when the server holds none; the dialog edits it and Save stores it.
    /// </summary>
    public partial class StandardPartSetView : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IDataOptimizeSetsAppService _dataOptimizeSetsAppService;
        private readonly IObjectMapper _objectMapper;
        private Guid _id;

        public StandardPartSetView(ILocalizationConfiguration l, IDataOptimizeSetsAppService dataOptimizeSetsAppService, IObjectMapper objectMapper)
        {
            L = l;
            _dataOptimizeSetsAppService = dataOptimizeSetsAppService;
            _objectMapper = objectMapper;
            InitializeComponent();
            this.SetFormControlsStyle(L["CustomizeProject::Permission:StandardSetting"]);
            btnSave.Text = L["AbpUi::Save"];
            btnClose.Text = L["AbpUi::Close"];
            foreach (var item in new[] { ItemForFactory, ItemForIsOpenStandardPart, ItemForMatSolutionUrl, ItemForMinCombinThk, ItemForMinEdgeSize, ItemForPartCNT1, ItemForPartCNT2 })
            {
                item.Text = L["CustomizeProject::DataOptimizeSets:" + item.Name.Substring("ItemFor".Length)];
            }
        }

        /// <summary>
        /// Reads the standard part settings into the dialog; the first run makes the default set.
        /// </summary>
        public async Task dataDefault()
        {
            var set = (await _dataOptimizeSetsAppService.GetListAsync(new GetDataOptimizeSetsInput { MaxResultCount = 1 })).Items.FirstOrDefault()
                ?? await _dataOptimizeSetsAppService.CreateAsync(new DataOptimizeSetCreateDto());
            _id = set.Id;
            bindingSource_dataOptimizeSet.DataSource = _objectMapper.Map<DataOptimizeSetDto, DataOptimizeSetUpdateDto>(set);
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            bindingSource_dataOptimizeSet.EndEdit();
            await _dataOptimizeSetsAppService.UpdateAsync(_id, (DataOptimizeSetUpdateDto)bindingSource_dataOptimizeSet.DataSource);
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
