/*
 * Configures the optimization queue grids and releases the engine when the control is left. When a
 * grid receives data, it localizes the grid, hides Id, and, if _dratanorVirtualStorge is set, also
 * hides the timing columns. It also sorts runs by length before text, numbers the row indicators,
 * and reloads a dependent view from the focused row's OptimizationRun. On Leave it refetches the
 * engine setting by IP address and saves it back with status ReleaseForEdit.
 */
using DevExpress.Utils.Taskbar;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraGrid.Columns;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using System;
using System.Collections;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Task = System.Threading.Tasks.Task;
using Fentavan.Optimization.EngineSettings;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeEngineQueueView : XtraUserControl, ITransientDependency
    {
        private void gridView3_DataSourceChanged(object sender, EventArgs e)
        {
            GridView grid = sender as GridView;
            localization(grid);

            if (grid.Columns.Count > 0)
            {
                if (_dratanorVirtualStorge)
                {
                    // Each column is checked for null first because the bound data may not contain
                    // it.
                    if (grid.Columns["MaterialSecond"] != null)
                    {
                        grid.Columns["MaterialSecond"].Visible = false;
                    }
                    if (grid.Columns["TotalCycleSecond"] != null)
                    {
                        grid.Columns["TotalCycleSecond"].Visible = false;
                    }
                }
                if (grid.Columns["Id"] != null)
                {
                    grid.Columns["Id"].Visible = false;
                }
            }
        }

        private void gridView2_CustomColumnSort_1(object sender, CustomColumnSortEventArgs e)
        {
            // Shorter strings sort first, so "9" against "10" gives -1 and 9 precedes 10, where
            // plain text order would put "10" first.
            if (e.Column.FieldName == "OptimizationRun")                                        //no alphabetic
            {
                // Setting Handled makes the grid use e.Result instead of its own comparison.
                e.Handled = true;
                string str1 = e.Value1.ToString();
                string str2 = e.Value2.ToString();

                if (str1.Length > str2.Length)
                {
                    e.Result = 1;
                }
                else if (str1.Length == str2.Length)
                {
                    // Only strings of equal length reach the default string comparison, e.g. "12"
                    // against "15".
                    e.Result = Comparer.Default.Compare(str1, str2);
                }
                else
                {
                    e.Result = -1;
                }
            }
        }

        private void gridView2_DataSourceChanged(object sender, EventArgs e)
        {
            GridView grid = sender as GridView;
            localization(grid);

            if (grid.Columns.Count > 0)
            {
                if (grid.Columns["Id"] != null)
                {
                    grid.Columns["Id"].Visible = false;
                }
            }

            // After a rebind the focused row may be a different object, so the dependent view is
            // refreshed here as well as on focus change.
            dynamic ReloadView = gridView2.GetFocusedRow();
            if (ReloadView != null)
            {
                // The local variable shadows the method name, so this. is needed to call the
                // method.
                this.ReloadView(ReloadView.OptimizationRun);
            }
        }


        private void gridView2_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Sets the Indicator Column's width to show 5-digit row numbers.
            gridView2.IndicatorWidth = 50;
            // Negative handles belong to non-data rows, which keep their default text; data rows
            // show one-based numbers.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void gridView2_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            dynamic ReloadView = gridView2.GetFocusedRow();
            if (ReloadView != null)
            {
                this.ReloadView(ReloadView.OptimizationRun);
            }
        }
        private async void OptimizeEngineQueueView_Leave(object sender, EventArgs e)
        {
            // The latest setting is fetched before the status change, so the update writes the
            // current stored values with only the status replaced.
            _optimizationEngineSettingDto = await _optimizeSettingAppService.GetOptimizationEngineSettingAsync(_optimizationEngineSettingDto.engineSetting.IpAddress);
            _optimizationEngineSettingDto.engineSetting.WorkStationStatus = Fentavan.Optimization.EngineSettings.Enums.WorkStationStatus.ReleaseForEdit;
            await _optimizeSettingAppService.UpdateOptimizationEngineSettingAsync(_optimizationEngineSettingDto.engineSetting.IpAddress, _optimizationEngineSettingDto);
            }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
