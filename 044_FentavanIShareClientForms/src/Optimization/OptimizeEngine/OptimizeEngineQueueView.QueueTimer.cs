/*
 * Drives the optimisation queue screen's grids and its polling timer. Grid event handlers set
 * captions and widths for the queue list. The stack-browse grid (gridView3) is grouped by
 * StackSequence, uses a length-then-text custom sort, and gets custom TotalNum sums kept in the
 * num1 and num3 fields. barTopUp gives selected rows that are not running a priority one above the
 * highest working priority. Each timer tick checks the engine processes; once the queue counts as
 * finished, it calls optimizeQueueStop, removes the scheduled job, reloads, re-enables the buttons
 * and sets the workstation status back to importing.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Fentavan.IShare.Client.Core.Jobs;
using Fentavan.iShare.Client.Forms.Optimization.Enums;
using Fentavan.iShare.Client.Forms.Optimization.Services;
using Fentavan.iShare.Client.Forms.Optimization.SplitSaw;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.Optimization.EngineSettings.Enums;
using Fentavan.Optimization.StackBrowses;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    /// <summary>
    /// 优化引擎队列
    /// </summary>
    public partial class OptimizeEngineQueueView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Runs whenever the grid gets a new data source. Auto width is turned off so that
        /// BestFitColumns sizes each column to its content.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.BestFitColumns();
            this.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;//隐藏表头横向单元格线
            foreach (GridColumn column in gridView1.Columns.ToList())
            {
                // The caption key is built from the field name; for example, field FileName looks
                // up "Optimization::EngineOptimizationResult:FileName".
                column.Caption = (string)L[$"Optimization::EngineOptimizationResult:{column.FieldName}"];
                // These fixed widths are applied after BestFitColumns, so they replace the best
                // fit for the named fields only; any other field keeps its best-fit width.
                if (column.FieldName == "ExceptionMsg")
                {
                    column.Width = 200;
                }
                if (column.FieldName == "FileName")
                {
                    column.Width = 220;
                }
                if (column.FieldName == "StartTime")
                {
                    column.Width = 160;
                }
                if (column.FieldName == "EndTime")
                {
                    column.Width = 160;
                }
                if (column.FieldName == "OverproducedPartsQty")
                {
                    column.Width = 100;
                }
                if (column.FieldName == "OverproducedPartsM2")
                {
                    column.Width = 100;
                }
                if (column.FieldName == "OverproductionUtilizationRate")
                {
                    column.Width = 100;
                }
                if (column.FieldName == "IPAddress")
                {
                    column.Width = 120;
                }
                if (column.FieldName == "ImportPartOptParams")
                {
                    column.Width = 120;
                }
            }
        }


        //设置表的列宽自适应，不然内容少的，列会显示的很宽
        public void localization(GridView gridView)
        {
            // PopulateColumns recreates the columns from the bound data, so every column starts
            // with width 100 and default settings before the loop.
            gridView.PopulateColumns();
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                gridView.Columns[i].Width = 100;
                // Captions come from the resources of SplitSawResultBrowsesView, not this control.
                // A field with no non-blank string there is hidden, so showing a new column means
                // adding a resource entry named after its field.
                var resourceManager = new System.ComponentModel.ComponentResourceManager(typeof(SplitSawResultBrowsesView));
                if (!string.IsNullOrWhiteSpace(resourceManager.GetString(gridView.Columns[i].FieldName)))
                {
                    gridView.Columns[i].Caption = resourceManager.GetString(gridView.Columns[i].FieldName);
                }
                else
                {
                    gridView.Columns[i].Visible = false;
                }
                // Both DateTime and nullable DateTime columns get a date plus 24-hour time format
                // to the second.
                if (gridView.Columns[i].ColumnType == typeof(DateTime) || gridView.Columns[i].ColumnType == typeof(Nullable<DateTime>))
                {
                    gridView.Columns[i].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                }
            }
            gridView.RefreshData();
            // With auto width off, BestFitColumns resizes the columns again, so the width of 100
            // set above is only a starting value.
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.BestFitColumns();
        }
        private async void barTopUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<EngineCsvInformationDto> informations = new List<EngineCsvInformationDto>();
            // Only selected rows that are not in the Optimizeing status are collected, so a row
            // being optimised keeps its priority.
            int[] selectedRows = gridView.GetSelectedRows();
            foreach (int rowHandle in selectedRows)
            {
                if (gridView.GetRow(rowHandle) is EngineCsvInformationDto information)
                {
                    if (information.OptimizeStatus != (int)Fentavan.Optimization.EngineOptimizationResults.EngineOptimizeStatus.Optimizeing)
                    {
                        informations.Add(information);
                    }
                }
            }
            if (informations.Count > 0)
            {
                // Fetches up to 999 working items for this IP. If there are none, no priority is
                // changed, but the view still reloads below.
                PagedResultDto<EngineCsvInformationDto> csvInformationDtos = await _engineCsvInformationsAppService.GetListAsync(new GetEngineCsvInformationsInput { MaxResultCount = 999, IpAddress = _ip, IsWorking = true });
                if (csvInformationDtos.Items.Count() > 0)
                {
                    //获取Input最大编号
                    int? topPiority = csvInformationDtos.Items.OrderByDescending(t => t.priority).FirstOrDefault()?.priority + 1;
                    foreach (var information in informations)
                    {
                        information.priority = topPiority;
                        await _engineCsvInformationsAppService.UpdateCsvInfoAsync(information);
                    }
                }
                // Reloads whenever at least one row was chosen, whether or not any priority was
                // written.
                await ReloadAsync();
            }
        }
        private async void timer1_Tick(object sender, EventArgs e)
        {
            // Stop records whether the queue counts as finished; the job and timer are torn down
            // only when it is true.
            bool Stop = false;

            string[] _processNames = { "import", "optimise", "batch", "schedule", "output", "report", "sawlink", "autopanelsizer" };
            Process[] processes = System.Diagnostics.Process.GetProcesses();
            // Process names are lower-cased so they match the lower-case names in _processNames.
            List<string> processNameList = processes.Select(n => n.ProcessName.ToLower()).ToList();
            // If neither optimise nor autopanelsizer is running, the else branch treats the queue
            // as finished at once.
            if (processNameList.Contains("optimise") || processNameList.Contains("autopanelsizer"))
            {
                IOverlaySplashScreenHandle overlayHandle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    // Every running process whose trimmed, lower-case name is in the list is
                    // killed. An autopanelsizer process first closes the queue item, once for each
                    // such process.
                    foreach (Process myproc in processes)
                    {
                        try
                        {
                            var name = myproc.ProcessName.ToLower().Trim();
                            if (_processNames.Contains(name))
                            {
                                if (name == "autopanelsizer")
                                {
                                    //队列优化已完成
                                    await optimizeQueueStop();
                                    Stop = true;
                                }
                                // An exception from one process, such as one that has already
                                // exited, is swallowed so the loop goes on to the rest.
                                myproc.Kill();
                            }
                        }
                        catch
                        {
                        }
                    }
                    // isJumpOut is set whenever the kill loop ends without an exception. With
                    // AlgorithmType.none the queue item is then closed as well, so when an
                    // autopanelsizer process was also found, optimizeQueueStop runs twice in one
                    // tick.
                    EngineOptimizationService.isJumpOut = true;
                    //直接优化模式
                    if (_optimizationEngineSettingDto.engineSetting.AlgorithmSelection == AlgorithmType.none)
                    {
                        //队列优化已完成
                        await optimizeQueueStop();
                        Stop = true;
                    }
                }
                catch (Exception ex)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(overlayHandle);
                    // After an error the message is shown. The timer keeps ticking and retries
                    // unless Stop was already set before the failure.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(overlayHandle);
                }
            }
            else
            {
                //队列优化已完成
                await optimizeQueueStop();
                Stop = true;
            }
            // Teardown order: the job is stopped and deleted, the timer is stopped so no further
            // ticks arrive, the view reloads and the buttons are re-enabled. A non-zero code from
            // StopJobAsync only shows its message; the teardown has already run.
            if (Stop)
            {
                //队列优化已完成
                ScheduleResult result = await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
                await _scheduleCenter.DeleteJobAsync(_jobName, _jobGroup);
                timer1.Stop();
                await ReloadAsync();
                btnStartOptimize.Enabled = true;
                barReSet.Enabled = true;
                barDelete.Enabled = true;
                barClear.Enabled = true;
                if (result.Code != 0)
                {
                    XtraMessageBox.Show(result.Message);
                }
                // The setting is fetched again by IP before the update, so the stored values are
                // written back with only WorkStationStatus changed to importing, not the copy held
                // since the run began.
                _optimizationEngineSettingDto = await _optimizeSettingAppService.GetOptimizationEngineSettingAsync(_optimizationEngineSettingDto.engineSetting.IpAddress);
                _optimizationEngineSettingDto.engineSetting.WorkStationStatus = WorkStationStatus.importing;
                await _optimizeSettingAppService.UpdateOptimizationEngineSettingAsync(_optimizationEngineSettingDto.engineSetting.IpAddress, _optimizationEngineSettingDto);
            }
        }
        /// <summary>
        /// This closes the first started item for this IP. With DRATANOR output, that item and
        /// every other plan of the same TaskNo are set to Cancel and logged as failures. Without
        /// it, only the item itself is set to Optimized.
        /// </summary>
        private async Task optimizeQueueStop()
        {
            // Fetches up to 999 started items for this IP. Only the first one returned is closed,
            // so the order the service returns decides which item that is.
            var items = await _engineCsvInformationsAppService.GetListAsync(new GetEngineCsvInformationsInput { MaxResultCount = 999, IpAddress = _ip, IsStart = true });
            if (items.Items.Count > 0)
            {
                var csvInformation = items.Items.FirstOrDefault();
                if (csvInformation != null)
                {
                    if (_hasDRATANOR_Output)
                    {
                        //手动关闭子任务修改为取消优化
                        var csvInformationsList = await _engineCsvInformationsAppService.GetListAsync(new GetEngineCsvInformationsInput { MaxResultCount = 999, IpAddress = _ip });
                        // Siblings are items for this IP with the same TaskNo but a different
                        // PlanNo. Each is marked OptimizeFailure with the cancel message, saved
                        // and logged. The log call passes the started item together with the
                        // sibling's own saw and optimisation parameters.
                        foreach (var csvInfo in csvInformationsList.Items)
                        {
                            if (csvInfo.TaskNo == csvInformation.TaskNo && csvInfo.PlanNo != csvInformation.PlanNo)
                            {
                                csvInfo.ExceptionMsg = "任务已取消优化";
                                csvInfo.OptimizeStatus = (int)Fentavan.Optimization.EngineOptimizationResults.EngineOptimizeStatus.OptimizeFailure;
                                await _engineCsvInformationsAppService.UpdateCsvInfoAsync(csvInfo);
                                await _engineOptimizationService.QueueWriteOptimizeLogAsync(
                                    csvInformation, csvInfo.ImportPartSawParams, csvInfo.ImportPartOptParams, "",
                                    csvInfo.ExceptionMsg, "Failure",
                                    null, null, null, null, null, null,
                                    null, null, null, null, _optimizationEngineSettingDto.engineSetting.UserNamePath,
                                    _optimizationEngineSettingDto.engineSetting.IpAddress, _hasDRATANOR_Output);
                            }
                        }
                        // The started item itself is marked failed only after its siblings.
                        csvInformation.ExceptionMsg = "任务已取消优化";
                        csvInformation.OptimizeStatus = (int)Fentavan.Optimization.EngineOptimizationResults.EngineOptimizeStatus.OptimizeFailure;
                        await _engineCsvInformationsAppService.UpdateCsvInfoAsync(csvInformation);

                        // The task is reported to DRATANORTaskOptimization twice, first as
                        // JobCancel and then as CancelOptimize, both with InputType.Optimize.
                        await DRATANORTaskOptimization(csvInformation.TaskNo, _hasDRATANOR_Output, "任务已取消优化", (int)DRATANORTaskType.JobCancel, (int)InputType.Optimize,
                          null);
                        await DRATANORTaskOptimization(csvInformation.TaskNo, _hasDRATANOR_Output, "任务已手动取消优化", (int)DRATANORTaskType.CancelOptimize, (int)InputType.Optimize,
                       null);
                        await _engineOptimizationService.QueueWriteOptimizeLogAsync(
                          csvInformation, csvInformation.ImportPartSawParams, csvInformation.ImportPartOptParams, "",
                          csvInformation.ExceptionMsg, "Failure",
                          null, null, null, null, null, null,
                          null, null, null, null, _optimizationEngineSettingDto.engineSetting.UserNamePath,
                          _optimizationEngineSettingDto.engineSetting.IpAddress, _hasDRATANOR_Output);
                    }
                    else
                    {
                        // In this branch, other plans with the same TaskNo are left unchanged.
                        csvInformation.OptimizeStatus = (int)Fentavan.Optimization.EngineOptimizationResults.EngineOptimizeStatus.OptimizeSuccess;
                        await _engineCsvInformationsAppService.UpdateCsvInfoAsync(csvInformation);
                    }
                }
            }
        }

        #region 列表绑定datasouce并渲染
        /// <summary>
        /// For StackSequence and MaterialSeq, a shorter string sorts first and strings of equal
        /// length compare as text. This gives numeric order for plain digit strings: "9" comes
        /// before "10" by length, and "12" before "21" by text. Setting e.Handled makes the grid
        /// use this result; other columns keep the default sort.
        /// </summary>
        void gridView3_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "StackSequence")//排序堆垛号为数值
            {
                e.Handled = true;
                string v1 = e.Value1.ToString();
                string v2 = e.Value2.ToString();
                if (v1.Length > v2.Length)
                {
                    e.Result = 1;
                }
                else if (v1.Length == v2.Length)
                {
                    e.Result = Comparer.Default.Compare(v1, v2);
                }
                else
                {
                    e.Result = -1;
                }
            }
            if (e.Column.FieldName == "MaterialSeq")//待锯材料序号
            {
                e.Handled = true;
                string v1 = e.Value1.ToString();
                string v2 = e.Value2.ToString();
                if (v1.Length > v2.Length)
                {
                    e.Result = 1;
                }
                else if (v1.Length == v2.Length)
                {
                    e.Result = Comparer.Default.Compare(v1, v2);
                }
                else
                {
                    e.Result = -1;
                }
            }
        }
        private void ReloadView(string OptimizationRun)
        {
            // Waits synchronously for the stack-browse items of the given OptimizationRun.
            // Grouping and summaries are set up only when that list is non-empty.
            var items = _stackBrowsesAppService.GetListAsync(new GetStackBrowsesInput() { OptimizationRun = OptimizationRun }).Result.Items;
            this.gridControl3.DataSource = items;
            // The data source is read through dynamic, so the bound collection must expose a Count
            // property.
            if (gridControl3.DataSource != null && ((dynamic)gridControl3.DataSource).Count > 0)
            {
                this.gridView3.GroupSummary.Clear();
                //添加组统计
                gridView3.OptionsView.ShowFooter = true;
                gridView3.OptionsView.ShowGroupPanel = false;
                gridView3.OptionsView.ShowGroupedColumns = true;
                gridView3.OptionsBehavior.AutoExpandAllGroups = true;
                var groupSummary = new GridGroupSummaryItem();
                // Rows are grouped by StackSequence. GroupFormat "{2}" shows only the group
                // summary text on each group row, and that text is filled by
                // gridView3_CustomSummaryCalculate.
                this.gridView3.Columns["StackSequence"].GroupIndex = 0;
                groupSummary.FieldName = "TotalNum";
                groupSummary.SetSummary(SummaryItemType.Custom, string.Format("{0}", this.gridView3.Columns["TotalNum"].SummaryItem.SummaryValue));//组统计的统计列
                groupSummary.DisplayFormat = "{0}";
                gridView3.GroupFormat = "{2}";
                this.gridView3.GroupSummary.Add(groupSummary);
                // The Custom summary type makes the grid compute the TotalNum footer through
                // gridView3_CustomSummaryCalculate.
                this.gridView3.Columns["TotalNum"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;//总统计的统计类型
                this.gridView3.Columns["TotalNum"].SummaryItem.SetSummary(SummaryItemType.Custom, string.Format("{0}", Convert.ToDouble(this.gridView3.Columns["TotalNum"].SummaryItem.SummaryValue)));//总统计的统计列
                // With Custom sort mode, comparisons go to gridView3_CustomColumnSort, so both
                // columns sort ascending by the length-then-text rule.
                this.gridView3.Columns["StackSequence"].SortMode = ColumnSortMode.Custom;//堆垛号排序
                this.gridView3.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView3_CustomColumnSort);
                this.gridView3.Columns["StackSequence"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                this.gridView3.Columns["MaterialSeq"].SortMode = ColumnSortMode.Custom;//待锯材料号、材料序号排序
                this.gridView3.Columns["MaterialSeq"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;//待锯材料号、材料序号,升序
            }
            // BestFitColumns runs even when the list is empty.
            this.gridView3.BestFitColumns();
        }
        //添加行号
        private void gridView3_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Row numbers are 1-based, so row handle 0 shows "1". Negative handles, such as group
            // rows, keep their default indicator text.
            gridView3.IndicatorWidth = 50;
            if (e.Info.IsRowIndicator && e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        //添加自定义列组统计
        private void gridView3_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Custom summaries run in phases: Start resets, Calculate runs once per row and
            // Finalize writes the result. The group sum uses the num1 field and the total uses
            // num3, so each group's Start must reset num1 before that group's rows are added.
            if (e.IsGroupSummary)
            {
                if ((e.Item as GridSummaryItem).FieldName == "TotalNum")
                    if (e.SummaryProcess == CustomSummaryProcess.Start)
                    {
                        e.TotalValue = 0;//分组统计的开始值
                        num1 = 0;
                    }
                    else if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                    {
                        // Adds the cell's display text parsed as a decimal, so the text must be a
                        // number. For example, rows of 4 and 6 give a group text of "  堆垛合计:10",
                        // padded with spaces to 12 characters.
                        num1 += Convert.ToDecimal(this.gridView3.GetRowCellDisplayText(e.RowHandle, this.gridView3.Columns["TotalNum"]));
                    }
                    else if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    {
                        string msg = "";
                        msg = String.Format("  堆垛合计:{0}", num1).PadRight(12, ' ');
                        e.TotalValue = msg;
                    }
            }
            else if (e.IsTotalSummary)
            {
                if ((e.Item as GridSummaryItem).FieldName == "TotalNum")
                {
                    if (e.SummaryProcess == CustomSummaryProcess.Start)
                    {
                        e.TotalValue = 0;//总体统计的统计起始值
                        num3 = 0;
                    }
                    else if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                    {
                        num3 += Convert.ToDecimal(this.gridView3.GetRowCellDisplayText(e.RowHandle, this.gridView3.Columns["TotalNum"]));//说白了就是求和
                    }
                    else if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    {
                        // The TotalNum footer shows the plain running sum as text.
                        e.TotalValue = String.Format("{0}", num3.ToString() + "");
                    }
                }
                // The StackSequence total ignores per-row values. At Finalize it sums TotalNum,
                // cast to int, over the data source of gridControl1 read as List<dynamic>.
                if ((e.Item as GridSummaryItem).FieldName == "StackSequence")
                {
                    if (e.SummaryProcess == CustomSummaryProcess.Start)
                    {
                        e.TotalValue = 0;//总体统计的统计起始值
                        num4 = 0;
                    }
                    else if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                    {
                    }
                    else if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    {
                        var finalResult = this.gridControl1.DataSource as List<dynamic>;
                        finalResult.GroupBy(o => o.ID).Count();
                        e.TotalValue = finalResult.Sum(x => (int)x.TotalNum);
                    }
                }
            }
        }
        #endregion
    }
}
