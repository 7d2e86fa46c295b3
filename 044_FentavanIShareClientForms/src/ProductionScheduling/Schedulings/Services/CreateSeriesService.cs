/*
 * Turns lists of order parts into per-material chart rows and adds chart series bound to them. The
 * GetChartDatas overloads group parts by Matname and sum assembly area and count, while the
 * GetChartDataByMetals overloads sum length instead. CreateSeries replaces a chart's series with
 * one series for each public property of the given type that is marked with ShowAttribute. All
 * work runs synchronously; the members that return a Task hand back one that has already
 * completed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using DevExpress.XtraCharts;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerOrderPool.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services
{
    /// <summary>
    /// Builds the planning screens' chart data and series: the order details summed by material, and one
    /// series for each member of the data type that is marked [Show].
    /// </summary>
    public class CreateSeriesService : ICreateSeriesService
    {
        /// <summary>
        /// A missing AssemblyArea counts as 0, the area sum is rounded to two places and the float
        /// count sum is truncated by the int cast. For example, two parts of one material with
        /// areas 1.234 and null and counts 2 and 3 give AssemblyArea 1.23 and Cnt 5.
        /// </summary>
        public List<ChartDataModel> GetChartDatas(List<ProofingOrderItemDetailViewModel> orderPoolItemDetailViewModels) =>
            orderPoolItemDetailViewModels.GroupBy(d => d.Matname).Select(g => new ChartDataModel
            {
                Matname = g.Key,
                AssemblyArea = Math.Round(g.Sum(d => (double)(d.AssemblyArea ?? 0)), 2),
                Cnt = (int)g.Sum(d => d.Cnt),
            }).ToList();

        /// <summary>
        /// Same grouping and rounding as the proofing overload above, wrapped in a completed task.
        /// </summary>
        public Task<List<ChartDataModel>> GetChartDatas(List<OrderPoolItemDetailViewModel> orderPoolItemDetailViewModels) =>
            Task.FromResult(orderPoolItemDetailViewModels.GroupBy(d => d.Matname).Select(g => new ChartDataModel
            {
                Matname = g.Key,
                AssemblyArea = Math.Round(g.Sum(d => (double)(d.AssemblyArea ?? 0)), 2),
                Cnt = (int)g.Sum(d => d.Cnt),
            }).ToList());

        /// <summary>
        /// Length is not nullable, so every part adds its length; lengths 100.5 and 200.25 give
        /// 300.75, and counts 1.5 and 1.4 give 2.9, which truncates to Cnt 2.
        /// </summary>
        public List<ChartMetalDataModel> GetChartDataByMetals(List<ProofingOrderItemDetailViewModel> orderPoolItemDetailViewModels) =>
            orderPoolItemDetailViewModels.GroupBy(d => d.Matname).Select(g => new ChartMetalDataModel
            {
                Matname = g.Key,
                Length = Math.Round(g.Sum(d => (double)d.Length), 2),
                Cnt = (int)g.Sum(d => d.Cnt),
            }).ToList();

        public List<ChartMetalDataModel> GetChartDataByMetals(List<OrderPoolItemDetailViewModel> orderPoolItemDetailViewModels) =>
            orderPoolItemDetailViewModels.GroupBy(d => d.Matname).Select(g => new ChartMetalDataModel
            {
                Matname = g.Key,
                Length = Math.Round(g.Sum(d => (double)d.Length), 2),
                Cnt = (int)g.Sum(d => d.Cnt),
            }).ToList();

        public Task CreateSeries(ChartControl chat, string seriesName, ViewType seriesType, object dataSource, Type t, string yBindName, ILocalizationConfiguration L)
        {
            // Existing series are cleared first, so repeated calls replace the series instead of
            // adding to them; with no marked property the chart is left with none.
            chat.Series.Clear();
            foreach (var member in t.GetProperties().Where(p => p.IsDefined(typeof(ShowAttribute))))
            {
                // When seriesName is given, every series gets that same name; when it is null,
                // each one takes the localised name of its property.
                var series = new Series(seriesName ?? L[member.Name], seriesType);
                series.DataSource = dataSource;
                // yBindName is the argument member shared by all the series, while each series
                // takes its property's name as its single value member.
                series.ArgumentDataMember = yBindName;
                series.ValueDataMembers.AddRange(new string[] { member.Name });
                series.ValueScaleType = ScaleType.Numerical;
                series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                chat.Series.Add(series);
            }
            return Task.CompletedTask;
        }
    }
}
