/*
 * Fills the lower grids for the tree node in focus, sets the grid column captions from
 * localization, and handles two toolbar commands. ReloadDetail000 reads the focused
 * ProjectOrderJobViewModel and picks one of two service pairs by its ProjectOrderJobType: the
 * standard-order services or the proofing-order services. It then splits the returned details into
 * an item grid, an assembly grid and a metal-part grid. Each grid's DataSourceChanged handler
 * rebuilds its column captions. The import command opens the shared _dialog to add a StandardData
 * child job, and the audit command calls ProductOrderAuditAsync; both call Reload afterwards only
 * on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.EngineeringOrder.ProjectOrderJobs;
using Fentavan.EngineeringOrder.ProofingOrderItemDetails;
using Fentavan.EngineeringOrder.ProofingOrderItems;
using Fentavan.EngineeringOrder.StandardOrderItemDetails;
using Fentavan.EngineeringOrder.StandardOrderItems;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder;
public partial class ProjectOrderJobView : XtraUserControl, ITransientDependency
{
    /// <summary>
    /// Clears all three grids and stops when no ProjectOrderJobViewModel is focused, so the grids
    /// never keep data from a node that was focused earlier.
    /// </summary>
    private async Task ReloadDetail000()
    {
        if ((treeList.GetFocusedRow() as ProjectOrderJobViewModel) is not ProjectOrderJobViewModel viewModel)
        {
            gridControlItem.DataSource = null;
            gridControlItemDetail.DataSource = null;
            gridControlMetal.DataSource = null;
            return;
        }

        // StandardData jobs read from the standard-order services, and JobName is the key for both
        // queries.
        if (viewModel.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.StandardData)
        {
            // The same JobName goes in as OrderId for the detail query and as OrderName for the
            // item query.
            var newOrderId = viewModel.JobName;
            var input = new GetStandardOrderItemDetailsInput { OrderId = newOrderId };
            var Queryresult = await _standardOrderItemDetailsAppService.GetListAsync(input);
            var result = Queryresult.Items;
            var test = await _standardOrderItemsAppService.GetListAsync(new GetStandardOrderItemsInput
            {
                OrderName = newOrderId
            });
            // Distinct uses the equality of StandardOrderItemDto to drop repeated item entries
            // before they are mapped to grid rows.
            gridControlItem.DataSource =
                _objectMapper
                    .Map<IEnumerable<StandardOrderItemDto>,
                        IEnumerable<StandardOrderItemViewModel>>(test.Items.Select(s => s.StandardOrderItem)
                        .Distinct());
            // Only details whose Discriminator is "AssemblyEntity" go to the detail grid, and null
            // detail entries are skipped.
            gridControlItemDetail.DataSource =
                _objectMapper
                .Map<IEnumerable<StandardOrderItemDetailDto>,
                IEnumerable<StandardProofingOrderItemDetailViewModel>>(result.Select(s => s.StandardOrderItemDetail)
                    .Where(w => w != null && w.Discriminator == "AssemblyEntity"));

            // Metal parts that share DetailName, Barcode, Length, Width and Thk become one row.
            // The first DTO of each group gets the group's summed Cnt. For example, two matching
            // rows with Cnt 2 and 3 become one row with Cnt 5. That first DTO object is changed in
            // place.
            var standardOrderItemDetailDtos = result.Select(s => s.StandardOrderItemDetail)
                .Where(w => w != null && w.Discriminator == "MetalPartEntity")
                .GroupBy(g => (g.DetailName, g.Barcode, g.Length, g.Width, g.Thk)).Select(s =>
                {
                    var First = s.First();
                    First.Cnt = s.Sum(ss => ss.Cnt);
                    return First;

                });
            var MetalPartEntity = _objectMapper
                    .Map<IEnumerable<StandardOrderItemDetailDto>,
                        IEnumerable<StandardProofingOrderItemDetailViewModel>
                    >(standardOrderItemDetailDtos);
            gridControlMetal.DataSource = MetalPartEntity;
        }
        else if (viewModel.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.ProductCatalog ||
                 viewModel.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.ProofingOrder)
        {
            var manyResult = await _proofingOrderItemsAppService.GetListAsync(new GetProofingOrderItemsInput
            {
                OrderName = viewModel.JobName
            });
            var resultItems = manyResult.Items;
            var result = (await _proofingOrderItemDetailsAppService.GetListAsync(
                new GetProofingOrderItemDetailsInput { OrderId = viewModel.JobName })).Items;
            gridControlItem.DataSource =
                _objectMapper
                .Map<IEnumerable<ProofingOrderItemDto>,
                IEnumerable<StandardOrderItemViewModel>>(resultItems.Select(s => s.ProofingOrderItem)
                    .Distinct());
            gridControlItemDetail.DataSource = _objectMapper.Map<IEnumerable<ProofingOrderItemDetailDto>,
                IEnumerable<StandardProofingOrderItemDetailViewModel>>(result.Select(s => s.ProofingOrderItemDetail)
                .Where(w => w != null && w.Discriminator == "AssemblyEntity"));

            // This uses the same grouping and Cnt summing as the standard branch, keyed by name,
            // barcode and dimensions.
            var proofingOrderItemDetailDtos = result.Select(s => s.ProofingOrderItemDetail)
                .Where(w => w != null && w.Discriminator == "MetalPartEntity")
                .GroupBy(g => (g.DetailName, g.Barcode, g.Length, g.Width, g.Thk)).Select(s =>
                {
                    var First = s.First();
                    First.Cnt = s.Sum(ss => ss.Cnt);
                    return First;

                });
            var MetalPart = _objectMapper
                    .Map<IEnumerable<ProofingOrderItemDetailDto>,
                        IEnumerable<StandardProofingOrderItemDetailViewModel>>( proofingOrderItemDetailDtos);
            gridControlMetal.DataSource = MetalPart;

        }
        else
        {
            // Any other job type has no detail data, so all three grids are cleared.
            gridControlItem.DataSource = null;
            gridControlItemDetail.DataSource = null;
            gridControlMetal.DataSource = null;
        }
    }

    /// <summary>
    /// 创建标准订单列表栏位多语言
    /// </summary>
    private void gridViewItem_DataSourceChanged(object sender, EventArgs e)
    {
        // The caption key is "SplitOrder::" plus the column's FieldName, so each bound property
        // needs a matching localization entry. The columns are copied with ToList before the loop.
        foreach (var gridColumn in gridViewItem.Columns.ToList())
        {
            gridColumn.Caption = L["SplitOrder::" + gridColumn.FieldName];
        }
    }
    /// <summary>
    /// 创建标准子件列表栏位多语言
    /// </summary>
    private void gridViewItemDetail_DataSourceChanged(object sender, EventArgs e)
    {
        foreach (var gridColumn in gridViewItemDetail.Columns.ToList())
        {
            gridColumn.Caption = L["SplitOrder::" + gridColumn.FieldName];
        }
    }
    /// <summary>
    /// 创建标准其他加工列表栏位多语言
    /// </summary>
    private void gridViewMetal_DataSourceChanged(object sender, EventArgs e)
    {
        foreach (var gridColumn in gridViewMetal.Columns.ToList())
        {
            gridColumn.Caption = L["SplitOrder::" + gridColumn.FieldName];
        }
    }

    /// <summary>
    /// 导入产品目录
    /// </summary>
    private async void barImportProductCatalog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // The command does nothing when no job node is focused.
        if(treeList.GetFocusedRow() is not ProjectOrderJobViewModel projectOrderJobViewModel)
        {
            return;
        }

        //当前节点下有子节点
        if ((await _projectOrderJobsAppService.GetListAsync(new GetProjectOrderJobsInput { ParentId = projectOrderJobViewModel.Id })).Items.Count >0)
        {
            XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:ThereAreChildrenCanNotCreateStandardData"]);
            return;
        }


        // A node that is itself ProofingOrder, ProductCatalog or StandardData is refused, so new
        // standard data can only sit under other job types.
        if(projectOrderJobViewModel.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.ProofingOrder || projectOrderJobViewModel.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.ProductCatalog || projectOrderJobViewModel.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.StandardData)
        {
            XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:StandardDataCannotBeCreated"]);
            return;
        }

        // The new child starts with an empty Id, JobCode "1" and a one-day window from today to
        // tomorrow. It is typed StandardData and is parented to the focused node.
        ProjectOrderJobViewModel notesViewModel = new()
        {
            Id = Guid.Empty,
            JobCode = "1",
            JobName = string.Empty,
            JobStartDate = DateTime.Now.Date,
            JobEndDate = DateTime.Now.Date.AddDays(1),
            ProjectOrderJobType = Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.StandardData,
            ParentId = projectOrderJobViewModel.Id,
            ProductCnt = 1,
            Remark = string.Empty,
            ProductCatalog = string.Empty

        };

        // The dialog's mode fields and _version are all assigned before InitBind is called and the
        // dialog is shown.
        _dialog.viewModel = notesViewModel;
        _dialog.type = "add";
        _dialog.projectType = "StandardData";
        _dialog.standardType = "ProductCatalog";
        _dialog._version = _version;
        _dialog.InitBind();
        // The tree is reloaded only when the dialog closes with OK. A cancel leaves it as it was.
        if (_dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            await Reload();
        }
    }

    /// <summary>
    /// 工程完成度审核
    /// </summary>
    private async void barAudit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        if(treeList.GetFocusedRow() is not ProjectOrderJobViewModel viewModel)
        {
            return;
        }
        // The overlay covers this control during the audit and is closed in both branches.
        var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
        // Only ProofingOrder and ProductCatalog jobs can be audited.
        if (viewModel.ProjectOrderJobType == Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.ProofingOrder || viewModel.ProjectOrderJobType ==Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType.ProductCatalog)
        {
            var projectOrderJobDto = _objectMapper.Map<ProjectOrderJobViewModel, ProjectOrderJobDto>(viewModel);
            // The service returns a message string rather than a status. Success is recognised by
            // an exact match with the localized Success text, and any other text is shown to the
            // user.
            var response = await _projectOrderJobsAppService.ProductOrderAuditAsync(projectOrderJobDto);
            if (response == L["EngineeringOrder::ProjectOrderJobs:Success"])
            {
                await Reload();
            }
            else
            {
                XtraMessageBox.Show(response);
            }
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);

        }
        else
        {
            // Other job types get a message and make no service call.
            XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:ProductOrderAudit"]);
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
        }
    }

}
