/*
 * Loads the detail grids for the job row focused in the tree list. ReloadDetail reads the focused
 * ProjectOrderJobViewModel, chooses a data source by its ProjectOrderJobType, and awaits
 * app-service queries keyed by the job's JobName. It then binds three grids: order items, assembly
 * details and merged metal parts. For proofing and production jobs, the first proofing order's
 * IsCreateExtendData flag decides whether part details come from extend records or from plain
 * detail records. When no row is focused, or the job is of another type, all three grids are
 * cleared.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using Fentavan.EngineeringOrder.ProjectOrderJobs;
using Fentavan.EngineeringOrder.StandardOrderItemDetails;
using Fentavan.EngineeringOrder.StandardOrderItems;
using Fentavan.EngineeringOrder.StandardOrders;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.EngineeringOrder.ProofingOrderItems;
using Fentavan.EngineeringOrder.ProofingOrders;
using Fentavan.EngineeringOrder.ProofingOrderItemDetailExtends;
using Fentavan.EngineeringOrder.ProofingOrderItemDetails;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder
{
    public partial class ProjectOrderJobView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Each call runs fresh service queries and replaces each grid's DataSource outright
        /// instead of updating the existing rows.
        /// </summary>
        private async Task ReloadDetail()
        {
            // The as-cast yields null when no row is focused and also when the focused row is not
            // a ProjectOrderJobViewModel, and both cases clear the grids.
            var detailView = this.treeList.GetFocusedRow() as ProjectOrderJobViewModel;
            if (detailView == null)
            {
                this.gridControlItem.DataSource = null;
                this.gridControlItemDetail.DataSource = null;
                this.gridControlMetal.DataSource = null;
                return;
            }

            if (detailView.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.StandardData)
            {
                #region 标准图纸
                string orderId = detailView.JobName;
                // Details are filtered by OrderId and items by OrderName, both set to the same
                // JobName.
                var itemDetails = (await _standardOrderItemDetailsAppService.GetListAsync(new GetStandardOrderItemDetailsInput { OrderId = orderId }))
                    .Items;
                var items = (await _standardOrderItemsAppService.GetListAsync(new GetStandardOrderItemsInput { OrderName = orderId }))
                    .Items;
                // Each entry wraps its DTO in StandardOrderItem. Distinct drops repeats, as judged
                // by the DTO type's equality, before mapping.
                this.gridControlItem.DataSource = _objectMapper.Map<IEnumerable<StandardOrderItemDto>, IEnumerable<StandardOrderItemViewModel>>(items.Select(s => s.StandardOrderItem).Distinct());
                // Entries whose wrapped detail is null are skipped so the Discriminator check
                // cannot throw. Only AssemblyEntity rows reach the detail grid.
                this.gridControlItemDetail.DataSource = _objectMapper.Map<IEnumerable<StandardOrderItemDetailDto>, IEnumerable<StandardProofingOrderItemDetailViewModel>>(itemDetails.Select(s => s.StandardOrderItemDetail).Where(w => w != null && w.Discriminator == "AssemblyEntity"));

                // Metal parts with equal DetailName, Barcode, Length, Width and Thk become one row
                // with their counts added. For example, two such rows with Cnt 2 and 3 show as one
                // row with Cnt 5.
                this.gridControlMetal.DataSource = _objectMapper.Map<IEnumerable<StandardOrderItemDetailDto>, IEnumerable<StandardProofingOrderItemDetailViewModel>>(itemDetails
                    .Select(s => s.StandardOrderItemDetail)
                    .Where(w => w != null && w.Discriminator == "MetalPartEntity")
                    .GroupBy(g => new
                    {
                        g.DetailName,
                        g.Barcode,
                        g.Length,
                        g.Width,
                        g.Thk
                    })
                       .Select(s =>
                       {
                           // The first DTO of each group is changed in place. It is the same
                           // object held in itemDetails, and its own count is overwritten by the
                           // group total.
                           StandardOrderItemDetailDto project = s.First();
                           project.Cnt = s.Sum(ss => ss.Cnt);
                           return project;
                       })
                    );
                #endregion
            }
            else if (detailView.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.ProofingOrder || detailView.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.ProductionOrder)
            {
                #region 档板图纸
                // Proofing and production jobs share the proofing-order tables. Their items map to
                // the same item view model as standard items.
                var items = (await _proofingOrderItemsAppService.GetListAsync(new GetProofingOrderItemsInput { OrderName = detailView.JobName })).Items;
                this.gridControlItem.DataSource = _objectMapper.Map<IEnumerable<ProofingOrderItemDto>, IEnumerable<StandardOrderItemViewModel>>(items.Select(s => s.ProofingOrderItem).Distinct());
                // The proofing order is read here only for its IsCreateExtendData flag.
                PagedResultDto< ProofingOrderDto> proofingOrderPageResultDto= await _proofingOrdersAppService.GetListAsync(new GetProofingOrdersInput() {OrderId=detailView.JobName }); 
                // When Items is null, neither branch below runs. The item grid has been refreshed,
                // but the detail and metal grids keep whatever they were last bound to.
                if (proofingOrderPageResultDto.Items!= null )
                {
                    // Only the first returned order is checked. An empty list, or a first order
                    // without the flag, takes the plain-detail branch.
                    if (proofingOrderPageResultDto.Items.FirstOrDefault()!=null && proofingOrderPageResultDto.Items.FirstOrDefault().IsCreateExtendData)
                    {
                        //生成开放数据的情况下，part所有信息存储在proofingOrderItemDetailExtend表中
                        List<StandardProofingOrderItemDetailViewModel> orderDetailViewModels = new List<StandardProofingOrderItemDetailViewModel>();
                        (await _proofingOrderItemDetailExtendsAppService.GetProofingOrderItemDetailExtendWithNavigationsAsync(new GetProofingOrderItemDetailExtendsInput() { OrderId = detailView.JobName })).ForEach
                            (x => 
                            {
                                // Each result pairs a detail with its extend record. The detail is
                                // mapped first, and then its three barcode fields are replaced
                                // from the extend record.
                                StandardProofingOrderItemDetailViewModel viewModel = _objectMapper.Map<ProofingOrderItemDetailDto, StandardProofingOrderItemDetailViewModel>(x.ProofingOrderItemDetail);
                                // Since Barcode is overwritten here, the metal grouping below keys
                                // on the extend record's barcode.
                                viewModel.Barcode = x.ProofingOrderItemDetailExtend.Barcode;
                                viewModel.CncBarcode1 = x.ProofingOrderItemDetailExtend.CncBarcode1;
                                viewModel.CncBarcode2 = x.ProofingOrderItemDetailExtend.CncBarcode2;
                                orderDetailViewModels.Add(viewModel);
                            }
                        ); 
                        IEnumerable <StandardProofingOrderItemDetailViewModel> proofingOrderItemDetails = orderDetailViewModels.Where(w => w.Discriminator == "AssemblyEntity");
                        this.gridControlItemDetail.DataSource = proofingOrderItemDetails;
                        IEnumerable <StandardProofingOrderItemDetailViewModel> proofingOrderItemMetals = orderDetailViewModels
                        .Where(w => w.Discriminator == "MetalPartEntity")
                        .GroupBy(g => new
                        {
                            g.DetailName,
                            g.Barcode,
                            g.Length,
                            g.Width,
                            g.Thk
                        })
                        .Select(w =>
                        {
                            // The same merge as for standard jobs, done on view models. This query
                            // is run once into a list, so the grouping and summing happen only
                            // once, however often the grid enumerates it.
                            StandardProofingOrderItemDetailViewModel project = w.First();
                            project.Cnt = w.Sum(ss => ss.Cnt);
                            return project;
                        }).ToList();
                        this.gridControlMetal.DataSource = proofingOrderItemMetals;
                    }
                    else
                    {
                        // Without extend data, details are read from the plain detail table by
                        // OrderId and keep their own barcodes.
                        var itemDetails = (await _proofingOrderItemDetailsAppService.GetListAsync(new GetProofingOrderItemDetailsInput { OrderId = detailView.JobName })).Items;
                        this.gridControlItemDetail.DataSource =  _objectMapper.Map <IEnumerable<ProofingOrderItemDetailDto>, IEnumerable <StandardProofingOrderItemDetailViewModel>>(itemDetails.Select(s => s.ProofingOrderItemDetail).Where(w=>w!=null && w.Discriminator=="AssemblyEntity"));
                        // This is the same grouping and Cnt summing as for standard jobs, applied
                        // to DTOs before mapping. The first DTO of each group is again modified in
                        // place.
                        var t= _objectMapper.Map<IEnumerable<ProofingOrderItemDetailDto>, IEnumerable<StandardProofingOrderItemDetailViewModel>>(itemDetails
                        .Select(s => s.ProofingOrderItemDetail)
                        .Where(w => w != null && w.Discriminator == "MetalPartEntity")
                        .GroupBy(g => new
                        {
                            g.DetailName,
                            g.Barcode,
                            g.Length,
                            g.Width,
                            g.Thk
                        })
                        .Select(s =>
                        {
                            ProofingOrderItemDetailDto project = s.First();
                            project.Cnt = s.Sum(ss => ss.Cnt);
                            return project;
                        })
                        );
                        this.gridControlMetal.DataSource = t;

                    }
                }
                #endregion
            }
            else
            {
                // Types other than StandardData, ProofingOrder and ProductionOrder have no detail
                // source, so the grids are emptied instead of showing the previous job.
                this.gridControlItem.DataSource = null;
                this.gridControlItemDetail.DataSource = null;
                this.gridControlMetal.DataSource = null;
            }

        }
    }
}
