/*
 * Dialog for editing one material. The constructor stores the localization and configuration
 * services, builds the designer controls, then runs Init. Init localizes texts, fills the grain
 * list from the MaterialsGrainType enum descriptions, and shows the efficiency field only when a
 * policy is granted. Save only sets an OK dialog result; the edited values reach the bound object
 * through the data bindings.
 */
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.Optimization.Materials;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.Materials
{
  public partial class MaterialDialog : XtraForm, ITransientDependency
  {
    private readonly ILocalizationConfiguration L;
    private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
    public MaterialDialog(ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
    {
      L = l;
      _applicationConfigurationProvider = applicationConfigurationProvider;
      // Init uses the controls built by InitializeComponent, so this order must stay.
      InitializeComponent();
      this.Init();
    }

    private void Init()
    {
      this.SetFormControlsStyle("", L, nameof(Optimization));
      this.Controls.SetControlsStyle(null, "", "",true);
      Save.Text = L["AbpUi::Save"];
      Close.Text = L["AbpUi::Close"];
      // 加载数据项
      MaterialsGrainComboBoxEdit.Properties.Items.AddRange(EnumToolHelper.GetEnumDescriptions<MaterialsGrainType>());

      // Waits synchronously on the asynchronous policy check; if it is not granted, the efficiency
      // item is hidden and its editor is never bound.
      var iswfvs = _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.SplitSawSettings.IxtaVanVirtualStorge").Result;
      ItemForMaterialEfficiency.Visibility = iswfvs ? LayoutVisibility.Always : LayoutVisibility.Never;
      if (iswfvs)
        MaterialEfficiencyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MaterialEfficiency", true));
    }

    private void Save_Click(object sender, EventArgs e)
    {
      // When the form is shown with ShowDialog, setting DialogResult closes it and returns OK to
      // the caller.
      this.DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    private void simpleButton2_Click(object sender, EventArgs e)
    {
      this.Close();
    }
  }
}
