/*
 * Loads after-sales orders and their details into treeList1, and fills three grids for the focused
 * node: assembly items in gridControl1, metal-part items in gridControl2 and the owning order's
 * judgment rules in gridControl3. DataBind rebuilds the tree and clears PreviousParent. Each focus
 * change first saves or drops pending item edits, then DetailDataBind resolves the order behind
 * the focused row into PreviousParent and calls RefreshViewModel to load its rules. The rule and
 * delete buttons all work on the focused row or on PreviousParent, and editing actions are refused
 * unless _editAll is set or the current user is the order's Handler.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.Package.Packages;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.Shipment.AfterSalesOrders;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.Shipment.ViewModels;
using DevExpress.XtraTreeList.Nodes;
using Fentavan.Shipment.AfterSalesOrderJudgments;
using Fentavan.Shipment.AfterSalesOrderItemDetails;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Spreadsheet;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Volo.Abp.Identity;
using Fentavan.iShare;
using Fentavan.Shipment.AfterSalesOrderDetails;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.Dictionary;
using DevExpress.XtraSplashScreen;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using DevExpress.XtraTreeList;

namespace Fentavan.iShare.Client.Forms.Shipment
{
    public partial class AfterOrderCreateView : DevExpress.XtraEditors.XtraUserControl
        , ITransientDependency
    {
        /// <summary>
        /// Declared async void, so callers cannot await it, and control returns to them at the
        /// first await while the tree is still loading.
        /// </summary>
        private async void DataBind()
        {

            #region gridControl释放与初始化

            // Resetting PreviousParent makes DetailDataBind treat the next focused row's order as
            // new, so the rules grid is reloaded after every rebuild.
            gridControl1.DataSource = null;
            gridControl2.DataSource = null;
            gridControl3.DataSource = null;
            PreviousParent = null;

            #endregion
            #region 用户数据

            // Only the users on the page described by _page are fetched, so a row whose creator is
            // not on that page gets no CreateUserName.
            var users = await _userExtendAppService.GetListAsync(new GetIdentityUsersInput().Paged(_page));

            #endregion

            #region 售后订单和售后订单细节 拼接成一个List，用来做treeYear

            // Only enabled orders that have not yet had an after-sales order generated are listed;
            // _showAll is passed through to the service.
            var input = new GetAfterSalesOrdersInput()
            {
                IsGenerateAfterSalesOrder = false,
                ShowAll = _showAll,
                IsEnabled = true
            };

            var salesOrders = _objectMapper.Map<List<AfterSalesOrderDto>, List<AfterSalesOrderDetailViewModel>>((await _afterSalesOrdersAppService.GetListAsync(input)).Items.ToList());


            var inputed = new GetAfterSalesOrderDetailsInput()
            {
                ShowAll = _showAll
            };
            // All details are fetched in one call, and each is then assigned to its order in
            // memory by AfterSalesOrderId.
            var detailsDto = await _afterSalesOrderDetailsAppService.GetAfterSalesOrderDetailsAsync(inputed);
         
            var details = detailsDto;

            var union = new List<AfterSalesOrderDetailViewModel>();

            // Each order collects the details whose AfterSalesOrderId equals its Id. Details of
            // orders missing from salesOrders are never added. Example: two orders with 3 and 1
            // details give 4 detail rows.
            salesOrders.ForEach(fe =>
            {
                var result = _objectMapper.Map<List<AfterSalesOrderDetailDto>, List<AfterSalesOrderDetailViewModel>>(
                    details.Where(w => w.AfterSalesOrderDetail.AfterSalesOrderId == fe.Id).Select(s => s.AfterSalesOrderDetail)
                    .ToList());
                union = union.Union(result).ToList();

            });


            // Orders come first and their details follow, so the example above yields 2 order rows
            // followed by 4 detail rows in one flat list for the tree.
            union = salesOrders.Union(union).ToList();

            // CreatorId is matched against the fetched users, and rows with no match keep their
            // existing CreateUserName.
            foreach (var item in union)
            {
                var user = users.Items.FirstOrDefault(t => t.Id == item.CreatorId);
                if (user != null)
                {
                    item.CreateUserName = user.UserName;
                }
            }


            #endregion

            treeList1.DataSource = union;
            treeList1.BestFitColumns();
            // IsEnabled, OrderSource and JudgmentFile are hidden, and the OrderCnt caption is
            // localized under the SplitOrder prefix.
            foreach (var column in treeList1.Columns.ToList())
            {
                if (column.FieldName == "IsEnabled" || column.FieldName == "OrderSource" || column.FieldName == "JudgmentFile")
                {
                    column.Visible = false;
                }
                if (column.FieldName == "OrderCnt")
                {
                    //订单数
                    column.Caption = L["SplitOrder::" + column.FieldName];
                }
            }
            // The saved layout is applied after the manual visibility and caption settings, so a
            // stored configuration can override them.
            treeList1.LoadLayoutString(_pageConfigurationDto?.Config);

            // listNode holds the node focused before btnCreateRule reloaded the tree, and its Id
            // is used to focus the same record again in the new data.
            if (listNode != null)
            {
                var selectedNode = treeList1.FindNodeByKeyID(listNode["Id"]);
                treeList1.SetFocusedNode(selectedNode);
            }
        }

        /// <summary>
        /// The dialog is reset with Init before each showing, and the tree is rebuilt only when the
        /// user confirms with OK.
        /// </summary>
        private void btnCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //创建售后订单
            //调定售后订单详情和 售后订单详情分为2步，售后订单详情为孩子，售后订单详情明细为孙子
            _afterOrderCreateDialog.Init();

            if (_afterOrderCreateDialog.ShowDialog() == DialogResult.OK)
            {
                DataBind();
            }
        }

        /// <summary>
        /// Editing is locked and the second-delivery-date button is disabled first. Pending edits
        /// are then saved or dropped before the new row's data is loaded.
        /// </summary>
        private async void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            btnChangeSecondDeliveryDate.Enabled = false;

            gridView1.OptionsBehavior.ReadOnly = true;
            gridView2.OptionsBehavior.ReadOnly = true;

            if (_partChanges.Count > 0 || _metalChanges.Count > 0)
            {
                // On Yes every part edit and then every metal edit is sent with UpdateAsync. On No
                // nothing is saved, and in both cases the change lists are cleared below.
                if (XtraMessageBox.Show(L["Shipment::SaveOrCancelChangeMsg"], "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (var item in _partChanges)
                    {
                        await _afterSalesOrderItemDetailsAppService.UpdateAsync(item.Id, _objectMapper.Map<AfterSalesOrderPartDetailViewModel, AfterSalesOrderItemDetailUpdateDto>(item));
                    }
                    foreach (var item in _metalChanges)
                    {
                        await _afterSalesOrderItemDetailsAppService.UpdateAsync(item.Id, _objectMapper.Map<AfterSalesOrderMetalDetailViewModel, AfterSalesOrderItemDetailUpdateDto>(item));
                    }
                    // PreviousParent still refers to the order of the row being left, because
                    // DetailDataBind only moves it further down, so UpdateAfterOrderAsync is
                    // called for the order that owned the edits.
                    if (PreviousParent != null)
                    {
                        var input = new GetAfterSalesOrdersInput
                        {
                            AfterSalesOrderNo = PreviousParent.AfterSalesOrderNo
                        };
                        await _afterSalesOrdersAppService.UpdateAfterOrderAsync(input);
                    }
                }

                _partChanges.Clear();
                _metalChanges.Clear();
            }

            // No edits are pending at this point, so save and cancel stay off until the grids are
            // edited again.
            btnSave.Enabled = false;
            btnCancel.Enabled = false;

            // DetailDataBind is awaited so that PreviousParent refers to the newly focused row's
            // order before the buttons below are set.
            await DetailDataBind();

            if (PreviousParent != null)
            {
                // The second delivery date can be changed only for an order that already has one.
                if (PreviousParent.SecondDeliveryDate.HasValue)
                {
                    btnChangeSecondDeliveryDate.Enabled = true;
                }
            }

            if (PreviousParent != null)
            {
                // For AssemblyToAsDrawing orders both generate buttons are enabled and audit is
                // disabled; every other source gets the reverse. When PreviousParent is null these
                // buttons keep their previous state.
                if (PreviousParent.OrderSource == Fentavan.Shipment.AfterSalesOrders.OrderSource.AssemblyToAsDrawing)
                {
                    btnAfterOrderGenerate.Enabled = true;
                    btnAudit.Enabled = false;
                    btnAfterFactoryOrderGenerate.Enabled = true;
                }
                else
                {
                    btnAfterOrderGenerate.Enabled = false;
                    btnAudit.Enabled = true;
                    btnAfterFactoryOrderGenerate.Enabled = false;
                }
             
            }

        }

        private async Task DetailDataBind()
        {
            gridControl1.DataSource = null;
            gridControl2.DataSource = null;


            var row = treeList1.GetFocusedRow() as AfterSalesOrderDetailViewModel;

            // A row with an empty OrderId is treated as an order row. Any other row is treated as
            // a detail whose order is its parent node.
            if (row != null && string.IsNullOrWhiteSpace(row.OrderId))     //说明是售后订单详情
            {
                // The rules grid is reloaded only when the order changes, so moving between rows
                // of the same order keeps the loaded rules.
                if (PreviousParent != row)
                {
                    gridControl3.DataSource = null;
                    PreviousParent = row;
                    RefreshViewModel(row);
                }

                var detailQuery = new GetAfterSalesOrderDetailsInput()
                {
                    AfterSalesOrderId = row.Id,
                    ShowAll = _showAll
                };

                // For an order row the grids show the items of all its details: the detail Ids are
                // collected as strings and their items are fetched in one call.
                var detail = await _afterSalesOrderDetailsAppService.GetListAsync(detailQuery);
                var ids = detail.Items.Select(s => s.AfterSalesOrderDetail.Id.ToString()).ToArray();

                var product = await _afterSalesOrderItemDetailsAppService.GetListByOrderIdsAsync(ids);

                // Items are split by Discriminator: AssemblyEntity items go to the parts grid and
                // MetalPartEntity items to the metal grid. Items with any other discriminator
                // appear in neither grid.
                var parts = _objectMapper.Map<List<AfterSalesOrderItemDetailDto>, List<AfterSalesOrderPartDetailViewModel>>(
                    product.Items.Where(w => w.Discriminator == "AssemblyEntity").ToList()
                );
                var metals = _objectMapper.Map<List<AfterSalesOrderItemDetailDto>, List<AfterSalesOrderMetalDetailViewModel>>(
                   product.Items.Where(w => w.Discriminator == "MetalPartEntity").ToList()
               );

                gridControl1.DataSource = parts;
                gridView1.BestFitColumns();

                gridControl2.DataSource = metals;
                gridView2.BestFitColumns();
            }
            else if (row != null)
            {
                // The tree node's parent record is taken as the owning order.
                var node = treeList1.FindNodeByKeyID(row.Id);
                var tempPreviousParent = treeList1.GetDataRecordByNode(node.ParentNode) as AfterSalesOrderDetailViewModel;

                if (PreviousParent != tempPreviousParent)
                {
                    gridControl3.DataSource = null;
                    PreviousParent = tempPreviousParent;
                    RefreshViewModel(tempPreviousParent);
                }

            
                // For a detail row only that detail's own items are loaded.
                var detailQuery = new GetAfterSalesOrderItemDetailsInput()
                {
                    AfterSalesOrderDetailId = row.Id
                };
                var details = await _afterSalesOrderItemDetailsAppService.GetListAsync(detailQuery);


                var products = details.Items.Select(s => s.AfterSalesOrderItemDetail).ToList();

                var parts = _objectMapper.Map<List<AfterSalesOrderItemDetailDto>, List<AfterSalesOrderPartDetailViewModel>>(
                    products.Where(w => w.Discriminator == "AssemblyEntity").ToList()
                );
                var metals = _objectMapper.Map<List<AfterSalesOrderItemDetailDto>, List<AfterSalesOrderMetalDetailViewModel>>(
                    products.Where(w => w.Discriminator == "MetalPartEntity").ToList()
                );

                gridControl1.DataSource = parts;
                gridView1.BestFitColumns();

                gridControl2.DataSource = metals;
                gridView2.BestFitColumns();
            }


        }


        /// <summary>
        /// Declared async void, so callers continue before the rules arrive, and the grid is filled
        /// later on the UI thread.
        /// </summary>
        private async void RefreshViewModel(AfterSalesOrderDetailViewModel p)
        {
            #region 获取规则》
            var judgmentQuery = new GetAfterSalesOrderJudgmentsInput()
            {
                AfterSalesOrderId = p.Id
            };
            var judgments = await _afterSalesOrderJudgmentsAppService.GetListAsync(judgmentQuery);

            // If focus has moved to another order while the rules were loading, the result is
            // dropped. Without this check a slow earlier call could show another order's rules.
            if (PreviousParent != p)
            {
                return;
            }

            var items = judgments.Items.Select(s => s.AfterSalesOrderJudgment).ToList();
            gridControl3.DataSource = _objectMapper
                .Map<List<AfterSalesOrderJudgmentDto>, List<AfterSalesOrderJudgmentViewModel>>(items);
            gridView3.BestFitColumns();

            // The stored rules-grid layout is applied after best-fitting, so saved widths override
            // the fitted ones.
            gridView3.LoadLayoutString(_pageConfigurationDto3?.Config);
            #endregion

        }

        private async void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var row = treeList1.GetFocusedRow() as AfterSalesOrderDetailViewModel;
            if (row == null)
            {
                return;
            }

            // Only the order's Handler may delete unless _editAll grants editing of every order.
            if (!_editAll && _currentUserDto.UserName != row.Handler)
            {
                XtraMessageBox.Show(L["Shipment::NotAfterSalesOrderHandlerMsg"]);
                return;
            }

            if (XtraMessageBox.Show(L["Shipment::DeleteConfirmationMessage"], "", System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            try
            {
                // The delete call receives both the row's Id and its OrderId, and OrderId is empty
                // when the row is an order row.
                await _afterSalesOrderDetailsAppService.DeleteDetailWithJudgmentsAsync(new DeleteDetailWithJudmentDto()
                {
                    Id = row.Id,
                    OrderId = row.OrderId
                });
                // The tree is rebuilt only after the delete call returns without throwing; a
                // failure is shown in the catch instead.
                DataBind();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }



        private async void btnOpenRule_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PreviousParent == null)
            {
                return;
            }

            // The overlay covers this control while the dialog loads and is shown, and finally
            // removes it even when Init throws.
            var handle = SplashScreenManager.ShowOverlayForm(this);

            try
            {
                #region 加载规则
                // The dialog receives the order and the rules already in gridControl3, with true
                // as the last argument; the create handler passes false.
                await _afterOrderJudgmentCreateDialog.Init(PreviousParent, gridControl3.DataSource as List<AfterSalesOrderJudgmentViewModel>, true);

                _afterOrderJudgmentCreateDialog.ShowDialog();
                #endregion
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }

        }

        private async void btnCreateRule_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PreviousParent == null)
            {
                return;
            }

            // The focused node is saved before the permission check, so DataBind can focus it
            // again after an OK.
            listNode = treeList1.FocusedNode;

            if (!_editAll && _currentUserDto.UserName != PreviousParent.Handler)
            {
                XtraMessageBox.Show(L["Shipment::NotAfterSalesOrderHandlerMsg"]);
                return;
            }

            var handle = SplashScreenManager.ShowOverlayForm(this);

            try
            {
                await _afterOrderJudgmentCreateDialog.Init(PreviousParent, gridControl3.DataSource as List<AfterSalesOrderJudgmentViewModel>, false);

                // OK rebuilds the whole tree. Any other result only re-reads the order's Remark
                // from the server and reloads its rules, and the tree is left unchanged.
                if (_afterOrderJudgmentCreateDialog.ShowDialog() == DialogResult.OK)
                {
                    DataBind();
                }
                else
                {
                    var _afterSellsOrder = await _afterSalesOrdersAppService.GetAsync(PreviousParent.Id);
                    PreviousParent.Remark = _afterSellsOrder.Remark;

                    RefreshViewModel(PreviousParent);
                }



            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }


        }

        private async void btnDeleteRule_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PreviousParent == null)
            {
                return;
            }

            if (!_editAll && _currentUserDto.UserName != PreviousParent.Handler)
            {
                XtraMessageBox.Show(L["Shipment::NotAfterSalesOrderHandlerMsg"]);
                return;
            }

            //清除规则
            if (XtraMessageBox.Show(L["Shipment::ClearConfirmationJudgementMessage"], "", System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            var handle = SplashScreenManager.ShowOverlayForm(this);

            try
            {
                var judgments = gridControl3.DataSource as List<AfterSalesOrderJudgmentViewModel>;

                // Rules are deleted one at a time from the list bound to gridControl3. If one call
                // throws, the rules already deleted stay deleted, the error is shown and the grid
                // is not refreshed.
                foreach (var item in judgments)
                {
                    await _afterSalesOrderJudgmentsAppService.DeleteAsync(item.Id);
                }


                // RefreshViewModel is not awaited, so the overlay closes before the reloaded rules
                // appear.
                RefreshViewModel(PreviousParent);


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }
    }
}
