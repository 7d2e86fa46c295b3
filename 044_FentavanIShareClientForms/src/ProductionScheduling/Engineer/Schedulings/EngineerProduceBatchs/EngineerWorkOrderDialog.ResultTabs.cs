/*
 * Fills a grid on the work-order dialog with one kind of result data for a work order, chosen by a
 * text key. InitDataTab switches on that key. For "WorkOrderDetails" it awaits
 * GetWorkOrderDetailVMs. For each of the seven optimize result kinds it queries the matching
 * service by work order number and id, unwraps the DTO inside each returned item, and maps the
 * list to view models with the shared object mapper. It then binds the list to the grid and loads
 * an empty layout string into the grid's main view.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ELTATO.Utility;
using Fentavan.EngineeringOrder.EngineerOptimizeBatchBrowses;
using Fentavan.EngineeringOrder.EngineerOptimizeBoards;
using Fentavan.EngineeringOrder.EngineerOptimizeMaterials;
using Fentavan.EngineeringOrder.EngineerOptimizeParts;
using Fentavan.EngineeringOrder.EngineerOptimizePartsSawPictures;
using Fentavan.EngineeringOrder.EngineerOptimizeRemainingMaterials;
using Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerWorkOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerProduceBatchs
{
    /// <summary>
    /// EngineerWorkOrder
    /// </summary>
    public partial class EngineerWorkOrderDialog : XtraForm, ITransientDependency
    {
        #region Members

        /// <summary>
        /// Each of these seven service fields is read by exactly one case of InitDataTab, always
        /// with the same filter of work order number, id and a 999-row cap.
        /// </summary>
        private readonly IEngineerOptimizeBoardsAppService _optimizeBoardAppService;
        private readonly IEngineerOptimizePartsAppService _optimizePartAppService;
        private readonly IEngineerOptimizeMaterialsAppService _optimizeMaterialAppService;
        private readonly IEngineerOptimizeBatchBrowsesAppService _optimizeBatchBrowseAppService;
        private readonly IEngineerOptimizePartsSawPicturesAppService _optimizePartsSawPictureAppService;
        private readonly IEngineerOptimizeRemainingMaterialsAppService _optimizeRemainingMaterialAppService;
        private readonly IEngineerOptimizeSawPictureBrowsesAppService _optimizeSawPictureBrowseAppService;
        /// <summary>
        /// Turns each unwrapped DTO list into the view model list the grid binds to; every call
        /// names both list types explicitly.
        /// </summary>
        private readonly IObjectMapper _objectMapper;

        #endregion

        #region InitDatas

        /// <summary>
        /// InitDataTab
        /// </summary>
        private async Task InitDataTab(GridControl ctr, string selectedToolText, EngineerWorkOrderViewModel workOrderViewModel)
        {
            // The key is matched exactly and case-sensitively against the case texts; any other
            // value, including null, goes to default and leaves the grid's data source and layout
            // untouched.
            switch (selectedToolText)
            {
                case "WorkOrderDetails":
                    // Details are the only rows produced by a helper instead of a service query
                    // plus mapping in this method.
                    var wODetails = await GetWorkOrderDetailVMs(workOrderViewModel);
                    // The grid main view is cast to GridView after binding here and in every case,
                    // so a grid whose main view is another type throws InvalidCastException after
                    // its data is already bound.
                    ctr.DataSource = wODetails;
                    ((GridView)ctr.MainView).LoadLayoutString(string.Empty);
                    break;
                case "OptimizeBoards":
                    // The query is awaited before the grid is touched, so a failing call leaves
                    // the previous data source in place.
                    var optimizeBoards = await _optimizeBoardAppService.GetListAsync(new GetEngineerOptimizeBoardsInput
                    {
                        Wono = workOrderViewModel.Wono,
                        EngineerWorkOrderId = workOrderViewModel.Id,
                        MaxResultCount = 999
                    });
                    // Each returned item carries the board DTO in its EngineerOptimizeBoard
                    // property; Select pulls it out so the mapper receives a plain DTO list. For
                    // example, 3 items give 3 DTOs and then 3 view models in the same order.
                    var dsOptimizeBoards = _objectMapper.Map<List<EngineerOptimizeBoardDto>, List<EngineerOptimizeBoardViewModel>>(
                            optimizeBoards.Items.ToList().Select(x => x.EngineerOptimizeBoard).ToList()).ToList();
                    // Assigning a new list replaces whatever another key bound to this grid
                    // before.
                    ctr.DataSource = dsOptimizeBoards;
                    ((GridView)ctr.MainView).LoadLayoutString(string.Empty);
                    break;
                case "OptimizeParts":
                    // Same filter as the boards case; only the property order in the initializer
                    // differs, which has no effect.
                    var optimizeParts = await _optimizePartAppService.GetListAsync(new GetEngineerOptimizePartsInput
                    {
                        MaxResultCount = 999,
                        EngineerWorkOrderId = workOrderViewModel.Id,
                        Wono = workOrderViewModel.Wono
                    });
                    var dsOptimizeParts = _objectMapper.Map<List<EngineerOptimizePartDto>, List<EngineerOptimizePartViewModel>>(
                        optimizeParts.Items.ToList().Select(x => x.EngineerOptimizePart).ToList()).ToList();
                    ctr.DataSource = dsOptimizeParts;
                    ((GridView)ctr.MainView).LoadLayoutString(string.Empty);
                    break;
                case "OptimizeMaterials":
                    // Materials for the work order, capped at 999 rows.
                    var optimizeMaterials = await _optimizeMaterialAppService.GetListAsync(new GetEngineerOptimizeMaterialsInput()
                    {
                        EngineerWorkOrderId = workOrderViewModel.Id,
                        Wono = workOrderViewModel.Wono,
                        MaxResultCount = 999
                    });
                    // Each item's EngineerOptimizeMaterial is unwrapped and mapped one-to-one to a
                    // material view model.
                    var dsOptimizeMaterials = _objectMapper.Map<List<EngineerOptimizeMaterialDto>, List<EngineerOptimizeMaterialViewModel>>(
                        optimizeMaterials.Items.ToList().Select(x => x.EngineerOptimizeMaterial).ToList()).ToList();
                    ctr.DataSource = dsOptimizeMaterials;
                    ((GridView)ctr.MainView).LoadLayoutString(string.Empty);
                    break;
                case "OptimizeBatchBrowses":
                    // Batch browse rows for the work order, filtered and capped like the other
                    // result kinds.
                    var optimizeBatchs = await _optimizeBatchBrowseAppService.GetListAsync(new GetEngineerOptimizeBatchBrowsesInput
                    {
                        Wono = workOrderViewModel.Wono,
                        EngineerWorkOrderId = workOrderViewModel.Id,
                        MaxResultCount = 999
                    });
                    // The batch browse DTO is read from each item's EngineerOptimizeBatchBrowse
                    // property before mapping.
                    var dsOptimizeBatchs = _objectMapper.Map<List<EngineerOptimizeBatchBrowseDto>, List<EngineerOptimizeBatchBrowseViewModel>>(
                        optimizeBatchs.Items.ToList().Select(x => x.EngineerOptimizeBatchBrowse).ToList()).ToList();
                    ctr.DataSource = dsOptimizeBatchs;
                    ((GridView)ctr.MainView).LoadLayoutString(string.Empty);
                    break;
                case "OptimizePartsSawPictures":
                    // Links between parts and saw pictures for this work order, up to 999 rows.
                    var optimizePartsSawPictures = await _optimizePartsSawPictureAppService.GetListAsync(new GetEngineerOptimizePartsSawPicturesInput()
                    {
                        MaxResultCount = 999,
                        Wono = workOrderViewModel.Wono,
                        EngineerWorkOrderId = workOrderViewModel.Id
                    });
                    // Unwraps EngineerOptimizePartsSawPicture from each item and maps the list to
                    // the part-saw-picture view models.
                    var dsOptimizePartsSawPictures = _objectMapper.Map<List<EngineerOptimizePartsSawPictureDto>, List<EngineerOptimizePartsSawPictureViewModel>>(
                        optimizePartsSawPictures.Items.ToList().Select(x => x.EngineerOptimizePartsSawPicture).ToList()).ToList();
                    ctr.DataSource = dsOptimizePartsSawPictures;
                    ((GridView)ctr.MainView).LoadLayoutString(string.Empty);
                    break;
                case "OptimizeRemainingMaterials":
                    // Remaining material rows for the work order, capped at 999.
                    var optimizeRemainingMaterials = await _optimizeRemainingMaterialAppService.GetListAsync(new GetEngineerOptimizeRemainingMaterialsInput()
                    {
                        Wono = workOrderViewModel.Wono,
                        EngineerWorkOrderId = workOrderViewModel.Id,
                        MaxResultCount = 999
                    });
                    // Unwraps EngineerOptimizeRemainingMaterial from each item before mapping it
                    // to the remaining material view models.
                    var dsOptimizeRemainingMaterials = _objectMapper.Map<List<EngineerOptimizeRemainingMaterialDto>, List<EngineerOptimizeRemainingMaterialViewModel>>(
                        optimizeRemainingMaterials.Items.ToList().Select(x => x.EngineerOptimizeRemainingMaterial).ToList()).ToList();
                    ctr.DataSource = dsOptimizeRemainingMaterials;
                    ((GridView)ctr.MainView).LoadLayoutString(string.Empty);
                    break;
                case "OptimizeSawPictureBrowses":
                    // Saw picture browse rows for the work order, under the same 999-row cap.
                    var optimizeSawPictureBrowses = await _optimizeSawPictureBrowseAppService.GetListAsync(new GetEngineerOptimizeSawPictureBrowsesInput
                    {
                        MaxResultCount = 999,
                        Wono = workOrderViewModel.Wono,
                        EngineerWorkOrderId = workOrderViewModel.Id
                    });
                    // Unwraps EngineerOptimizeSawPictureBrowse from each item and maps the list to
                    // the saw picture browse view models.
                    var dsOptimizeSawPictureBrowses = _objectMapper.Map<List<EngineerOptimizeSawPictureBrowseDto>, List<EngineerOptimizeSawPictureBrowseViewModel>>(
                        optimizeSawPictureBrowses.Items.ToList().Select(x => x.EngineerOptimizeSawPictureBrowse).ToList()).ToList();
                    ctr.DataSource = dsOptimizeSawPictureBrowses;
                    ((GridView)ctr.MainView).LoadLayoutString(string.Empty);
                    break;
                // Unknown keys do nothing, so adding a new tab needs a new case here with matching
                // text.
                default:
                    break;
            }
        }

        #endregion
    }
}
