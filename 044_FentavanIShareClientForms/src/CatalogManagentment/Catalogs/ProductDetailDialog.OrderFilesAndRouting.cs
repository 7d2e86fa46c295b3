/*
 * Copies an order's folder tree into a new order folder and handles several buttons on the product
 * detail dialog. CopyOrderFile walks the source folder recursively. Ordinary files are renamed by
 * swapping the old order id for the new order number. Each .mpr program file is instead copied
 * once per matching order item detail, named after that item's CNC barcode, with GetFileNameUpi
 * doing the name match. The click handlers call the catalog product and report services and show
 * their results, and Dispose releases the designer components.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs.ViewModels;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.SplitOrder.CatalogProductOrderItemDetails;
using Fentavan.SplitOrder.CatalogProducts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs
{
    /// <summary>
    /// 产品明细
    /// </summary>
    public partial class ProductDetailDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Subfolders are handled before the files of the current folder, each by a recursive call
        /// that passes the same ids and detail list. Nothing is done when the source folder does
        /// not exist.
        /// </summary>
        private void CopyOrderFile(string orderDirectory, string newOrderDirectory, string olderid, string orderNo, List<CatalogProductOrderItemDetailDto> listItemDetail = null)
        {
            if (DirectoryHelper.IsExistDirectory(orderDirectory))
            {
                DirectoryHelper.CreateDirectory(newOrderDirectory);
                // Paths are mapped by replacing the source root in the string: with orderDirectory
                // D:\A\1 and newOrderDirectory D:\B\2, the subfolder D:\A\1\cnc becomes
                // D:\B\2\cnc.
                foreach (var item in DirectoryHelper.GetDirInfo(orderDirectory))
                {
                    CopyOrderFile(item.Key, item.Key.Replace(orderDirectory, newOrderDirectory), olderid, orderNo, listItemDetail);
                }
                foreach (var item in FileHelper.GetAllFile(orderDirectory, "*.*"))
                {
                    mprcnt = 1;
                    var extension = System.IO.Path.GetExtension(item.Key);
                    // The extension check is exact and case-sensitive, so a file ending in .MPR
                    // takes the ordinary rename path below.
                    if (extension == ".mpr")
                    {
                        var newFileName = item.Key;
                        var directory = System.IO.Path.GetDirectoryName(newFileName);
                        string selectedUpi1, selectedUpi2;
                        var fileName = System.IO.Path.GetFileNameWithoutExtension(newFileName);
                        // A detail matches when its TopUPI equals the file name, ignoring case,
                        // and details whose TopUPI already equals CncBarcode1 are skipped. For
                        // example, ABC.mpr with TopUPI abc and CncBarcode1 X1 is copied as X1.mpr
                        // into the mapped folder.
                        var selectedItems1 = listItemDetail.Where(x => GetFileNameUpi(x.TopUPI, fileName, out selectedUpi1) && x.TopUPI != x.CncBarcode1).ToList();
                        foreach (var image in selectedItems1)
                        {
                            var destFileName = System.IO.Path.Combine(directory.Replace(orderDirectory, newOrderDirectory), image.CncBarcode1 + extension);
                            FileHelper.CopyFile(item.Key, destFileName, false);
                        }
                        // The back face is handled the same way, matching BackUPI and naming the
                        // copy after CncBarcode2, so one program file can yield several copies.
                        var selectedItems2 = listItemDetail.Where(x => GetFileNameUpi(x.BackUPI, fileName, out selectedUpi2) && x.BackUPI != x.CncBarcode2).ToList();
                        foreach (var image in selectedItems2)
                        {
                            var destFileName = System.IO.Path.Combine(directory.Replace(orderDirectory, newOrderDirectory), image.CncBarcode2 + extension);
                            FileHelper.CopyFile(item.Key, destFileName, false);
                        }
                        // The .mpr file is not also copied under its own name.
                        continue;
                    }

                    var fileDirectory = System.IO.Path.GetDirectoryName(item.Key);
                    var fileName2 = System.IO.Path.GetFileNameWithoutExtension(item.Key);
                    // Every occurrence of the old id in the name is replaced, and the extension is
                    // kept: with olderid 1001 and orderNo 2002, 1001_label.pdf becomes
                    // 2002_label.pdf.
                    fileName2 = fileName2.Replace(olderid,orderNo);
                    var newFileName2 = System.IO.Path.Combine(fileDirectory.Replace(orderDirectory, newOrderDirectory), fileName2 + extension);
                    FileHelper.CopyFile(item.Key, newFileName2, false);
                }
            }
        }

        /// <summary>
        /// Whether a program file (its name without extension) is the one of this UPI; the UPI
        /// matched is given back, null when none.
        /// </summary>
        private static bool GetFileNameUpi(string upi, string fileName, out string selectedUpi)
        {
            // A null or empty UPI never matches, so details without a UPI produce no copy.
            selectedUpi = !string.IsNullOrEmpty(upi) && string.Equals(upi, fileName, StringComparison.OrdinalIgnoreCase) ? upi : null;
            return selectedUpi != null;
        }

        private async void btnGenerateRouting_Click(object sender, EventArgs e)
        {
            // The overlay blocks the form while the routing is generated and the detail reloaded.
            // It is closed on success and also after an error message is shown.
            var waitForm = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var input = new GetCatalogProductsOrderInput();
                input.CatalogProductCode = txtProductCode.EditValue.ToString();
                await _catalogProductsAppService.GenerateRoutingAsync(input);

                // Reload runs only after generation finishes, so the dialog shows the new routing
                // for the same product code.
                await Reload(txtProductCode.EditValue.ToString());

                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(waitForm);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(waitForm);
            }
        }

        private void btnPackagingPreview_Click(object sender, EventArgs e)
        {
            var focusedRow = gridView1.GetFocusedRow() as CatalogProductPackageDetailViewModel;
            // If no package row is focused, nothing opens.
            if (focusedRow == null)
            {
                return;
            }

            // The shared preview dialog is given the package code before it is shown modally.
            _packagingPreviewDialog.PackageCode = focusedRow.PackageCode;
            _packagingPreviewDialog.ShowDialog();
        }

        /// <summary>
        /// 封边报告
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnEdgeData_Click(object sender, EventArgs e)
        {
            // No report is requested when there is no product code.
            if (txtProductCode.EditValue != null)
            {
                // Requests the edge data report, filtered by the product code text. Failed and
                // successful results both show the service's message, and any other result type
                // shows nothing.
                var result = await _reportOutputLocalService.ReportOutputDataAsync("CatalogEdgeDataExport", "ProductCode", txtProductCode.Text, string.Empty, string.Empty, "");
                if (result.ResultType == OperationResultType.Failed)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(result.Message);
                }
                else if (result.ResultType == OperationResultType.Success)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(result.Message);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, and the base form then
            // frees its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
