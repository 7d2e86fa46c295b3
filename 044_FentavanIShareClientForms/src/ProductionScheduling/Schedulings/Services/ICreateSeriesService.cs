/*
 * Contract for chart support: turning proofing or order pool item details into chart data and
 * metal chart data, and adding a series to a chart control.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.XtraCharts;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerOrderPool.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Microsoft.Extensions.Localization;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services
{

    public interface ICreateSeriesService : ITransientDependency
    {
        /// <summary>
        /// GetChartDatas and GetChartDataByMetals are each overloaded on the list type, so a bare
        /// null argument is ambiguous and needs a cast; only the order pool overload of
        /// GetChartDatas is asynchronous.
        /// </summary>
        List<ChartDataModel> GetChartDatas(List<ProofingOrderItemDetailViewModel> orderPoolItemDetailViewModels);

        Task<List<ChartDataModel>> GetChartDatas(List<OrderPoolItemDetailViewModel> orderPoolItemDetailViewModels);

        List<ChartMetalDataModel> GetChartDataByMetals(List<ProofingOrderItemDetailViewModel> orderPoolItemDetailViewModels);

        List<ChartMetalDataModel> GetChartDataByMetals(List<OrderPoolItemDetailViewModel> orderPoolItemDetailViewModels);

        Task CreateSeries(ChartControl chat, string seriesName, ViewType seriesType, object dataSource, Type t,
            string yBindName,ILocalizationConfiguration L);
    }
}
