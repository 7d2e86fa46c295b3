/*
 * Sets up the optimization engine queue screen's ribbon and reloads its grids. InitBindAsync runs
 * the setup: it localizes captions, reads license flags and policy grants, and chooses the
 * workstation IP address (_ip) whose queue is shown. It then loads that engine's setting, the
 * import column details and the saved grid layouts, and ends with ReloadAsync. ReloadAsync reads
 * _ip, _page and _hasSplitSawSettings to fill the queue, result-history and split-saw trace grids.
 * The ribbon handlers change the queue for _ip through the app service and then call ReloadAsync
 * again, except the stop handler, which tears down the queue thread and starts timer1.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DataProcessing;
using DevExpress.XtraLayout;
using ELTATO;
using Fentavan.CustomMenu.LicenseVersions;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.Optimization.EngineOptimizationDockingSettings;
using Fentavan.Optimization.EngineOptimizationResults;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.Optimization.Settings;
using Fentavan.Optimization.StackBrowseDataHS;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeEngineQueueView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// The order of steps matters here: _ip must be settled before the engine setting is read,
        /// and engineSetting must be non-null before AlgorithmSelection and OptimizeImportParameter
        /// are used below. The two early returns keep that rule and still load the queue grid
        /// before leaving.
        /// </summary>
        private async void InitBindAsync()
        {
            btnStartOptimize.InitImageAndLanguage("iShare::Permission:Start", L);
            barStopOptimize.InitImageAndLanguage("iShare::Permission:Stop", L);
            barDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            barReSet.InitImageAndLanguage("iShare::Permission:Reset", L);
            barTopUp.InitImageAndLanguage("Optimization::Permission:TopUp", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            OptimizeLog.Text = L["Optimization::Permission:Logs"];
            SplitSawResultBrowses.Text = L["Optimization::Permission:SplitSawResultBrowses"];
            CurrCount.Caption = L["Optimization::CurrCount"];
            SelectCount.Caption = L["Optimization::SelectCount"];
            IgnoreOptimization.Caption = L["Optimization::IgnoreOptimization"];
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            // Stop begins disabled on load, and barStopOptimize_ItemClick disables it again when
            // pressed.
            barStopOptimize.Enabled = false;

            // These license results are kept in fields; _hasSplitSawSettings also decides whether
            // ReloadAsync fills the split-saw trace grid.
            _dratanorVirtualStorge = await _licenseVersionsAppService.CheckLicenseAsync("Optimization.SplitSawSettings.DratanorVirtualStorge");
            _hasDRATANOR_Output = await _licenseVersionsAppService.CheckLicenseAsync("Optimization.DRATANOR_Output");
            _hasSplitSawSettings = await _licenseVersionsAppService.CheckLicenseAsync("Optimization.SplitSawSettings");
            if (!_hasSplitSawSettings)
            {
                SplitSawResultBrowses.PageVisible = false;
            }
            else
            {
                SplitSawResultBrowses.PageVisible = true;
            }



            // Each ribbon command is hidden outright (Never) rather than disabled when its policy
            // is not granted.
            btnStartOptimize.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeEngineQueueLog.StartOptimization") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barStopOptimize.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeEngineQueueLog.StopOptimization") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeEngineQueueLog.Delete") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barReSet.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeEngineQueueLog.Reset") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barTopUp.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeEngineQueueLog.TopUp") ? BarItemVisibility.Always : BarItemVisibility.Never;
            // This visibility is only provisional; it is decided again below once the engine's
            // algorithm is known.
            IgnoreOptimization.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.KeepAllResults") ? BarItemVisibility.Always : BarItemVisibility.Never;
            // The route keys here are the same ones btnLayout_ItemClick saves under, so a saved
            // layout comes back on the next load.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("Optimization.OptimizeEngineQueueLog");
            _pageConfigurationDto1 = await _pageConfigurationAppService.GetPageConfigAsync("Optimization.OptimizeEngineLogs");

            // The local machine's address is the default workstation, and the branches below may
            // replace it.
            _ip = CutRiteHelper.GetIpAddress();

            // This first lookup uses the local address, so a null engineSetting means this machine
            // has no engine setting of its own.
            _optimizationEngineSettingDto = await _optimizeSettingAppService.GetOptimizationEngineSettingAsync(_ip);
            _optimizationEngineSettingsDto = await _optimizationSettingsAppService.GetOptimizationEngineSettingsAsync();

            repositoryItemComboBox1.Items.Clear();
            // With this permission the combo lists every configured engine IP; without it, only
            // this machine's own IP is offered.
            if (ContainMultipleOptimizeQueuesPermissionAsync())
            {
                if (_optimizationEngineSettingDto.engineSetting == null)
                {
                    ribbonPageGroup1.Visible = false;
                }


                if (_optimizationEngineSettingDto.engineSetting != null && _optimizationEngineSettingDto.engineSetting.IpAddress == "127.0.0.1")
                {
                    _ip = "127.0.0.1";
                }

                var engineSettingDtos = await _optimizeSettingAppService.GetListAsync(new GetEngineSettingsInput() { MaxResultCount = 999});
                // With no local setting, the first listed IP becomes the default, and the loop
                // below lets any IsStandard entry override it. The last standard entry wins: for
                // items A (plain), B (standard), C (standard), _ip ends as C.
                if (_optimizationEngineSettingDto.engineSetting == null && engineSettingDtos.Items.Count > 0)
                {
                    _ip = engineSettingDtos.Items.FirstOrDefault().IpAddress;
                }

                foreach (var item in engineSettingDtos.Items)
                {
                    repositoryItemComboBox1.Items.Add(item.IpAddress);
                    if (_optimizationEngineSettingDto.engineSetting == null && item.IsStandard)
                    {
                        _ip = item.IpAddress;
                    }
                }

                // The setting is fetched again so that engineSetting matches the workstation
                // finally chosen, not the local address.
                _optimizationEngineSettingDto = await _optimizeSettingAppService.GetOptimizationEngineSettingAsync(_ip);


                // If no setting exists for the chosen IP, for example when no engine settings are
                // configured at all, Start is disabled and the queue still loads. A message is
                // then shown, and the rest of the setup is skipped.
                if (_optimizationEngineSettingDto.engineSetting == null)
                {
                    btnStartOptimize.Enabled = false;
                    await ReloadAsync();

                    XtraMessageBox.Show(L["ProductionScheduling::OptimizeQueues:OptimizeSetting"], L["iShare::Actions"]);
                    return;
                }
            }
            else
            {
                if (_optimizationEngineSettingDto.engineSetting == null)
                {
                    btnStartOptimize.Enabled = false;
                    await ReloadAsync();

                    XtraMessageBox.Show(L["ProductionScheduling::OptimizeQueues:OptimizeSetting"], L["iShare::Actions"]);
                    return;
                }
                // Without the multiple-queues permission, only this machine's own address appears
                // in the combo.
                repositoryItemComboBox1.Items.Add(_ip);
            }

            // Keeping all results is hidden for the GA algorithm; for the others it is shown only
            // when the Optimization.KeepAllResults policy is granted.
            if (_optimizationEngineSettingDto.engineSetting.AlgorithmSelection == Fentavan.Optimization.EngineSettings.Enums.AlgorithmType.Genetic)
            {
                IgnoreOptimization.Visibility = BarItemVisibility.Never;
            }
            else
            {
                IgnoreOptimization.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.KeepAllResults") ? BarItemVisibility.Always : BarItemVisibility.Never;
            }

            var engineOptimizationDockingSettingDto = await _engineOptimizationDockingSettingsAppService.GetListAsync(new GetEngineOptimizationDockingSettingsInput());
            // Only the first docking setting is looked at.
            if (engineOptimizationDockingSettingDto.Items.Count() > 0)
            {
                var setting = engineOptimizationDockingSettingDto.Items[0];
                if (!string.IsNullOrWhiteSpace(setting.DockingJSON))
                {
                    // When the docking JSON enables a link and gives a database link, Delete is
                    // hidden, and a trivial "select 0" is run against that link to test the
                    // connection. A failure only shows the link text and the exception message,
                    // and the setup carries on.
                    var dockset = JsonConvert.DeserializeObject<DockingSet>(setting.DockingJSON);
                    if (dockset.LinkIsEnable == true)
                    {
                        if (!string.IsNullOrWhiteSpace(dockset.Oppen_DatabaseLink))
                        {
                            barDelete.Visibility = BarItemVisibility.Never;


                            try
                            {
                                var result = ELTATO.Data.DataProvider.Instance(dockset.Oppen_DatabaseLink).ExecuteNonQuery("select 0");
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(dockset.Oppen_DatabaseLink + L["Optimization::DatabaseConnectionNoSuccessful"] + ex.Message);
                            }
                        }

                    }
                }


            }

            // The import setting is matched by the engine's OptimizeImportParameter code, and only
            // the first match is used. Its details are ordered by ColumnIndex so they follow file
            // column order; with no match, _importFileSettingDetailDtos is left as it was.
            var labelSettingDto = _importFileSettingAppService.GetListAsync(new GetImportFileSettingsInput() { ImportFileCode = _optimizationEngineSettingDto.engineSetting.OptimizeImportParameter }).Result.Items.FirstOrDefault();
            if (labelSettingDto != null)
            {
                _importFileSettingDetailDtos = await _importFileSettingDetailAppService.GetEngineListAsync(new GetImportFileSettingDetailsInput() { ImportFileSettingId = labelSettingDto.Id });
                _importFileSettingDetailDtos = _importFileSettingDetailDtos.OrderBy(n => n.ColumnIndex).ToList();
            }

            // The workstation combo shows the finally resolved IP.
            barWorkstation.EditValue = _ip;

            try
            {
                // Any exception while applying a saved layout is swallowed, so the grids keep
                // their current layout and the final reload still runs.
                gridView.LoadLayoutString(_pageConfigurationDto?.Config);
                gridView1.LoadLayoutString(_pageConfigurationDto1.Config);
            }
            catch
            {
                
            }
            // The log and trace detail views are for viewing only.
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView3.OptionsBehavior.ReadOnly = true;
            await ReloadAsync();
        }

        /// <summary>
        /// 加载痕迹
        /// </summary>
        /// <param name="OptimizationRun"></param>
        /// <returns></returns>
        private async Task ReloadTranH(string OptimizationRun = "")
        {
            // The OptimizationRun argument, including its empty default, is passed straight
            // through as the filter.
            var traveHs = await _stackBrowseDataHSAppService.GetListAsync(new GetStackBrowseDataHSInput() { OptimizationRun = OptimizationRun });

            // The detail grid is cleared because its contents belong to a row of the trace list
            // that is about to be replaced.
            gridControl3.DataSource = null;
            gridControl2.DataSource = traveHs.Items.OrderByDescending(x => x.CreationDate);
            if (gridView2.Columns["OptimizationRun"] != null)
            {
                // Sorting of the OptimizationRun column is handed to gridView2_CustomColumnSort_1
                // instead of the default ordering.
                gridView2.Columns["OptimizationRun"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                gridView2.CustomColumnSort += gridView2_CustomColumnSort_1;
                gridView2.OptionsView.ShowGroupPanel = false;
            }
        }

        /// <summary>
        /// 刷新列表
        /// </summary>
        /// <returns></returns>
        public async Task ReloadAsync()
        {
            // Only working queue entries for the current workstation are loaded, up to 999 of
            // them.
            var list = await _engineCsvInformationsAppService.GetListAsync(new GetEngineCsvInformationsInput() { MaxResultCount = 999, IpAddress = _ip, IsWorking=true});
            // Higher priority comes first, and within equal priority the oldest entry comes first.
            // For example, entries (priority 1, 9:00), (5, 10:00) and (5, 9:30) are shown as
            // 5/9:30, 5/10:00, then 1/9:00.
            gridControl1.DataSource = list.Items.OrderByDescending(t => t.priority).ThenBy(t => t.CreationTime);
            Num.Caption = list.Items.Count().ToString();

            // History covers the last eight days before now, leaves out original-analysis results,
            // and fetches only the page given by _page.
            var results = await _engineOptimizationResultsAppService.GetListAsync(new GetEngineOptimizationResultsInput() { CreationTimeMin = DateTime.Now.AddDays(-8), IPAddress = _ip,IsOriginalAnalysis=false, Sorting = "CreationTime desc" }.Paged(_page));
            var resultViewModels = _objectMapper.Map<IReadOnlyList<EngineOptimizationResultDto>, IReadOnlyList<EngineOptimizationResultViewModel>>(results.Items);
            // The rows of this page are sorted newest first again after mapping to view models.
            resultViewModels = resultViewModels.OrderByDescending(x => x.CreationTime).ToList();
            gridControl_optimizeHistory.DataSource = resultViewModels;

            // The navigator caption fills the localized record template from _page and the total
            // count on the server.
            gridControl_optimizeHistory.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], results.TotalCount)];

            // The trace grid is refreshed only when the split-saw license is present.
            if (_hasSplitSawSettings)
            {
                await ReloadTranH();
            }

        }

        private void EngineOptimizeJob_ExecuteEvent1(Fentavan.Optimization.CSVOptimizeQueues.CSVOptimizeQueueDto data)
        {
        }

        private void gridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var item in gridView.Columns.ToList())
            {
                // Captions come from each column's FieldName under the OptimizeQueues prefix, so a
                // field named priority is captioned from
                // ProductionScheduling::OptimizeQueues:priority.
                item.Caption = L[$"ProductionScheduling::OptimizeQueues:{item.FieldName}"];
            }
        }

        /// <summary>
        /// The log, queue and split-saw layouts are saved in turn under their route keys, and a
        /// single notification follows all three saves.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            //布局保存
            await _pageConfigurationAppService.SavePageConfigAsync(new Dictionary.PageConfigurations.PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "Optimization.OptimizeEngineLogs",
                Config = gridView1.GetLayoutString()
            });
            await _pageConfigurationAppService.SavePageConfigAsync(new Dictionary.PageConfigurations.PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "Optimization.OptimizeEngineQueueLog",
                Config = gridView.GetLayoutString()
            });

            await _pageConfigurationAppService.SavePageConfigAsync(new Dictionary.PageConfigurations.PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "Optimization.SplitSawResultBrowses",
                Config = gridView2.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await ReloadAsync();
        }

        private async void barReSet_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only an explicit Yes goes on; No or closing the dialog leaves the queue unchanged.
            if (XtraMessageBox.Show(L["ProductionScheduling::OptimizeQueues:OptimizeQueuesResetHint"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // The reset applies to the whole queue of the current workstation, not just the
            // selected rows.
            await _engineCsvInformationsAppService.ResetQueueAsync(new ResetEngineCsvInformationDto() { IpAddress = _ip });
            await ReloadAsync();
        }

        private async void barDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Rows still being optimized are left out of the delete list. If nothing is selected,
            // or every selected row is optimizing, no prompt is shown and nothing is deleted.
            var ids = new List<Guid>();
            foreach (var selectedRow in gridView.GetSelectedRows())
            {
                var entity = gridView.GetRow(selectedRow) as EngineCsvInformationDto;
                if (entity != null && entity.OptimizeStatus != (int)EngineOptimizeStatus.Optimizeing)
                {
                    ids.Add(entity.Id);
                }
            }

            if (ids.Count > 0)
            {
                if (XtraMessageBox.Show(L["ProductionScheduling::OptimizeQueues:OptimizeQueuesDeleteHint"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                await _engineCsvInformationsAppService.DeleteOptimizeQueueAsync(new DeleteEngineCsvInformationDto() {  Ids= ids });
                await ReloadAsync();
            }



        }

        private async void barClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(L["ProductionScheduling::OptimizeQueues:OptimizeQueuesClearHint"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // The clear applies to the whole queue of the current workstation once confirmed.
            await _engineCsvInformationsAppService.ClearQueueAsync(new ClearEngineCsvInformationDtoo() { IpAddress = _ip });
            await ReloadAsync();
        }

        private async void barStopOptimize_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The running flag is cleared first, and then the queue thread is aborted and set to
            // null so that a later start has to create a new one. After that, the reset event is
            // put back to non-signalled, and timer1 restarts with a 2000 ms interval.
            barStopOptimize.Enabled = false;
            _runningOptimizeQueueStatus = false;
            if (_queueThread != null)
            {
                _queueThread.Abort();
                _queueThread = null;
            }

            _resetOptimizeQueueEvent.Reset();

            timer1.Interval = 2000;
            timer1.Start();
        }
    }

}
