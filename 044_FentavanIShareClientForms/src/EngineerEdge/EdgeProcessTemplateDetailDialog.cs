/*
 * Dialog whose designer-bound fields edit a view model held in bindingSource1; Save sets an OK
 * result.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions; 
using Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.EngineerEdge
{
	public partial class EdgeProcessTemplateDetailDialog : XtraForm, ITransientDependency
	{
		private readonly ILocalizationConfiguration L;
		public EdgeProcessTemplateDetailDialog(ILocalizationConfiguration l)
		{
			L = l;
			// Runs first so the styling and button text below find created controls.
			InitializeComponent();
			this.SetFormControlsStyle("", L, "SplitOrder", "EdgeMachingSequences", true, false, false, true);
			Save.Text = L["AbpUi::Save"];
			Close.Text = L["AbpUi::Close"];
		}
		#region event

		private void Close_Click(object sender, EventArgs e)
		{
			// The Close button field hides the inherited method, hence base.
			base.Close();
		}

		private void Save_Click(object sender, EventArgs e)
		{
			// Under ShowDialog this closes the form, returning OK.
			this.DialogResult = DialogResult.OK;
		}
		#endregion
	}
}
