/*
 * Event handlers for a dialog that shows production plans in gridView11, the engineer work orders
 * of the focused plan in gridView1, and detail tabs for the focused work order that are loaded
 * through InitDataTab. Focusing a plan fetches its work orders by plan number, maps them to view
 * models and keeps one per work order number. Focusing a work order stamps every tab with
 * "Id_Wono" and loads the selected tab's grid. Switching tabs rebuilds a minimal view model from
 * that stamp. The form calls Reload when first shown and from the reload button.
 */
namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerProduceBatchs
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraSplashScreen;
    using Fentavan.EngineeringOrder.EngineerProductionBatches;
    using Fentavan.EngineeringOrder.EngineerWorkOrders;
    using Fentavan.iShare.Client.Core.Localizations;
    using Fentavan.iShare.Client.Forms.Shared.Extensions;
    using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerWorkOrder.ViewModels;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using Volo.Abp.DependencyInjection;
    using Volo.Abp.ObjectMapping;

    public partial class EngineerWorkOrderDialog : XtraForm, ITransientDependency
    {
        private async void gridView11_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            var row = this.gridView11.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }

            var planNo = row["PlanNo"].ToString();

            var maps = await _engineerWorkOrdersAppService.GetEngineerWorkOrderListByPlanNoAsync(planNo);

            // The focused row is read again after the await because focus may have moved while the
            // request was pending; a response for an older plan is dropped so it cannot overwrite
            // the grid of the newer one.
            var currentRow = this.gridView11.GetFocusedDataRow();
            if (currentRow == null || currentRow["PlanNo"].ToString() != planNo)
            {
                return;
            }

            // A null or empty result is bound as it is, which clears the work order grid, and the
            // layout is reset without any mapping.
            if (maps == null || maps.Count == 0)
            {
                this.gridControl1.DataSource = maps;
                this.gridView1.LoadLayoutString(string.Empty);
                return;
            }

            var newViewModles = _objectMapper.Map<System.Collections.Generic.List<EngineerWorkOrderDto>, System.Collections.Generic.List<EngineerWorkOrderViewModel>>(maps);


            var newViewModles2 = new System.Collections.Generic.List<EngineerWorkOrderViewModel>();
            // Only the first view model for each Wono is kept, in order of first appearance; for
            // example DTOs with Wono A, B, A give two rows, the first A and then B.
            newViewModles.GroupBy(c => c.Wono).ToList().ForEach(x =>
            {
                newViewModles2.Add(x.ToList().FirstOrDefault());
            });

            this.gridControl1.DataSource = newViewModles2;
            this.gridView1.LoadLayoutString(string.Empty);
        }

        private async void gridView1_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            var row = this.gridView1.GetFocusedRow() as EngineerWorkOrderViewModel;
            if (row == null)
            {
                return;
            }
            // Every tab is tagged, not only the selected one, so
            // xtraTabControl1_SelectedPageChanged can later load any tab from its tag alone.
            foreach (var tabExpand in this.xtraTabControl1.TabPages)
            {
                (tabExpand as DevExpress.XtraTab.XtraTabPage).Tag = row.Id + "_" + row.Wono;
            }
            var tabXtraPage = this.xtraTabControl1.SelectedTabPage;
            DevExpress.XtraGrid.GridControl gridControl = null;
            // If a page holds more than one GridControl, the last one found is used.
            foreach (var item in tabXtraPage.Controls)
            {
                if(item is DevExpress.XtraGrid.GridControl)
                {
                    gridControl = item as DevExpress.XtraGrid.GridControl;
                }
            }
            if(gridControl == null)
            {
                return;
            }
            // The page's TooltipTitle is passed along as the title argument of InitDataTab.
            await InitDataTab(gridControl,tabXtraPage.TooltipTitle,row);
        }

        private async void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            var row = this.gridView1.GetFocusedRow() as EngineerWorkOrderViewModel;
            if (row == null)
            {
                return;
            }

            var tabControl = sender as DevExpress.XtraTab.XtraTabControl;
            var tabXtraPage = tabControl.SelectedTabPage;
            // Tag stays null until a work order has been focused at least once, so switching tabs
            // before that loads nothing.
            if (tabXtraPage.Tag == null)
            {
                return;
            }

            // The tag is split on "_": part 0 must parse as a Guid or Guid.Parse throws, and part
            // 1 is taken as the Wono.
            var parms = tabXtraPage.Tag.ToString().Split("_");
            var id = Guid.Parse(parms[0]);
            var wono = parms[1];
            var title = tabXtraPage.TooltipTitle;

            DevExpress.XtraGrid.GridControl gridControl = null;
            foreach (var item in tabXtraPage.Controls)
            {
                if (item is DevExpress.XtraGrid.GridControl)
                {
                    gridControl = item as DevExpress.XtraGrid.GridControl;
                }
            }
            if (gridControl == null)
            {
                return;
            }
            // This view model carries only Id and Wono, so InitDataTab receives just those two
            // values on this path.
            EngineerWorkOrderViewModel engineerWorkOrderViewModel = new EngineerWorkOrderViewModel();
            engineerWorkOrderViewModel.Id = id;
            engineerWorkOrderViewModel.Wono = wono;
            await InitDataTab(gridControl, title, engineerWorkOrderViewModel);
        }

        private async void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // After a new binding with rows, focus is moved to no row, so no work order's tabs
            // load until the user picks one.
            if (this.gridView1.DataSource != null && this.gridView1.RowCount > 0)
            {
                this.gridView1.FocusInvalidRow();
            }
        }

        private void gridControl3_DataSourceChanged(object sender, EventArgs e)
        {
            // Clears the wait cursor on gridControl3 as soon as it receives a new data source.
            this.gridControl3.UseWaitCursor = false;
        }

        private async void EngineerWorkOrderDialog_Shown(object sender, EventArgs e)
        {
            await this.Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await this.Reload();
        }

        private async void btnLookSawPicture_ItemClick(object sender, ItemClickEventArgs e)
        {
            var row = this.gridView1.GetFocusedRow() as EngineerWorkOrderViewModel;
            if (row == null)
            {
                return;
            }
            // The picture dialog reads wono, so it is set before the dialog is shown modally.
            _engineerLookSawPictureDialog.wono = row.Wono;
            this._engineerLookSawPictureDialog.ShowDialog();
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Status")
            {
                // The localization key is the fixed prefix followed by the Status value's text.
                e.DisplayText = L[$"ProductionScheduling::WorkOrder:Enum:{e.Value}"];
            }
        }
        private void gridView2_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Status")
            {
                e.DisplayText = L[$"ProductionScheduling::WorkOrder:Enum:{e.Value}"];
            }
            if(e.Column.FieldName == "ScanningDate")
            {
                // A value whose text is "0001/1/1 0:00:00", the default DateTime in this format,
                // is shown as blank.
                if(e.Value!=null && e.Value.ToString() == "0001/1/1 0:00:00")
                {
                    e.DisplayText = "";
                }
            }
        }

        private void gridView11_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Progress bar cells take their text from a companion column named after the field
            // plus "sum", so field X reads Xsum; an empty or whitespace sum paints the cell red
            // with no text.
            if (e.Column.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemProgressBar progressBar)
            {
                 var sumValue= this.gridView11.GetRowCellValue(e.RowHandle, e.Column.FieldName + "sum");
                if (string.IsNullOrWhiteSpace(sumValue.ToString()))
                {
                    e.DisplayText = "";
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    return;
                }
                e.DisplayText = string.Empty;
                e.DisplayText = sumValue.ToString();
            }
        }

        private async void barBtnTransFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            var row = this.gridView11.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }

            var planNo = row["PlanNo"].ToString();
            // The overlay blocks the form during the transfer and is closed on both paths; on
            // failure the exception message is shown before it closes.
            var overlayHandle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                await _productionBatchAppService.FilesTransFerAsync(planNo);
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(overlayHandle);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(overlayHandle);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here before the base form's
            // disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
