/*
 * Shows production batches and their operations as a read-only Gantt chart. When the control
 * loads, InitBindAsync maps the tree and bar fields, sets the colors and then calls ReloadAsync.
 * ReloadAsync fetches rows from the production batches service, sets each row's progress to 100
 * and binds them. DefaultData builds sample rows with the same parent and predecessor layout, but
 * nothing in this class calls it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGantt;
using DevExpress.XtraTreeList;
using Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.OrderGantt.ViewModel;
using Fentavan.StandardOrder.StandardProductionBatches;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.OrderGantt
{
    public partial class OrderGanttView : XtraUserControl, ITransientDependency
    {
        private readonly IStandardProductionBatchesAppService _standardProductionBatchesAppService;
        public OrderGanttView(
            IStandardProductionBatchesAppService standardProductionBatchesAppService
            )
        {
            _standardProductionBatchesAppService = standardProductionBatchesAppService;
            InitializeComponent();
        }

        /// <summary>
        /// Binding waits until the control loads, by which point the constructor has stored the
        /// service and InitializeComponent has created the columns.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            await InitBindAsync();
        }
        public async Task InitBindAsync()
        {
            ganttControl1.OptionsBehavior.Editable = false;
            ganttControl1.Parent = this;
            // A row nests under the row whose Id equals its ParentId; in DefaultData, batch rows
            // keep ParentId 0 and ids start at 1, so batches become roots.
            ganttControl1.TreeListMappings.KeyFieldName = "Id";
            ganttControl1.TreeListMappings.ParentFieldName = "ParentId";
            ganttControl1.Appearance.HeaderPanel.ForeColor = System.Drawing.ColorTranslator.FromHtml("#66758D");
            ganttControl1.Appearance.Row.ForeColor = System.Drawing.ColorTranslator.FromHtml("#001941");

            // Each call to InitBindAsync adds this handler again, so call ReloadAsync, not
            // InitBindAsync, to refresh the chart.
            this.ganttControl1.CustomDrawTask += (sender, e) =>
            {
                e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#00A0DC");
            };

            this.ganttControl1.RowHeight = 25;
            this.ganttControl1.ColumnPanelRowHeight = 30;
            // Bar label, span, fill and dependency arrows are read by property name from each
            // bound row.
            ganttControl1.ChartMappings.TextFieldName = "Name";
            ganttControl1.ChartMappings.StartDateFieldName = "StartTime";
            ganttControl1.ChartMappings.FinishDateFieldName = "EndTime";
            ganttControl1.ChartMappings.ProgressFieldName = "Progress";
            ganttControl1.ChartMappings.PredecessorsFieldName = "PredecessorIDs";
            ganttControl1.Load += (s, se) =>
            {
                ganttControl1.ExpandAll();
            };
            await ReloadAsync();
        }
        public async Task ReloadAsync()
        {
            // Every returned row is set to Progress 100, so every bar draws as complete whatever
            // the service sent.
            var list = await _standardProductionBatchesAppService.ProductionBatcheOrderGanttAsync();
            foreach (var item in list)
            {
                item.Progress = 100;
            }
            // Assigning DataSource replaces all rows, and expanding afterwards opens the new batch
            // nodes.
            ganttControl1.DataSource = list;
            ganttControl1.ExpandAll();
        }

        public async Task<List<OrderGanttViewModel>> DefaultData()
        {

            List<OrderGanttViewModel> list = new List<OrderGanttViewModel>();

            var ra = new Random();

            var startTime = DateTime.Now;

            int id = 0;
            // Each batch uses 21 ids: batch 1 is id 1 with operations 2 to 21, and batch 2 is id
            // 22 with operations 23 to 42.
            for (var k = 1; k <= 10; k++)
            {

                //订单
                var orderStartTime = startTime;
                var orderEndTime = orderStartTime;
                id++;//id
                OrderGanttViewModel orderGanttViewModel = new OrderGanttViewModel
                {
                    Id = id,
                    Name = $"批次{id}",
                    StartTime = orderStartTime,
                    Progress = 100
                };

                for (int i = 0; i < 20; i++)
                {
                    id++;
                    OrderGanttViewModel gantt = new OrderGanttViewModel()
                    {
                        Id = id,
                        ParentId = orderGanttViewModel.Id,
                        Name = $"工序{id}",
                        StartTime = orderEndTime,
                        Progress = i * 10,
                        EndTime = orderEndTime.AddHours(ra.Next(1, 24))
                    };
                    //设置连线
                    if (id - 1 != orderGanttViewModel.Id)
                    {
                        // The first operation of a batch, whose id is one past the batch id, gets
                        // no predecessor; each later one links to the operation before it, for
                        // example id 3 to id 2.
                        gantt.PredecessorIDs = id - 1;
                    }
                    list.Add(gantt);
                    orderEndTime = gantt.EndTime;

                }
                orderGanttViewModel.EndTime = orderEndTime;
                // The batch row is added after its operations and ends where its last operation
                // ends.
                list.Add(orderGanttViewModel);
            }
            return list;
        }
    }


   
}
