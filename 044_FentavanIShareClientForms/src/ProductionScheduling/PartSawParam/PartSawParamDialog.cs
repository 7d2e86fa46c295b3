/*
 * A modal editor for one part saw parameter record. The designer binds the code and name text
 * boxes and the three check boxes to bindingSource_partsawparam. This class fills in localized
 * captions, then closes with OK only after the layout's validation passes.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.ProductionScheduling.PartSawParams;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

#nullable disable
namespace Fentavan.iShare.Client.Forms.ProductionScheduling.PartSawParam
{
	public partial class PartSawParamDialog : XtraForm, ITransientDependency
	{
		private readonly ILocalizationConfiguration L;

		public PartSawParamDialog(ILocalizationConfiguration l)
		{
			InitializeComponent();
			L = l;
			// Must follow InitializeComponent, since it writes captions onto designer-created
			// controls; with no await inside, it finishes before the constructor returns.
			BindData();
		}

		private async Task BindData()
		{
			this.SetFormControlsStyle(L["ProductionScheduling::PartSawParams"]);
			Save.Text = L["AbpUi::Save"];
			simpleButton2.Text = L["AbpUi::Close"];
			ItemForPartSawParamCode.Text = L["ProductionScheduling::PartSawParams:PartSawParamCode"];
			ItemForPartSawParamName.Text = L["ProductionScheduling::PartSawParams:PartSawParamName"];
			ItemForIsDefault.Text = L["ProductionScheduling::PartSawParams:IsDefault"];
			ItemForIsOffcutForbidden.Text = "是否禁用余料";

			ItemForIsDefaultOptimize.Text = L["ProductionScheduling::PartSawParams:IsDefaultOptimize"];

		}

		private void simpleButton1_Click(object sender, EventArgs e)
		{
			// When validation fails the dialog stays open; setting DialogResult on a modal form
			// closes it and returns OK to the caller.
			if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl1))
			{
				this.DialogResult = DialogResult.OK;
			}
		}

		private void simpleButton2_Click(object sender, EventArgs e)
		{
			// No DialogResult is set, so a modal caller receives Cancel.
			this.Close();
		}
	}
}
