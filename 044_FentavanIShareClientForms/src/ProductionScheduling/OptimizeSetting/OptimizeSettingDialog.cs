/*
 * Shows a dialog that edits optimization settings bound through bindingSource_optimizisetting and
 * lets the user tick factories in a checked combo box. The constructor builds the controls, sets
 * localized captions and sets a comma as the combo's separator. On Load the factory list is
 * fetched, mapped to FactoryViewModel items, and the codes held in _fcodes are ticked. Save
 * validates the layout, joins the ticked factory codes with commas into FCodes on the
 * OptimizeSettingViewModel held as the binding source's DataSource, and returns OK. _fcodes is
 * read only in the Load handler, so it must be set before the form loads for its codes to be
 * pre-ticked.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.SplitOrder.Factorys;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting
{
    public partial class OptimizeSettingDialog : XtraForm, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IFactoryAppService _factoryAppService;
        /// <summary>
        /// 初始化参数
        /// </summary>
        public string _fcodes = string.Empty;
        /// <summary>
        /// InitData contains no await, so although it is async void it runs to completion here,
        /// after InitializeComponent has created the layout items whose captions it sets.
        /// </summary>
        public OptimizeSettingDialog(IObjectMapper objectMapper, ILocalizationConfiguration l, IFactoryAppService factoryAppService)
        {
            InitializeComponent();
            _factoryAppService = factoryAppService;
            _objectMapper = objectMapper;
            this.L = l;
            InitData();
            // The comma matches the "," used by Split when loading and by Join when saving, so the
            // editor text and the stored FCodes use one format.
            this.FCodesCheckedComboBoxEdit.Properties.SeparatorChar = ',';
        }
        /// <summary>
        /// 绑定工厂
        /// CheckComboxBoxEdit加载
        /// </summary>
        /// <param name="fcodes"></param>
        /// <returns></returns>
        private async Task BindFactoryCheckcomboxAsync(string fcodes)
        {
            // Asks for at most 999 factories in one call; factories beyond that are not offered.
            // If the result is null or empty, nothing below runs and the combo keeps no data
            // source.
            var result = await _factoryAppService.GetListAsync(new GetFactorysInput() { MaxResultCount = 999 });
            if (result != null && result.Items.Count > 0)
            {
                var list = result.Items.ToList();
                List<FactoryViewModel> data = _objectMapper.Map<List<Fentavan.SplitOrder.Factorys.FactoryDto>, List<FactoryViewModel>>(list);
                FCodesCheckedComboBoxEdit.Properties.DataSource = data;
                // FCode is the value that gets ticked and saved; FName is only the text the user
                // sees.
                FCodesCheckedComboBoxEdit.Properties.ValueMember = "FCode";
                FCodesCheckedComboBoxEdit.Properties.DisplayMember = "FName";
                if (!string.IsNullOrWhiteSpace(fcodes))
                {
                    FCodesCheckedComboBoxEdit.EditValue = fcodes;
                    //让子项目也选中
                    List<DevExpress.XtraEditors.Controls.CheckedListBoxItem> lbs = FCodesCheckedComboBoxEdit.Properties.GetItems().ToList();
                    // Example: fcodes "F01, F02" splits into "F01" and " F02"; both sides are
                    // trimmed, so items whose values are "F01" and "F02" get ticked. A code with
                    // no matching item is skipped.
                    string[] strList = fcodes.Split(",");
                    for (int i = 0; i < strList.Length; i++)
                    {
                        DevExpress.XtraEditors.Controls.CheckedListBoxItem lb = lbs.FirstOrDefault(x =>
                        {
                            if (x.Value.ToString().Trim() == strList[i].Trim())
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        });
                        if (lb != null)
                        {
                            lb.CheckState = System.Windows.Forms.CheckState.Checked;
                        }
                    }
                    // Rebuilds the editor's displayed value from the items just ticked by hand.
                    FCodesCheckedComboBoxEdit.RefreshEditValue();
                }
                else
                {
                    // A null, empty or whitespace fcodes clears the value and unticks every item.
                    FCodesCheckedComboBoxEdit.EditValue = null;
                    FCodesCheckedComboBoxEdit.Properties.Items.ToList().ForEach(c => { c.CheckState = System.Windows.Forms.CheckState.Unchecked; });
                    FCodesCheckedComboBoxEdit.Properties.RefreshDataSource();
                }
            }
        }



        private async void InitData()
        {
            this.SetFormControlsStyle(L[@"ProductionScheduling::OptimizeSettings"]);
            ItemForIsStandarPart.Text = L[@"ProductionScheduling::OptimizeSetting:IsStandarPart"];
            ItemForExportMdb.Text = L[@"ProductionScheduling::OptimizeSetting:ExportMdb"];
            ItemForExportXls.Text = L[@"ProductionScheduling::OptimizeSetting:ExportXls"];
            ItemForExportXlsx.Text = L[@"ProductionScheduling::OptimizeSetting:ExportXlsx"];
            ItemForIpAddress.Text = L[@"ProductionScheduling::OptimizeSetting:IpAddress"];
            ItemForIsDeleteMdbFile.Text = L[@"ProductionScheduling::OptimizeSetting:IsDeleteMdbFile"];
            ItemForIsGenerateSawByOperationCode.Text = L[@"ProductionScheduling::OptimizeSetting:IsGenerateSawByOperationCode"];
            ItemForIsRemainMaterial.Text = L[@"ProductionScheduling::OptimizeSetting:IsRemainMaterial"];
            ItemForOptimizeImportParameter.Text = L[@"ProductionScheduling::OptimizeSetting:OptimizeImportParameter"];
            ItemForOptimizePath.Text = L[@"ProductionScheduling::OptimizeSetting:OptimizePath"];
            ItemForSawFileName.Text = L[@"ProductionScheduling::OptimizeSetting:SawFileName"];
            ItemForSawPath.Text = L[@"ProductionScheduling::OptimizeSetting:SawPath"];
            ItemForIsDockMaterial.Text = L[@"ProductionScheduling::OptimizeSetting:IsDockMaterial"];
            ItemForIsEnable.Text = L[@"ProductionScheduling::OptimizeSetting:IsEnable"];
            ItemForSplitSawFile.Text = L[@"ProductionScheduling::OptimizeSetting:SplitSawFile"];
            ItemForUserNamePath.Text = L[@"ProductionScheduling::OptimizeSetting:UserNamePath"];
            Save.Text = L[@"AbpUi::Save"];
            simpleButton2.Text = L[@"AbpUi::Close"];
            this.ItemForOptimizedSawFolder.Text = L[@"ProductionScheduling::OptimizeSetting:OptimizedSawFolder"];
            ItemForSawType.Text = L[@"ProductionScheduling::OptimizeSetting:SawType"];
            ItemForIsSaveSawFile.Text = L[@"ProductionScheduling::IsSaveSawFile"];
            ItemForCuttingRule.Text = L[@"ProductionScheduling::OptimizeSetting:CuttingRule"];
            ItemForFCodes.Text = L[@"ProductionScheduling::OptimizeSetting:FCodes"];
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Only when the helper reports the layout valid does saving go on; otherwise the
            // dialog stays open with no result set.
            if (DataLayoutControlHelper.ValidationConrol(this.dataLayoutControl1))
            {
                var chooses = new List<string>();

                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem lb in FCodesCheckedComboBoxEdit.Properties.GetItems())
                {
                    if (lb.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        // Codes are collected as strings in item order, so the saved FCodes
                        // follows list order rather than the order they were ticked.
                        chooses.Add(lb.Value.ToString());
                    }
                }
                // If nothing is checked, FCodes on the model is set to an empty string, so
                // unticking every factory empties the saved value. With no factory list loaded
                // there is nothing to untick, and FCodes stays as it was.
                if (FCodesCheckedComboBoxEdit.Properties.GetItems().Count > 0)
                {
                    var model = this.bindingSource_optimizisetting.DataSource as ViewModel.OptimizeSettingViewModel;
                    
                    var fcodes = string.Join(",", chooses);
                    model.FCodes = fcodes;
                }
                // Setting DialogResult on a modally shown form closes it; the edited values stay
                // in the bound view model for whoever opened the dialog.
                this.DialogResult = DialogResult.OK;
            }

        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult makes a modal ShowDialog call return Cancel.
            this.Close();
        }

        private void OptimizedSawFolderImageComboBoxEdit_Properties_EditValueChanged(object sender, EventArgs e)
        {
            foreach (var item in (sender as ImageComboBoxEdit).Properties.Items)
            {
                // Each item's description is rebuilt from a key that ends with the item's value,
                // e.g. value AccordingOperation gives
                // "ProductionScheduling::Enum:OptimizedSawFolder:AccordingOperation". Until the
                // edit value first changes, items show their designer captions.
                item.Description = L[@"ProductionScheduling::Enum:OptimizedSawFolder:" + item.Value.ToString() + ""];
            }
        }

        /// <summary>
        /// As an async void handler, it returns to the message loop at the await while the overlay
        /// covers the form during the factory fetch.
        /// </summary>
        private async void OptimizeSettingDialog_Load(object sender, EventArgs e)
        {
            // If BindFactoryCheckcomboxAsync throws, the error is shown and the overlay is still
            // closed.
            var awaiaba = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                await BindFactoryCheckcomboxAsync(_fcodes);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // Only closes the overlay when ShowOverlayForm returned a handle.
                if (awaiaba != null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(awaiaba);
                }
            }

        }
    }
}
