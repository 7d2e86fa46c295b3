/*
 * Drives an optimization engine allocation screen. ReloadAsync fetches engine CSV records updated
 * in the last eight days, sorts them by OptimizeStatus and IP address into a waiting queue, an
 * in-progress list, an abnormal list and a per-workstation list merged with the engine settings,
 * and binds each to its own grid. The allocation button writes the workstation chosen in
 * barWorkstation onto the rows selected in gridView, saves each through the app service and then
 * reloads. The other handlers localize column captions, format status, type and time cells, colour
 * status cells and save the gridView layout. _optimizationEngineSettingDtos is state shared across
 * reloads.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList.Nodes;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.Optimization.EngineOptimizationResults;
using Fentavan.Optimization.EngineSettings;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Volo.Abp.Threading;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeEngineAllocationView :DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Rebuilds all four grids from one records query and one settings query under an overlay.
        /// The allocation handler calls it after saving, and the reload button calls it on demand.
        /// </summary>
        public async Task ReloadAsync()
        {
            using (var handle = SplashScreenManager.ShowOverlayForm(this))
            {
                // Only records updated within eight days of local time are fetched, capped at
                // 99999 rows. Every list below is filtered from this single result.
                var optimizeQueues = await _engineCsvInformationsAppService.GetListAsync(
                    new GetEngineCsvInformationsInput
                    {
                        MaxResultCount = 99999,
                        UpdateTimeMin = DateTime.Now.AddDays(-8)
                    });

                // Records at an end state (failure, success, allocation failed, warning) that have
                // an address. Sorting by priority descending, then by creation time ascending,
                // matters below: when two records share a FileName, the first in this order is
                // kept. For example, priorities 5 and 3 for the same file keep the priority 5
                // record.
                var oping = (optimizeQueues.Items ?? new List<EngineCsvInformationDto>()).Where(t => (t.OptimizeStatus == (int)EngineOptimizeStatus.OptimizeFailure 
                || t.OptimizeStatus == (int)EngineOptimizeStatus.OptimizeSuccess
                || t.OptimizeStatus == (int)EngineOptimizeStatus.AllocationFailed
                || t.OptimizeStatus == (int)EngineOptimizeStatus.OptimizeWarning) && !string.IsNullOrEmpty(t.IpAddress)).OrderByDescending(t => t.priority).ThenBy(t => t.CreationTime).ToList();

                // Records that have an address and are still uploading or optimizing, or that are
                // in cache, counting or sentry states. They are shown in gridControl21, newest
                // StartTime first.
                var optimizeedQueueDatas = (optimizeQueues.Items ?? new List<EngineCsvInformationDto>()).Where(t => (t.OptimizeStatus == (int)EngineOptimizeStatus.UploddingSucceed
                || t.OptimizeStatus == (int)EngineOptimizeStatus.UploadFailed
                || t.OptimizeStatus == (int)EngineOptimizeStatus.Optimizeing
                || t.OptimizeStatus == (int)EngineOptimizeStatus.Optimizeing2
                || t.OptimizeStatus == (int)EngineOptimizeStatus.OptimizationCache
                || t.OptimizeStatus == (int)EngineOptimizeStatus.OptimizationCounting
                || t.OptimizeStatus == (int)EngineOptimizeStatus.OptimizationSentry
                || t.OptimizeStatus == (int)EngineOptimizeStatus.OptimizationSentryFailure)
                && !string.IsNullOrEmpty(t.IpAddress)).ToList();

                // The waiting queue: status NotOptimize and an IpAddress exactly equal to the
                // empty string, so rows with a null address are not included. Only these rows can
                // be allocated.
                var optimizeQueueDatas = (optimizeQueues.Items ?? new List<EngineCsvInformationDto>()).Where(t => t.IpAddress == "" && t.OptimizeStatus == (int)EngineOptimizeStatus.NotOptimize).ToList();

                var optimizeAbnormalQueueDatas = (optimizeQueues.Items ?? new List<EngineCsvInformationDto>()).Where(t => t.OptimizeStatus == (int)EngineOptimizeStatus.OptimizationAbnormal).ToList();

                // Left as a deferred query, so every Where/Count below re-runs the filter over the
                // fetched items: unassigned NotOptimize records that carry an address and an
                // exception message.
                var optimizeQueueExceptionMsg = (optimizeQueues.Items ?? new List<EngineCsvInformationDto>()).Where(t => !string.IsNullOrEmpty(t.IpAddress) && t.OptimizeStatus == (int)EngineOptimizeStatus.NotOptimize && !string.IsNullOrEmpty(t.ExceptionMsg));

                var optimizeingQueueDatasViewModels = new List<OptimizeingQueueDatasViewModel>();

                var optimizeSettings = await _optimizeSettingAppService.GetListAsync(new GetEngineSettingsInput
                {
                    MaxResultCount = 999
                });

                // The cached settings are replaced only when the fetch returns items. An empty
                // result keeps the list from the previous reload.
                if (optimizeSettings.Items.Count() > 0)
                {
                    _optimizationEngineSettingDtos = optimizeSettings.Items.ToList();
                }

                if (_optimizationEngineSettingDtos.Count() > 0) 
                {
                    foreach (var item in _optimizationEngineSettingDtos)
                    {
                        // Pairs each setting with each end-state record. A record appears only if
                        // its address matches a configured workstation, and only once per
                        // FileName, whichever workstation matched it first.
                        foreach (var op in oping)
                        {
                            if (item.IpAddress == op.IpAddress && optimizeingQueueDatasViewModels.Where(x => x.FileName == op.FileName).Count() <= 0)
                            {
                                optimizeingQueueDatasViewModels.Add(new OptimizeingQueueDatasViewModel
                                {
                                    IpAddress = op.IpAddress,
                                    WorkStationStatus = item.WorkStationStatus,
                                    UpdateTime = op.UpdateTime,
                                    OptimizeStatus = op.OptimizeStatus,
                                    Params = op.Params,
                                    FileName = op.FileName,
                                    ExceptionMsg = op.ExceptionMsg,
                                    AllocationNo = op.AllocationNo,
                                });
                            }
                        }
                    }

                    // Adds a blank row for a workstation when no row was added for its address, or
                    // when an exception record exists for it. A workstation with both a finished
                    // record and an exception gets two rows: the record row and a blank row
                    // holding the first exception message.
                    foreach (var item in _optimizationEngineSettingDtos)
                    {
                        if (optimizeingQueueDatasViewModels.Count() == 0 || optimizeingQueueDatasViewModels.Where(x => x.IpAddress == item.IpAddress).Count() == 0 || optimizeQueueExceptionMsg.Where(x => x.IpAddress == item.IpAddress).Count() > 0)
                        {
                            optimizeingQueueDatasViewModels.Add(new OptimizeingQueueDatasViewModel
                            {
                                IpAddress = item.IpAddress,
                                WorkStationStatus = item.WorkStationStatus,
                                UpdateTime = null,
                                OptimizeStatus = null,
                                Params = string.Empty,
                                FileName = string.Empty,
                                AllocationNo = string.Empty,
                                ExceptionMsg = optimizeQueueExceptionMsg.Where(X => X.IpAddress == item.IpAddress).Count() > 0 ? optimizeQueueExceptionMsg.Where(X => X.IpAddress == item.IpAddress).FirstOrDefault()?.ExceptionMsg : string.Empty,
                            });
                        }
                    }
                }
                // Each grid gets its list with its own ordering. The workstation grid is sorted by
                // IpAddress, so a workstation's record and placeholder rows sit together.
                gridControl1.DataSource = (optimizeQueueDatas ?? new List<EngineCsvInformationDto>()).OrderByDescending(t => t.priority).ThenBy(t => t.CreationTime);
                gridControl3.DataSource = (optimizeAbnormalQueueDatas ?? new List<EngineCsvInformationDto>()).OrderByDescending(t => t.CreationTime);
                gridControl2.DataSource = (optimizeingQueueDatasViewModels ?? new List<OptimizeingQueueDatasViewModel>()).OrderBy(x => x.IpAddress);
                gridControl21.DataSource = (optimizeedQueueDatas ?? new List<EngineCsvInformationDto>()).OrderByDescending(t => t.StartTime);

                // Num counts only the waiting queue, the rows that allocation acts on.
                Num.Caption = (optimizeQueueDatas ?? new List<EngineCsvInformationDto>()).Count().ToString();
            }
        }

        /// <summary>
        /// Column captions come from localization keys built from the field name. UpdateTime uses a
        /// separate key. The selection counter is refreshed because a new data source changes the
        /// selection.
        /// </summary>
        private void gridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var item in gridView.Columns.ToList())
            {
                item.Caption = L["ProductionScheduling::OptimizeQueues:" + item.FieldName];

                if (item.FieldName == "UpdateTime")
                {
                    item.Caption = L["ProductionScheduling::OptimizeQueues:UpdateTime2"];
                }
            }

            Num2.Caption = gridView.GetSelectedRows().Length.ToString();
        }

        /// <summary>
        /// Same caption rule as the handler above, applied to gridView2's columns.
        /// </summary>
        private void gridView2_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var item in gridView2.Columns.ToList())
            {
                item.Caption = L["ProductionScheduling::OptimizeQueues:" + item.FieldName];

                if (item.FieldName == "UpdateTime")
                {
                    item.Caption = L["ProductionScheduling::OptimizeQueues:UpdateTime2"];
                }
            }
        }

        /// <summary>
        /// Stores gridView's current layout string under the fixed route key
        /// "Optimization.OptimizeEngineTaskLog", then shows a success toast.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.SavePageConfigAsync(
                new PageConfigurationCreateOrUpdateDto
                {
                    RouteKey = "Optimization.OptimizeEngineTaskLog",
                    Config = gridView.GetLayoutString()
                });

            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await ReloadAsync();
        }

        /// <summary>
        /// Replaces raw cell values with display text. Status values map to localization keys, and
        /// time values are formatted or blanked.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            switch (e.Column.FieldName)
            {
                case "OptimizeStatus":
                    e.DisplayText = L["Optimization::Enum:OptimizeStatus:" + e.Value.ToString()];
                    break;

                case "OptimizationType":
                    // The value is parsed as an int and cast to OptimizationType. NotOptimize
                    // shows as blank. Any other value looks up a key formed by appending the enum
                    // name directly to "Optimization::Enum:OptimizationType".
                    e.DisplayText = ((Fentavan.ProductionScheduling.ProductionBatchs.OptimizationType)int.Parse(e.Value.ToString())).ToString() == Fentavan.ProductionScheduling.ProductionBatchs.OptimizationType.NotOptimize.ToString() ? "" : L["Optimization::Enum:OptimizationType" + ((Fentavan.ProductionScheduling.ProductionBatchs.OptimizationType)int.Parse(e.Value.ToString())).ToString()];
                    break;

                case "UpdateTime":
                    // DateTime.MinValue shows as blank. Any other time is shown as yyyy-MM-dd
                    // HH:mm:ss, for example 2024-01-05 09:30:00.
                    e.DisplayText = Convert.ToDateTime(e.Value) == DateTime.MinValue ? "" : Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    break;

                case "StartTime":
                    e.DisplayText = Convert.ToDateTime(e.Value) == DateTime.MinValue ? "" : Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    break;
            }

            // Runs on every display-text request, which keeps Num2 in step with the current
            // selection count.
            Num2.Caption = gridView.GetSelectedRows().Length.ToString();
        }

        private void gridView2_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            switch (e.Column.FieldName)
            {
                case "OptimizeStatus":
                    // Unlike the gridView handler, a null status shows blank. The placeholder
                    // workstation rows are built with OptimizeStatus set to null.
                    e.DisplayText = e.Value == null ? "" : L["Optimization::Enum:OptimizeStatus:" + e.Value.ToString()];
                    break;

                case "OptimizationType":
                    e.DisplayText = ((Fentavan.ProductionScheduling.ProductionBatchs.OptimizationType)int.Parse(e.Value.ToString())).ToString() == Fentavan.ProductionScheduling.ProductionBatchs.OptimizationType.NotOptimize.ToString() ? "" : L["Optimization::Enum:OptimizationType" + ((Fentavan.ProductionScheduling.ProductionBatchs.OptimizationType)int.Parse(e.Value.ToString())).ToString()];
                    break;

                case "UpdateTime":
                    e.DisplayText = Convert.ToDateTime(e.Value) == DateTime.MinValue ? "" : Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    break;

                case "StartTime":
                    e.DisplayText = Convert.ToDateTime(e.Value) == DateTime.MinValue ? "" : Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    break;
            }
        }

        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Negative row handles are skipped, so only data rows are styled.
            var rowVisibleIndex = e.RowHandle;
            if (rowVisibleIndex < 0) return;

            if (e.Column.FieldName == "OptimizeStatus")
            {
                // Colours the status cell by comparing the text form of its value with the names
                // OptimizeFailure (crimson) and Optimizeing (orange). Both set the text to white.
                if(gridView.GetRowCellValue(rowVisibleIndex, "OptimizeStatus").ToString() == "OptimizeFailure")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Crimson;

                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }

                if (gridView.GetRowCellValue(rowVisibleIndex, "OptimizeStatus").ToString() == "Optimizeing")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Orange;

                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
            }
        }

        private void alertControl1_BeforeFormShow(object sender, AlertFormEventArgs e)
        {
            // Every alert form is given a fixed size of 450 by 150 pixels before it appears.
            e.AlertForm.Size = new System.Drawing.Size(450, 150);
        }

        /// <summary>
        /// Assigns the selected waiting rows to the chosen workstation, after a non-empty check and
        /// a Yes/No confirmation.
        /// </summary>
        private async void btnAllocation_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var handle = SplashScreenManager.ShowOverlayForm(this))
            {
                try
                {
                    var ipAddress = "";

                    if (barWorkstation.EditValue != null)
                    {
                        ipAddress = barWorkstation.EditValue.ToString();
                    }

                    // A null or whitespace-only workstation value stops here with an error
                    // message, before anything is saved.
                    if (string.IsNullOrWhiteSpace(ipAddress))
                    {
                        XtraMessageBox.Show(L["Optimization::OptimizeQueues:OptimizeSettingSelectError"], L["iShare::Actions"]);
                        return;
                    }

                    // The prompt shows the target address. Any answer other than Yes leaves all
                    // rows unchanged.
                    if (XtraMessageBox.Show(L["Optimization::OptimizeQueues:AllocationInfo"] + ipAddress, L["iShare::Actions"], System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }

                    var rowHandles = gridView.GetSelectedRows();

                    foreach (var rowHandle in rowHandles)
                    {
                        var newView = gridView.GetRow(rowHandle) as EngineCsvInformationDto;

                        // Rows whose status is OptimizeFailure are skipped. Updates are awaited
                        // one at a time, so if one throws, the rows saved before it stay saved and
                        // the catch shows the error.
                        if (newView != null && newView.OptimizeStatus != (int)EngineOptimizeStatus.OptimizeFailure)
                        {
                            // The address and allocation time are set on the bound DTO itself,
                            // which is then mapped to an update DTO and saved by Id.
                            newView.IpAddress = barWorkstation.EditValue.ToString();

                            newView.AllocationTime = DateTime.Now;

                            await _engineCsvInformationsAppService.UpdateAsync(
                               newView.Id,
                               _objectMapper.Map<EngineCsvInformationDto, EngineCsvInformationUpdateDto>(newView)
                            );
                        }
                    }

                    // The workstation selector is cleared before reloading, so the next allocation
                    // needs a new choice.
                    barWorkstation.EditValue = string.Empty;
                    await ReloadAsync();
                }
                catch (Exception ex)
                {
                    // The overlay is closed before the message box opens, so the error is shown
                    // without the overlay over it.
                    SplashScreenManager.CloseOverlayForm(handle);

                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
                finally
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                }
            } 
        }
    }
}
