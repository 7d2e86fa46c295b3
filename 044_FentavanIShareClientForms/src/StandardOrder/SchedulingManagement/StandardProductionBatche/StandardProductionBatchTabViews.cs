/*
 * Three read-only grid tabs for a production batch share one base class that builds its grid in
 * code and captions its columns from localization keys. The base creates a GridControl with a
 * GridView as its main view, docks it to fill and adds it to the control. The subclasses only
 * fetch rows and hand them to ShowRows. The parts and metals tabs load by plan number and the
 * capacity tab by batch id; each ReloadAsync replaces what the grid showed before.
 */
using System;
using System.Collections;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.StandardOrder.StandardProductionBatchCapacityStatistics;
using Fentavan.StandardOrder.StandardProductionBatchDetailMetals;
using Fentavan.StandardOrder.StandardProductionBatchDetailParts;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.StandardProductionBatche
{
    /// <summary>
    /// A tab of the production batch screen: a read-only list of the chosen batch's rows, one column a field of
    /// the rows, captioned by the field's name under StandardOrder::StandardProductionBatche.
    /// </summary>
    public abstract class StandardProductionBatchTabView : XtraUserControl
    {
        protected readonly ILocalizationConfiguration L;
        /// <summary>
        /// Created by the field initializer, so the grid already exists when the constructor builds
        /// the view on it.
        /// </summary>
        public GridControl gridControl = new GridControl();
        public GridView gridView;

        protected StandardProductionBatchTabView(ILocalizationConfiguration l)
        {
            L = l;
            // The view is constructed with the grid as its owner and then made its MainView;
            // docking to fill and adding the grid to Controls let it take up the whole tab.
            gridView = new GridView(gridControl);
            gridControl.MainView = gridView;
            gridControl.Dock = DockStyle.Fill;
            Controls.Add(gridControl);
            gridView.OptionsReadOnly();
        }

        /// <summary>
        /// Accepts any IList, so each subclass passes its service result as it comes; every column
        /// is captioned under the batch prefix, for example FieldName Qty gets the key
        /// StandardOrder::StandardProductionBatche:Qty.
        /// </summary>
        protected void ShowRows(IList rows)
        {
            gridControl.DataSource = rows;
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L[$"StandardOrder::StandardProductionBatche:{column.FieldName}"];
            }
        }
    }

    /// <summary>板件明细: the parts of the batch's plan.</summary>
    public class StandardProductionBatchDetailPartView : StandardProductionBatchTabView, ITransientDependency
    {
        private readonly IStandardProductionBatchDetailPartsAppService _appService;

        public StandardProductionBatchDetailPartView(ILocalizationConfiguration l, IStandardProductionBatchDetailPartsAppService appService) : base(l) => _appService = appService;

        /// <summary>
        /// ShowRows runs only after the service call completes, so the grid keeps its old rows
        /// until the parts for the plan number arrive.
        /// </summary>
        public async Task ReloadAsync(string planNo) => ShowRows(await _appService.GetProductionBatchDetailPartByPlanNoAsync(planNo));
    }

    /// <summary>五金明细: the metal fittings of the batch's plan.</summary>
    public class StandardProductionBatchDetailMetalView : StandardProductionBatchTabView, ITransientDependency
    {
        private readonly IStandardProductionBatchDetailMetalsAppService _appService;

        public StandardProductionBatchDetailMetalView(ILocalizationConfiguration l, IStandardProductionBatchDetailMetalsAppService appService) : base(l) => _appService = appService;

        /// <summary>
        /// Follows the same flow as the parts tab, but with the metal fitting rows for the plan
        /// number.
        /// </summary>
        public async Task ReloadAsync(string planNo) => ShowRows(await _appService.GetProductionBatchDetailMetalByPlanNoAsync(planNo));
    }

    /// <summary>产能统计: the capacity the batch takes.</summary>
    public class StandardProductionBatchCapacityStatisticView : StandardProductionBatchTabView, ITransientDependency
    {
        private readonly IStandardProductionBatchCapacityStatisticsAppService _appService;

        public StandardProductionBatchCapacityStatisticView(ILocalizationConfiguration l, IStandardProductionBatchCapacityStatisticsAppService appService) : base(l) => _appService = appService;

        /// <summary>
        /// Unlike the other two tabs, this one is keyed by batch id rather than by plan number.
        /// </summary>
        public async Task ReloadAsync(Guid batchId) => ShowRows(await _appService.GetProductionBatchCapacityStatisticsByBatchIdAsync(batchId));
    }
}
