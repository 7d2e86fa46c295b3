/*
 * Lists optimize fill tasks in the upper grid and, for the focused task, a pivoted detail of
 * workpiece fill CSV data groups in the lower grid, grouped by MaterialMax. Reload fetches one
 * page of tasks, newest first, maps them to view models and binds them; focusing a task row loads
 * its detail by PlanNo. Whenever either grid's data source changes, localization rebuilds that
 * grid's columns and captions. Import unpacks a chosen zip through the CSV optimization service,
 * audit writes the detail rows back and rebuilds their fill queue entries, and delete removes the
 * queue entries, tasks and data groups of the focused plan. Import, audit and delete each show an
 * overlay that they close on both success and failure.
 */
using Fentavan.iShare.Client.Forms.Optimization.WorkPieceFillTask.ViewModel;
using Fentavan.Utility.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using ELTATO.Helpers;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.OptimizeFillQueues;
using Fentavan.Optimization.OptimizeFillTasks;
using Fentavan.Optimization.WorkpieceFillReadCsvDataGroups;

namespace Fentavan.iShare.Client.Forms.Optimization.WorkPieceFillTask
    {
        public partial class WorkPieceFillTaskView : DevExpress.XtraEditors.XtraUserControl, Volo.Abp.DependencyInjection.ITransientDependency
        {
            /// <summary>
            /// Static, so every instance of the view shares one reader for OffcutWorkpiecePack.yml
            /// in the Contents folder under the application base directory; import reads its
            /// WorkPieceFillTaskAutoAudit key.
            /// </summary>
            private static YAMLHelper _yaml = new YAMLHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents", "OffcutWorkpiecePack.yml"));
            /// <summary>
            /// Supplies the paging for the task list query in Reload and formats the record-count
            /// text shown in the navigator.
            /// </summary>
            private PagedModel _page = new PagedModel();
            /// <summary>
            /// Localization lookup used for the button captions and the navigator text.
            /// </summary>
            private readonly ILocalizationConfiguration L;
            private readonly Volo.Abp.ObjectMapping.IObjectMapper _objectMapper;
            private readonly Fentavan.Optimization.OptimizeFillTasks.IOptimizeFillTasksAppService
                _optimizeFillTasksAppService;

            private readonly Fentavan.Optimization.WorkpieceFillReadCsvDataGroups.IWorkpieceFillReadCsvDataGroupsAppService
                _workpieceFillReadCsvDataGroupsAppService;

            private IPageConfigurationAppService _pageConfigurationAppService;
            private readonly Fentavan.Optimization.OptimizeFillQueues.IOptimizeFillQueuesAppService
                _optimizeFillQueuesAppService;
            private readonly ICSVOptimizationService _optimizationService;
            private readonly IAddDynamicButtonService _addDynamicButtonService;

            /// <summary>
            /// Stores every injected service before InitializeComponent runs. Because the class
            /// implements ITransientDependency, each resolution from the container builds a new
            /// view.
            /// </summary>
            public WorkPieceFillTaskView(ILocalizationConfiguration l,
                Volo.Abp.ObjectMapping.IObjectMapper objectMapper,
                IPageConfigurationAppService pageConfigurationAppService,
               IOptimizeFillTasksAppService optimizeFillTasksAppService,
             IOptimizeFillQueuesAppService optimizeFillQueuesAppService,
                IWorkpieceFillReadCsvDataGroupsAppService workpieceFillReadCsvDataGroupsAppService,
                ICSVOptimizationService optimizationService, IAddDynamicButtonService addDynamicButtonService)
            {
                _addDynamicButtonService = addDynamicButtonService;
                L = l;
                _objectMapper = objectMapper;
                _pageConfigurationAppService = pageConfigurationAppService;
                _optimizeFillTasksAppService = optimizeFillTasksAppService;
                _workpieceFillReadCsvDataGroupsAppService = workpieceFillReadCsvDataGroupsAppService;
                _optimizeFillQueuesAppService = optimizeFillQueuesAppService;
                _optimizationService = optimizationService;
                InitializeComponent();
            }

            /// <summary>
            /// Backing value for GridViewEdit; it starts true, but the designer makes gridView2
            /// read-only until the setter runs.
            /// </summary>
            private bool _gridViewEdit = true;

            /// <summary>
            /// When set to true, Priority is the only editable column in the detail grid; when set
            /// to false, the whole view becomes read-only. The setter works only on the columns
            /// that exist when it runs, so it must be set after the detail data is bound and the
            /// columns are rebuilt, as ReloadDetailAsync does.
            /// </summary>
            public bool GridViewEdit
            {
                get { return _gridViewEdit; }
                set
                {
                    _gridViewEdit = value;
                    gridView2.OptionsBehavior.ReadOnly = !value;
                    for (int i = 0; i < gridView2.Columns.Count; i++)
                    {
                        if (gridView2.Columns[i].FieldName == "Priority")
                        {
                            gridView2.Columns[i].OptionsColumn.AllowEdit = value;
                            gridView2.Columns[i].OptionsColumn.ReadOnly = !value;
                        }
                        else
                        {
                            gridView2.Columns[i].OptionsColumn.AllowEdit = false;
                            gridView2.Columns[i].OptionsColumn.ReadOnly = true;
                        }
                    }
                }
            }

            /// <summary>
            /// Runs Reload once, the first time the control loads.
            /// </summary>
            protected override async void OnFirstLoad()
            {
                await Reload();
            }

            /// <summary>
            /// Localizes the four buttons, adds the dynamic customize buttons to both ribbon pages,
            /// clears the detail grid and then rebinds the task grid. Every button click that calls
            /// it repeats all of these steps.
            /// </summary>
            private async Task Reload()
            {
                btnImportZip.InitImageAndLanguage("Optimization::ImportZip", L);
                btnDelete.InitImageAndLanguage("Optimization::Permission:Delete", L);
                btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
                btnAudit.InitImageAndLanguage("iShare::Permission:Check", L);
                await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
                await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);
                // Clearing the detail first keeps rows from a previously focused or just deleted
                // plan off screen until a task row is focused again.
                gridControl2.DataSource = null;
                // Sorting by CreationTime descending puts the newest tasks first. Paged(_page)
                // applies the current page before the request is sent.
                var result = await _optimizeFillTasksAppService.GetListAsync(new GetOptimizeFillTasksInput
                {
                    Sorting = "CreationTime desc"
                }.Paged(_page));
                var model = _objectMapper
                    .Map<IReadOnlyList<OptimizeFillTaskDto>,
                        IReadOnlyList<Fentavan.iShare.Client.Forms.Optimization.WorkPieceFillTask.ViewModel.OptimizeFillTaskViewModel>>(result.Items);
                gridControl1.DataSource = model;
                // The localized "Record {0} of {1}" template is filled by _page.ToString using the
                // total count, and the result is then looked up through L again.
                gridControl1.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
                gridView1.LoadLayoutString("");
                gridView2.LoadLayoutString("");
            }

            /// <summary>
            /// Binding the pivot data raises gridView2_DataSourceChanged, which repopulates the
            /// columns. When a MaterialMax column is present, it becomes the first grouping level,
            /// and the designer's AutoExpandAllGroups keeps those groups open. Editing is then
            /// switched on so that Priority can be changed before an audit.
            /// </summary>
            public async Task ReloadDetailAsync(string PlanNo)
            {
                gridControl2.DataSource =
                    await _workpieceFillReadCsvDataGroupsAppService.GetWorkpieceFillReadCsvDataGroupByPlanNoPivotData(PlanNo);
                if (gridView2.Columns.ColumnByFieldName("MaterialMax") != null)
                {
                    gridView2.Columns["MaterialMax"].GroupIndex = 0;
                    gridView2.RefreshData();
                }
                GridViewEdit = true;
            }

            /// <summary>
            /// Only rows that are OptimizeFillTaskViewModel instances load detail. When no row is
            /// focused, for example on an empty grid, the detail grid keeps whatever it last
            /// showed.
            /// </summary>
            private async void gridView1_FocusedRowObjectChanged(object sender,
                DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
            {
                var row = gridView1.GetFocusedRow();
                if (row != null)
                {
                    if (row is OptimizeFillTaskViewModel optimizeFillTask)
                    {
                        await ReloadDetailAsync(optimizeFillTask.PlanNo);
                    }
                }
            }

            /// <summary>
            /// PopulateColumns regenerates the columns from the current data source, which discards
            /// any earlier column settings. Each column starts at width 100; CsvFilePath is hidden;
            /// the caption comes from this view's resources keyed by field name when that string is
            /// not blank, otherwise the generated caption stays; date columns show seconds.
            /// BestFitColumns then resizes the columns with auto width turned off.
            /// </summary>
            public void localization(DevExpress.XtraGrid.Views.Grid.GridView gridView)
            {
                gridView.PopulateColumns();
                for (int i = 0; i < gridView.Columns.Count; i++)
                {
                    gridView.Columns[i].Width = 100;
                    if (gridView.Columns[i].FieldName.Equals("CsvFilePath"))
                    {
                        gridView.Columns[i].Visible = false;
                    }

                    var str = new ComponentResourceManager(typeof(WorkPieceFillTaskView));
                    if (!string.IsNullOrWhiteSpace(str.GetString(gridView.Columns[i].FieldName)))
                    {
                        gridView.Columns[i].Caption = str.GetString(gridView.Columns[i].FieldName);
                    }

                    if (gridView.Columns[i].ColumnType == typeof(DateTime) ||
                        gridView.Columns[i].ColumnType == typeof(DateTime?))
                    {
                        gridView.Columns[i].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                    }
                }
                gridView.RefreshData();
                gridView.OptionsView.ColumnAutoWidth = false;
                gridView.BestFitColumns();
            }
           
            /// <summary>
            /// Accepts a single zip file. Cancelling the dialog does nothing.
            /// </summary>
            private async void btnImportZip_ItemClick(object sender, ItemClickEventArgs e)
            {
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.Multiselect = false;
                fileDialog.Title = "选择saw文件";
                fileDialog.Filter = "(*.zip)|*.zip";
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this);
                    try
                    {
                        // FormatHelper converts the YAML value to a bool. That flag goes to the
                        // optimization service together with the single path wrapped in an array.
                        var autoAudit = FormatHelper.Formate<bool>(_yaml["WorkPieceFillTaskAutoAudit"]);
                        await _optimizationService.UnZipBuildOptimizeFillQueue(new[] { fileDialog.FileName }, autoAudit);
                        // Reloading after the import shows the newly created task, and the overlay
                        // closes only after the reload finishes.
                        await Reload();
                        SplashScreenManager.CloseOverlayForm(handle);
                    }
                    catch (Exception exception)
                    {
                        SplashScreenManager.CloseOverlayForm(handle);
                        XtraMessageBox.Show(exception.Message);
                    }
                }
            }

            /// <summary>
            /// Uses the focused detail row's MaterialMax. CloseEditor and UpdateCurrentRow commit
            /// any Priority value still being edited into the row object before it is read. If the
            /// data source is not a non-empty List of ExpandoObject, the method returns before any
            /// overlay appears.
            /// </summary>
            private async void btnAudit_ItemClick(object sender, ItemClickEventArgs e)
            {
                dynamic model = gridView2.GetFocusedRow();
                if (model != null)
                {
                    gridView2.CloseEditor();  gridView2.UpdateCurrentRow();
                    var list = gridView2.DataSource as List<System.Dynamic.ExpandoObject>;
                    if (list == null || list.Count == 0)
                    {
                        return;
                    }

                    IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this);
                    try
                    {
                    // Every row is written back, not only the matching ones. Rows whose
                    // MaterialMax differs keep their current IsAudit value but still have their
                    // groups and queue entries rewritten.
                    for (int index = list.Count - 1; index >= 0; index--)
                    {
                        dynamic item = list[index];
                        // Both operands are dynamic, so this comparison is resolved at run time
                        // from the types the pivot rows actually hold.
                        if (item.MaterialMax == model.MaterialMax)
                        {
                            item.IsAudit = true;
                        }

                        // Data groups are found by the row's FileName and MaterialMax, and each
                        // group receives the row's IsAudit and Priority.
                        var dataGroups = await _workpieceFillReadCsvDataGroupsAppService.GetListAsync(
                            new Fentavan.Optimization.WorkpieceFillReadCsvDataGroups.GetWorkpieceFillReadCsvDataGroupsInput
                            {
                                FileName = item.FileName,
                                MaterialMax = item.MaterialMax,
                            });
                        foreach (var dataGroup in dataGroups.Items)
                        {
                            dataGroup.IsAudit = item.IsAudit;
                            // The cast needs Priority to hold a numeric value. A null Priority
                            // throws here, and the catch below closes the overlay and shows the
                            // error.
                            dataGroup.Priority = (int)item.Priority;
                            var updateDto = _objectMapper
                                .Map<WorkpieceFillReadCsvDataGroupDto, WorkpieceFillReadCsvDataGroupUpdateDto>(dataGroup);
                            await _workpieceFillReadCsvDataGroupsAppService.UpdateAsync(dataGroup.Id, updateDto);
                        }
                        // Queue entries are looked up by FileName only. All of them are deleted
                        // before the row's entry is recreated.
                        var tempList = await _optimizeFillQueuesAppService.GetListAsync(
                            new Fentavan.Optimization.OptimizeFillQueues.GetOptimizeFillQueuesInput
                            {
                                FileName = item.FileName,
                            });
                        foreach (var v in tempList.Items)
                        {
                            await _optimizeFillQueuesAppService.DeleteAsync(v.Id);
                        }
                        // Only audited rows get a queue entry. For example, a row with PlanNo P1
                        // and MaterialMax 2440 produces the queue PlanNo "P1_2440", and that
                        // underscore suffix is what delete later matches on.
                        if (item.IsAudit==true)
                        {
                            await _optimizeFillQueuesAppService.CreateAsync(new OptimizeFillQueueCreateDto()
                            {
                                CsvFilePath = item.CsvFilePath,
                                FileName = item.FileName,
                                PlanNo = string.Format("{0}_{1}", item.PlanNo, item.MaterialMax),
                                Priority = Convert.ToInt32(item.Priority),
                                UpdateStatus = "预优化未导入",
                                ExceptionMsg = null,
                            });
                        }
                    }

                    // Reload clears the detail grid, so the audited rows disappear until a task
                    // row is focused again. The success message is shown only after the overlay
                    // closes.
                    await Reload();
                    SplashScreenManager.CloseOverlayForm(handle);
                    XtraMessageBox.Show("审核成功！");
                    }
                    catch (Exception exception)
                    {
                        SplashScreenManager.CloseOverlayForm(handle);
                        XtraMessageBox.Show(exception.Message);
                    }
                  
                }
            }

            /// <summary>
            /// Rebuilds the task grid's columns each time it is rebound.
            /// </summary>
            private void gridView1_DataSourceChanged(object sender, EventArgs e)
            {
                var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                localization(gridView);
            }


            /// <summary>
            /// Rebuilds the detail grid's columns each time ReloadDetailAsync or Reload replaces
            /// its data source.
            /// </summary>
            private void gridView2_DataSourceChanged(object sender, EventArgs e)
            {
                var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                localization(gridView);
            }

            /// <summary>
            /// Does anything only when a task row is focused and the user confirms with OK.
            /// </summary>
            private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
            {
                var model = gridView1.GetFocusedRow() as OptimizeFillTaskViewModel;
                if (model != null &&
                    DialogResult.OK == XtraMessageBox.Show(this, "确定要删除？", "系统提示", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Asterisk))
                {
                    // The overlay covers the whole delete sequence. The queue query below passes
                    // an empty input, so matching on the plan number happens in memory after the
                    // list comes back.
                    IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this);
                    try
                    {
                    // Queue entries are matched by the plan number followed by an underscore,
                    // since their PlanNo carries a material suffix.
                    var tempList = (await _optimizeFillQueuesAppService.GetListAsync(
                        new Fentavan.Optimization.OptimizeFillQueues.GetOptimizeFillQueuesInput())).Items
                        .Where(x => x.PlanNo != null && x.PlanNo.StartsWith(model.PlanNo + "_", StringComparison.Ordinal)).ToList();
                    // Deletion order is queue entries, then tasks, then the workpiece groups. A
                    // failure part way leaves the earlier deletions in place; the catch below
                    // closes the overlay and shows the error.
                    foreach (var v in tempList)
                    {
                        await _optimizeFillQueuesAppService.DeleteAsync(v.Id);
                    }
                    // Tasks are matched on PlanNo through the query input rather than in memory.
                    var tasks = await _optimizeFillTasksAppService.GetListAsync(
                        new Fentavan.Optimization.OptimizeFillTasks.GetOptimizeFillTasksInput
                        {
                           PlanNo = model.PlanNo,
                        });
                    foreach (var v in tasks.Items)
                    {
                        await _optimizeFillTasksAppService.DeleteAsync(v.Id);
                    }
                    // The workpiece data groups of the plan are fetched by PlanNo and then removed
                    // in a single bulk call.
                    var workpieces = await _workpieceFillReadCsvDataGroupsAppService.GetListAsync( new Fentavan.Optimization.WorkpieceFillReadCsvDataGroups.GetWorkpieceFillReadCsvDataGroupsInput
                    {
                        PlanNo = model.PlanNo,
                    });
                    await _workpieceFillReadCsvDataGroupsAppService.BulkDeleteAsync(workpieces.Items.ToList());
                    // Reloading removes the deleted task from the grid and clears the detail grid.
                    await Reload();
                    SplashScreenManager.CloseOverlayForm(handle);
                    }
                    catch (Exception exception)
                    {
                        SplashScreenManager.CloseOverlayForm(handle);
                        XtraMessageBox.Show(exception.Message);
                    }
                }
            }

            /// <summary>
            /// Runs the full Reload, so the button setup and the dynamic buttons are applied again
            /// along with refreshing the task page.
            /// </summary>
            private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
            {
                await Reload();
            }
        }
    }
