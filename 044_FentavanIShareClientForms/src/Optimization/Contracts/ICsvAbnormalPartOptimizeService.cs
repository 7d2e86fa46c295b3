/*
 * Contract for optimizing abnormal parts. The main method takes the part and board lists, a log
 * directory, a supplement number, a DevExpress splash screen manager, factory data, board DTOs,
 * the saw path and radius, an offcut size and order ids. isCsvPart defaults to false. A void
 * helper receives board view models and material DTOs, and a third method optimizes work order
 * material.
 */
using DevExpress.XtraSplashScreen;
using Fentavan.Utility.Data;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.Contracts
{
    /// <summary>
    /// Marked ITransientDependency, so ABP creates a new instance for each resolution. Callers pass
    /// the splash screen manager in, and the service does not own it.
    /// </summary>
    public interface ICsvAbnormalPartOptimizeService : ITransientDependency
    {
        /// <summary>
        /// 创建新任务优化
        /// </summary>
        /// <param name="partList"></param>
        /// <param name="boardEntityList"></param>
        /// <returns></returns>
        Task<OperationResult> CsvAbnormalPartOptimizeAsync(List<Fentavan.DataCutting.Application.Contracts.ImportFileDetailDto> partList,
            List<Fentavan.DataCutting.Application.Contracts.MaterialDto> boardEntityList, string abnormalPartsLogDir,
            string supplementNo, SplashScreenManager splashScreenManager, Fentavan.SplitOrder.Factorys.FactoryDto factoryData, List<Fentavan.Optimization.CSVOptimizeBoards.CSVOptimizeBoardDto> cSVOptimizeBoardDtos, string sawPath, float sawRadius,
            string offCutSize, List<string> orderIds, bool isCsvPart = false);

        /// <summary>
        /// Returns void and takes both lists by reference, so any effect must come through the
        /// lists or other state, not a return value.
        /// </summary>
        void DealMaterialDtoMethod(List<Fentavan.iShare.Client.Forms.ProductionScheduling.AbnormalParts.ViewModel.AbnormalPartBoardsViewModel> boardList,
            List<Fentavan.DataCutting.Application.Contracts.MaterialDto> materialDtos1);

        /// <summary>
        /// Keyed by supplementNo and the board DTOs, the same two inputs that
        /// CsvAbnormalPartOptimizeAsync also receives.
        /// </summary>
        Task<OperationResult> OptimizeWorkorderMaterialAsync(string supplementNo, List<Fentavan.Optimization.CSVOptimizeBoards.CSVOptimizeBoardDto> cSVOptimizeBoardDtos);
    }
}
