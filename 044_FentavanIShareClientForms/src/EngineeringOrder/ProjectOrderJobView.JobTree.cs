/*
 * Builds the project order job screen: a tree of jobs plus product, part and hardware grids, with
 * a ribbon and a context menu. Startup localizes captions, shows or hides commands by granted
 * policy, applies four saved layouts, then binds and loads data. The add, add-child, edit and
 * create-standard handlers share one `_dialog` instance: they set its fields, call InitBind, call
 * ShowDialog, and reload only when it returns OK. A row click sets which context menu items are
 * visible from the focused job's type, then reloads the detail grids.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.EngineeringOrder.ProjectOrderJobs;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using JobType = Fentavan.EngineeringOrder.ProjectOrderJobs.ProjectOrderJobType;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder
{
    public partial class ProjectOrderJobView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Runs in a fixed order: styles and captions, then permissions, page configurations,
        /// column captions, dynamic buttons, layouts, and finally InitWccBind followed by GetData.
        /// The data load comes last, so it runs after the layouts and dynamic buttons are in place.
        /// </summary>
        private async Task InitDataBindLoadAsync()
        {
            Controls.SetControlsStyle();

            // Prompt text shown in the empty search box, taken from the same localization key as
            // the job name label.
            txtProjectName.Properties.NullValuePrompt = L["EngineeringOrder::ProjectOrderJobs:JobName"];
            barCreateProject.InitImageAndLanguage("EngineeringOrder::Permission:CreateProject", L);
            barClosed.InitImageAndLanguage("EngineeringOrder::Permission:Closed", L);
            barCreateStandardData.InitImageAndLanguage("EngineeringOrder::Permission:CreateStandardData", L);
            barImportWCCOrder.InitImageAndLanguage("EngineeringOrder::Permission:ImportWCCOrder", L);
            barCreateProductionSampleOrder.InitImageAndLanguage("EngineeringOrder::Permission:CreateProductionSampleOrder", L);
            barLock.InitImageAndLanguage("EngineeringOrder::Permission:Lock", L);
            barCreateProductionOrders.InitImageAndLanguage("EngineeringOrder::Permission:CreateProductionOrders", L);
            barUnlock.InitImageAndLanguage("EngineeringOrder::Permission:Unlock", L);
            barInvalid.InitImageAndLanguage("EngineeringOrder::Permission:Invalid", L);
            AddChild.Text = L["EngineeringOrder::Permission:AddChild"];
            Edit.Text = L["EngineeringOrder::Permission:Edit"];
            Delete.Text = L["EngineeringOrder::Permission:Delete"];
            barReload.InitImageAndLanguage("EngineeringOrder::Permission:Reload", L);
            barAudit.InitImageAndLanguage("EngineeringOrder::ProjectOrderJobs:Audit", L);
            generateStandardOrderPackage.Text = L["EngineeringOrder::ProjectOrderJobs:GenerateWrapper"];
            barImportProductCatalog.InitImageAndLanguage("EngineeringOrder::Permission:ImportProductCatalog", L);
            barReject.InitImageAndLanguage("EngineeringOrder::Permission:Reject", L);
            layoutControlItem4.Text = L["EngineeringOrder::ProjectOrderJobs:JobName"];
            btnSearch.InitImageAndLanguage("iShare::Permission:Search", L);
            // Caption is assigned again on the next line, so the shown text comes from the
            // ImportOrderInformation key even though this call is given the ImportWCCOrder key.
            barImportOrderInformation.InitImageAndLanguage("EngineeringOrder::Permission:ImportWCCOrder", L);
            barImportOrderInformation.Caption = L["EngineeringOrder::Permission:ImportOrderInformation"];
            xtraTabPageItem.Text = L["EngineeringOrder::Product"];
            xtraTabPageItemDetail.Text = L["EngineeringOrder::Part"];
            xtraTabPageMetal.Text = L["EngineeringOrder::Hardware"];
            // Each policy is awaited one at a time. A ribbon item that is not granted gets
            // BarItemVisibility.Never, so it does not appear at all.
            barCreateProject.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderJobs.CreateProject") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barCreateStandardData.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderJobs.CreateStandardData") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barImportWCCOrder.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderJobs.ImportWCCOrder") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barCreateProductionSampleOrder.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderJobs.CreateProductionSampleOrder") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barLock.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderJobs.Lock") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barCreateProductionOrders.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderJobs.CreateProductionOrders") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barUnlock.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderJobs.Unlock") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barInvalid.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderJobs.Invalid") ? BarItemVisibility.Always : BarItemVisibility.Never;
            // Context menu items are enabled or disabled instead of hidden. The row click handler
            // later changes only their Visible flags, so a missing grant keeps them disabled
            // whatever row is focused.
            AddChild.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderJobs.AddChild");
            Edit.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderJobs.Edit");
            Delete.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderJobs.Delete");
            barImportProductCatalog.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderJobs.ImportProductCatalog") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barImportOrderInformation.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderJobs.ImportOrderInformation") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barAudit.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderJobs.Audit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barReject.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderJobs.Reject") ? BarItemVisibility.Always : BarItemVisibility.Never;

            //MPR生成权限
            btnGenerateMPR.InitImageAndLanguage("EngineeringOrder::Permission:GenerateMPR", L);
            // Same pattern as the other ribbon items: the caption is set first, then the item is
            // shown only when the GenerateMPR policy is granted.
            btnGenerateMPR.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderJobs.GenerateMPR")) ? BarItemVisibility.Always : BarItemVisibility.Never;

            //ExcelImport权限
            btnExcelImport.InitImageAndLanguage("EngineeringOrder::Permission:ExcelImportStandardOrder", L);
            btnExcelImport.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderJobs.ExcelImportStandardOrder")) ? BarItemVisibility.Always : BarItemVisibility.Never;

            // Four page configurations are fetched under the base key and under suffixes 1 to 3.
            // They feed, in order, the tree, the product view, the part view and the hardware view
            // when the layouts are applied below.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("EngineeringOrder.ProjectOrderJobs");
            _pageConfigurationDto1 = await _pageConfigurationAppService.GetPageConfigAsync("EngineeringOrder.ProjectOrderJobs1");
            _pageConfigurationDto2 = await _pageConfigurationAppService.GetPageConfigAsync("EngineeringOrder.ProjectOrderJobs2");
            _pageConfigurationDto3 = await _pageConfigurationAppService.GetPageConfigAsync("EngineeringOrder.ProjectOrderJobs3");
            // Each column caption is looked up as the prefix plus its field name. For example,
            // FieldName "JobName" uses "EngineeringOrder::ProjectOrderJobs:JobName". The column
            // list is copied with ToList before the loop.
            foreach (var column in treeList.Columns.TreeList.Columns.ToList())
            {
                column.Caption = L["EngineeringOrder::ProjectOrderJobs:" + column.FieldName];
            }

            // Custom buttons are added to ribbonPage1 for this page key and linked to the tree
            // before any saved layout is applied.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync("EngineeringOrder.ProjectOrderJobs", ribbonPage1, treeList);
            // Forces the part and hardware grids to finish initializing before their views receive
            // layout strings below.
            gridControlItemDetail.ForceInitialize();
            gridControlMetal.ForceInitialize();
            // Only this first configuration is read through a null-conditional, so a null tree
            // configuration passes a null layout string.
            treeList.LoadLayoutString(_pageConfigurationDto?.Config);
            gridViewItem.LoadLayoutString(_pageConfigurationDto1.Config);
            gridViewItemDetail.LoadLayoutString(_pageConfigurationDto2.Config);
            gridViewMetal.LoadLayoutString(_pageConfigurationDto3.Config);

            // The bind step is awaited before GetData, so the data load starts only after it has
            // finished.
            await InitWccBind();
            await GetData();
        }

        /// <summary>
        /// Creates a top-level ProjectData job: ParentId is Guid.Empty, the start date is today at
        /// midnight and the end date is one day later.
        /// </summary>
        private async void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var viewModel = new ProjectOrderJobViewModel();
            viewModel.Id = Guid.Empty;
            viewModel.JobCode = "1";
            viewModel.JobName = string.Empty;
            viewModel.JobStartDate = DateTime.Now.Date;
            viewModel.JobEndDate = DateTime.Now.Date.AddDays(1);
            viewModel.ProjectOrderJobType = JobType.ProjectData;
            viewModel.ParentId = Guid.Empty;
            viewModel.Remark = string.Empty;
            // `_dialog` fields keep their values between uses, so each caller sets type and
            // viewModel before InitBind. `standardType` is set only when standard data is created,
            // so a later add still carries it.
            _dialog.viewModel = viewModel;
            _dialog.type = "add";
            _dialog.projectType = "ProjectData";
            _dialog.InitBind();
            // The tree is reloaded only on OK; cancelling leaves the current rows as they are.
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await Reload();
            }
        }

        /// <summary>
        /// Adds a ProjectData child under the focused job, unless that job already has a
        /// StandardData child.
        /// </summary>
        private async void AddChild_Click(object sender, EventArgs e)
        {
            var viewModel = treeList.GetFocusedRow() as ProjectOrderJobViewModel;
            if (viewModel == null) return;
            // Queries the server for the focused job's direct children.
            var t = await _projectOrderJobsAppService.GetListAsync(new GetProjectOrderJobsInput
            {
                ParentId = viewModel.Id
            });
            // Children of the focused row are queried. If any
            // child is a Standard record, no child is added and the menu item is hidden. It
            // stays hidden until the next row click makes it visible again.
            if (t.Items.Where(w => w.ProjectOrderJobType == JobType.StandardData).ToList().Count > 0)
            {
                AddChild.Visible = false;
                return;
            }
            var viewModel1 = new ProjectOrderJobViewModel();
            viewModel1.Id = Guid.Empty;
            viewModel1.JobCode = "1";
            viewModel1.JobName = string.Empty;
            viewModel1.JobStartDate = DateTime.Now.Date;
            viewModel1.JobEndDate = DateTime.Now.Date.AddDays(1);
            viewModel1.ProjectOrderJobType = JobType.ProjectData;
            // The new child takes its parent's lock flag and import-success flag along with the
            // parent Id.
            viewModel1.ParentId = viewModel.Id;
            viewModel1.IsLocked = viewModel.IsLocked;
            viewModel1.IsImportWCCOrderSuccess = viewModel.IsImportWCCOrderSuccess;
            viewModel1.Remark = string.Empty;
            _dialog.viewModel = viewModel1;
            _dialog.type = "add";
            _dialog.projectType = "ProjectData";
            _dialog.InitBind();
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await Reload();
            }
        }

        /// <summary>
        /// Copies the focused row's fields into a new view model, so edits made in the dialog do
        /// not change the tree's row object before Reload.
        /// </summary>
        private async void Edit_Click(object sender, EventArgs e)
        {
            var viewModel = treeList.GetFocusedRow() as ProjectOrderJobViewModel;
            if (viewModel == null) return;
            var viewModel1 = new ProjectOrderJobViewModel();
            viewModel1.Id = viewModel.Id;
            viewModel1.JobCode = viewModel.JobCode;
            viewModel1.JobName = viewModel.JobName;
            viewModel1.JobStartDate = viewModel.JobStartDate;
            viewModel1.JobEndDate = viewModel.JobEndDate;
            viewModel1.ProjectOrderJobType = viewModel.ProjectOrderJobType;
            // ParentId is read with .Value, which throws InvalidOperationException when the
            // focused row's ParentId has no value.
            viewModel1.ParentId = viewModel.ParentId.Value;
            viewModel1.IsLocked = viewModel.IsLocked;
            viewModel1.IsImportWCCOrderSuccess = viewModel.IsImportWCCOrderSuccess;
            viewModel1.ProductCnt = viewModel.ProductCnt;
            viewModel1.Remark = viewModel.Remark;
            viewModel1.SalesOrderId = viewModel.SalesOrderId;
            viewModel1.ProductCatalog = viewModel.ProductCatalog;
            _dialog.viewModel = viewModel1;
            // projectType is not set here, so the dialog keeps whatever value its previous use
            // left.
            _dialog.type = "edit";
            _dialog.InitBind();
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await Reload();
            }
        }

        private async void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await Reload();
        }

        /// <summary>
        /// Deletes the focused job after a Yes answer; No does nothing.
        /// </summary>
        private async void Delete_Click(object sender, EventArgs e)
        {
            var viewModel = treeList.GetFocusedRow() as ProjectOrderJobViewModel;
            if (viewModel == null) return;
            if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"],
                    L["iShare::Actions"],
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                await _projectOrderJobsAppService.DeleteAsync(viewModel.Id);
                // Refreshes through GetData directly, where the dialog handlers call Reload.
                await GetData();
            }
        }

        //行点击事件
        private async void treeList_RowClick(object sender, DevExpress.XtraTreeList.RowClickEventArgs e)
        {
            // Reads the tree's focused row rather than anything in the click event arguments.
            var viewModel = treeList.GetFocusedRow() as ProjectOrderJobViewModel;
            if (viewModel != null)
            {
                // All three items are made visible again on each click. This undoes the hide done
                // by AddChild_Click when a StandardData child was found.
                AddChild.Visible = true;
                Edit.Visible = true;
                Delete.Visible = true;

                //仅Standard类型显示生成订单包
                generateStandardOrderPackage.Visible = false;
                // Example: a ProductionOrder row shows only Edit; a StandardData row shows Edit
                // and generate package; a ProjectData row shows add child, edit and delete.
                if (viewModel.ProjectOrderJobType != JobType.ProjectData)
                {
                    AddChild.Visible = false;
                    Edit.Visible = true;
                    Delete.Visible = false;
                }
                if (viewModel.ProjectOrderJobType == JobType.StandardData)
                 {
                    generateStandardOrderPackage.Visible = true;
                 }

                // The detail grids reload only after the menu visibility is set, and only when a
                // row is focused.
                await ReloadDetail();
            }
        }

        /// <summary>
        /// Creates a StandardData child under the focused job. The job must have no children and
        /// must not be a proofing order, a production order or standard data.
        /// </summary>
        private async void btnCreateStandardData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var viewModel = treeList.GetFocusedRow() as ProjectOrderJobViewModel;
            if (viewModel == null)
            {
                return;
            }
            // The children check runs first and makes a server call. A ProjectData job with one
            // child gets the "there are children" message, while one with no children moves on to
            // the type check.
            var projectOrderJobs = await _projectOrderJobsAppService.GetListAsync(new GetProjectOrderJobsInput { ParentId = viewModel.Id });
            if (projectOrderJobs.Items.Count > 0)
            {
                XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:ThereAreChildrenCanNotCreateStandardData"]);
                return;
            }
            if (viewModel.ProjectOrderJobType == JobType.ProofingOrder
                || viewModel.ProjectOrderJobType == JobType.ProductionOrder
                || viewModel.ProjectOrderJobType == JobType.StandardData)
            {
                XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:StandardDataCannotBeCreated"]);
                return;
            }
            var viewModel1 = new ProjectOrderJobViewModel();
            viewModel1.Id = Guid.Empty;
            viewModel1.JobCode = "1";
            viewModel1.JobName = string.Empty;
            viewModel1.JobStartDate = DateTime.Now.Date;
            viewModel1.JobEndDate = DateTime.Now.Date.AddDays(1);
            viewModel1.ProjectOrderJobType = JobType.StandardData;
            viewModel1.ParentId = viewModel.Id;
            // A new standard record starts with a product count of 1 instead of being left unset
            // as in the other add paths.
            viewModel1.ProductCnt = 1;
            viewModel1.Remark = string.Empty;
            _dialog.viewModel = viewModel1;
            _dialog.type = "add";
            _dialog.projectType = "StandardData";
            // This is the only handler that sets standardType; along with projectType
            // "StandardData" it is passed to the dialog for this create.
            _dialog.standardType = "Standard";
            _dialog.InitBind();
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await Reload();
            }
        }
    }
}
