/*
 * Handles the product detail dialog's package tray action and the generation and transfer of
 * machining files for the current order. The tray menu item opens _trayDialog for the focused
 * package detail and, on OK, reloads the package grid and refocuses the same row.
 * btnGenerateMPR_Click reads the MPR path settings and copies the parent order's files into the
 * current order's folder through CopyOrderFile. It then runs each enabled file-transfer rule
 * through DealFileTrans. DealFileTrans asks DealPath to render one source/target pair per item
 * detail from the rule's templates, then copies each pair with FileCopy and gathers every failure
 * into one notification and one log entry.
 */
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.SplitOrder.CatalogProductOrderFileTransfers;
using Fentavan.SplitOrder.CatalogProductOrderItemDetails;
using Fentavan.SplitOrder.CatalogProductOrders;
using Fentavan.SplitOrder.CatalogProductPackageDetails;
using Fentavan.SplitOrder.Factorys;
using Fentavan.SplitOrder.Settings;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs
{
    public partial class ProductDetailDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
         
        /// <summary>
        /// Controls which context-menu entries appear for the package grid. With no focused package
        /// detail, all five entries are hidden whatever the check state. When checked, only the
        /// tray entry is made visible, and the menu opens at the cursor. When unchecked, all five
        /// entries are hidden again.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // Selection is cleared first, so any later selection comes only from what this handler
            // or the tray action sets.
            gridView1.ClearSelection();
            var entity = gridView1.GetFocusedRow() as CatalogProductPackageDetailViewModel;
            if (entity == null)
            {
                addPackageDetailToolStripMenuItem.Visible = false;
                editPackageDetailToolStripMenuItem.Visible = false;
                delPackageDetailToolStripMenuItem.Visible = false;
                movePackageToolStripMenuItem.Visible = false;
                trayPackageDetailToolStripMenuItem.Visible = false;
                return;
            }
          
            if (checkEdit1.Checked)
            {
             
                // The menu is shown before the tray entry is made visible. Items hidden earlier
                // stay hidden, so checking the box exposes the tray entry and nothing else.
                contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
                trayPackageDetailToolStripMenuItem.Visible = true;
            }
            else
            {
                trayPackageDetailToolStripMenuItem.Visible = false;
                addPackageDetailToolStripMenuItem.Visible = false;
                editPackageDetailToolStripMenuItem.Visible = false;
                delPackageDetailToolStripMenuItem.Visible = false;
                movePackageToolStripMenuItem.Visible = false;
            }
        }
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var entity = gridView1.GetFocusedRow() as CatalogProductPackageDetailViewModel;
        }

        /// <summary>
        /// Sends the focused package detail to _trayDialog. After OK, it rebuilds the grid from the
        /// server so the row shows the saved values and stays focused. Cancelling the dialog leaves
        /// the grid untouched.
        /// </summary>
        private async void trayPackageDetailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dto = gridView1.GetFocusedRow() as CatalogProductPackageDetailViewModel;
            if (dto == null)
            {
                return;
            }
            // The dialog edits an update DTO mapped from the view model. The Id is passed
            // separately so the dialog knows which record the DTO belongs to.
            var Dtos = _objectMapper.Map<CatalogProductPackageDetailViewModel, CatalogProductPackageDetailUpdateDto>(dto);
            _trayDialog.PackageDetailId = dto.Id;
            _trayDialog.dto = Dtos;
            if (_trayDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    // Unbinding first makes the grid take the new list as a fresh data source
                    // instead of keeping the old rows.
                    gridControl1.DataSource = null;
                   // The package details are fetched with the product code as the order id, so
                   // txtProductCode must hold a value here.
                   var  packageDetails = await _catalogProductPackageDetailsAppService.GetListAsync(new GetCatalogProductPackageDetailsInput() { OrderId = txtProductCode.EditValue.ToString() });
                    List<CatalogProductPackageDetailViewModel> outDtos = new List<CatalogProductPackageDetailViewModel>();

                    foreach (var item in packageDetails.Items)
                    {
                        // Each server item carries a detail and its package. The package codes are
                        // copied onto the mapped view model because the detail DTO alone does not
                        // carry them.
                        var dtoitem = _objectMapper.Map<CatalogProductPackageDetailDto, CatalogProductPackageDetailViewModel>(item.CatalogProductPackageDetail);
                        dtoitem.PackageCode = item.CatalogProductPackage.PackageCode;
                        dtoitem.SourcePackageCode = item.CatalogProductPackage.SourcePackageCode;
                        outDtos.Add(dtoitem);
                    }
                    // OrderBy is lazy, so the grid binding and the row lookup below each enumerate
                    // this Upi-sorted sequence.
                    var result = outDtos.OrderBy(x => x.Upi);
                    gridControl1.DataSource = result;


                    // The edited row is found again by Id in the reloaded data. Its row handle is
                    // then focused and selected, so the user stays on the package just changed.
                    var rows = result.Where(w => w.Id == dto.Id).FirstOrDefault();
                    int? num = gridView1.FindRow(rows);
                    gridView1.UnselectRow(0);
                    gridView1.FocusedRowHandle = num.Value;
                    gridView1.SelectRow(num.Value);
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);

                }
                catch (Exception ex)
                {
                    // Any failure during the reload is shown as a plain message, and the overlay
                    // is closed here as well, so it does not stay over the form.
                    MessageBox.Show(ex.Message);
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }
            }



        }
        /// <summary>
        /// Generates the order's MPR files, then pushes them out through every enabled transfer
        /// rule. Nothing happens unless both MPRSourcePath and MPRTargetPath are set in the order
        /// settings. Only the first order found for the product code is used. It must have a
        /// ParentOrderId and at least one item detail with the "AssemblyEntity" discriminator. If
        /// any of these is missing, the overlay closes with no message.
        /// </summary>
        private async void btnGenerateMPR_Click(object sender, EventArgs e)
        {
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
            var setting = await _catalogProductOrderSettingsAppService.GetAsync();

            if (!string.IsNullOrEmpty(setting.MPRSourcePath) && !string.IsNullOrEmpty(setting.MPRTargetPath))
            {
                var orders = await _catalogProductOrdersAppService.GetCatalogProductOrderListAsync(new GetCatalogProductOrdersInput() { OrderId = txtProductCode.EditValue.ToString() });
                if (orders.Any())
                {
                    var productOrder = orders.FirstOrDefault();
                    if (productOrder != null)
                    {
                        if (!string.IsNullOrEmpty(productOrder.ParentOrderId))
                        {
                            var details = await _catalogProductOrderItemDetailsAppService.GetListAsync(new GetCatalogProductOrderItemDetailsInput()
                            {
                                OrderId = productOrder.OrderId,
                                Discriminator = "AssemblyEntity",
                            }
                                );
                            if (details.Items.Any())
                            {
                                // Source files live under a folder named after the parent order
                                // and are copied into a folder named after this order. For a
                                // parent "P1" and order "P1-2", the folders are <MPRSourcePath>\P1
                                // and <MPRTargetPath>\P1-2.
                                var spath = Path.Combine(setting.MPRSourcePath, productOrder.ParentOrderId);
                                var dpath = Path.Combine(setting.MPRTargetPath, productOrder.OrderId);
                                // mprcnt is reset before the copy. A value still at zero after
                                // CopyOrderFile is reported as a generation failure, and the
                                // transfer rules are skipped.
                                mprcnt = 0;
                                CopyOrderFile(spath, dpath, productOrder.ParentOrderId, productOrder.OrderId, details.Items.Select(w => w.CatalogProductOrderItemDetail).ToList());
                                if (mprcnt==0)
                                {
                                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                                    MessageBox.Show(L["SplitOrder::MPRGenerationFail"]);
                                    return;
                                }
                                //文件传输
                                var fileTrans = await _catalogProductOrderFileTransfersAppService.GetListAsync(new GetCatalogProductOrderFileTransfersInput
                                {
                                    IsEnable = true
                                }
                                    );
                                // The bound product supplies the factory codes used to decide
                                // which factory-specific rules apply.
                                var model = bindingSource1.DataSource as CatalogProductViewModel;
                                foreach (var item in fileTrans.Items)
                                {
                                    if (item.FactoryId.HasValue)
                                    {
                                        var facDto = await _factoryAppService.GetAsync(item.FactoryId.Value);
                                        // Matching is a substring test on the product's FCode
                                        // text, so a factory code "F1" also matches a product
                                        // FCode of "F10". Rules with no factory apply to every
                                        // product.
                                        if (model.FCode.Contains(facDto.FCode))
                                        {
                                            _logFile.WriteImportLogsFile("订单号：" + productOrder.OrderId + ";部件数量：" + details.Items.Select(w => w.CatalogProductOrderItemDetail).ToList().Count().ToString() + ",目标路径:" + item.TargetPath + ",源路径:" + item.SourcePath, true);
                               
                                            // Each matching rule is awaited in turn, so transfers
                                            // run one rule at a time and in the order the server
                                            // returned them.
                                            await DealFileTrans(item, productOrder.OrderId, details.Items.Select(w => w.CatalogProductOrderItemDetail).ToList());
                                        }
                                    }
                                    else
                                    {
                                        _logFile.WriteImportLogsFile("订单号：" + productOrder.OrderId + ";部件数量：" + details.Items.Select(w => w.CatalogProductOrderItemDetail).ToList().Count().ToString() + ",目标路径:" + item.TargetPath + ",源路径:" + item.SourcePath, true);
                                        await DealFileTrans(item, productOrder.OrderId, details.Items.Select(w => w.CatalogProductOrderItemDetail).ToList());
                                    }
                                }
                                // The completion message appears once every rule has run, even if
                                // some copies failed. Those failures surface only through
                                // DealFileTrans's toast and log.
                                MessageBox.Show(L["SplitOrder::MPRGenerationCompleted"]);
                            }
                        }
                    }
                }
            }
            else
            {
                // Both MPR folders are required. Without them the user is told to fill them in,
                // and no order data is loaded.
                MessageBox.Show(L["SplitOrder::PleaseFillInTheMPRPath"]);
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 处理文件传输
        /// </summary>
        public async Task DealFileTrans(CatalogProductOrderFileTransferDto fileTransfer = null, string orderId = null,List<CatalogProductOrderItemDetailDto> listItemDetail=null)
        {
            if (fileTransfer == null)
            {
                return;
            }
            #region 处理获取文件路径
            var sourcepath = await DealPath(fileTransfer, orderId, listItemDetail);
            #endregion

            #region 处理文件传输路径
            List<string> errpath = new List<string>();
            bool iss = true;
           
            // Only the first pair is logged, as a sample of where this rule reads from and writes
            // to.
            if (sourcepath.FirstOrDefault()!=null)
            {
               var first= Path.GetDirectoryName(sourcepath.FirstOrDefault().Targetpath);

                _logFile.WriteImportLogsFile("源路径：" + sourcepath.FirstOrDefault().SourcePath + ";目标路径：" + sourcepath.FirstOrDefault().Targetpath, true);
            }

            foreach (var item in sourcepath)
            {
                try
                {
                    // A FileCopy that returns failure and one that throws are handled alike: the
                    // message is kept, and the loop moves on to the next file.
                    var resultFile = await FileCopy(item.SourcePath, item.Targetpath);
                    if (!resultFile.IsSuccess)
                    {
                        iss = false;
                        errpath.Add(resultFile.ErrMsg);
                    }
                }
                catch (Exception ex)
                {
                    iss = false;
                    errpath.Add(ex.Message);
                }
            }

            if (!iss)
            {
                var str = new StringBuilder();
                foreach (var item in errpath)
                {
                    str.Append(item + ",");
                }

                string messages = str.ToString();
                // When the joined error text is over 3000 characters, only its first 1000 are
                // written to the log, which keeps the entry bounded.
                if (messages.Length > 3000)
                {
                    messages = messages.Substring(0, 1000);
                }
                // One toast is raised per failing rule, not per failed file. The individual paths
                // go only into the log entry.
                ToastNotificationsHelper.ShowNotification(L["SplitOrder::MachineFileTransferFailed"], L["iShare::Notification"]);
                _logFile.WriteImportLogsFile("源路径：" + fileTransfer.SourcePath + ";目标路径：" + fileTransfer.TargetPath + ",传输文件丢失:丢失路径:" + messages, true);

            }
            #endregion
        }

        /// <summary>
        /// 处理文件路径，使成套件返回多路径
        /// </summary>
        public async Task<List<SendFilePath>> DealPath(CatalogProductOrderFileTransferDto fileTransfer = null, string orderId = null, List<CatalogProductOrderItemDetailDto> listItemDetail = null)
        {

            List<Dictionary<string, string>> path = new List<Dictionary<string, string>>();
            if (fileTransfer == null)
            {
                return null;
            }
            // outpath holds the pairs to copy. listclear holds rendered target paths of existing
            // files to delete because their CNC barcode is empty.
            List<SendFilePath> outpath = new List<SendFilePath>();
            List<string> listclear = new List<string>();
            var fileittem = fileTransfer;
            foreach (var item11 in listItemDetail)
            {

             


                SendFilePath file = new SendFilePath();
                // Template text is lowercased before parsing, and model member names are
                // lowercased by the renamer. This way {{OrderId}} and {{orderid}} both bind, but
                // the rendered path comes out lowercased too. YearMoth and YearMothDate give the
                // local year-month and year-month-day for date folders.
                var sourcepath = Scriban.Template.Parse(fileittem.SourcePath.ToLower()).Render(new { OrderId = item11.OrderId, Barcode = item11.Barcode, CncBarcode1 = item11.CncBarcode1, CncBarcode2 = item11.CncBarcode2, YearMoth = DateTime.Now.ToString("yyyy-MM"), YearMothDate = DateTime.Now.ToString("yyyy-MM-dd") }, member => member.Name.ToLower());

                var targetpath = Scriban.Template.Parse(fileittem.TargetPath.ToLower()).Render(new { OrderId = item11.OrderId, Barcode = item11.Barcode, CncBarcode1 = item11.CncBarcode1, CncBarcode2 = item11.CncBarcode2, YearMoth = DateTime.Now.ToString("yyyy-MM"), YearMothDate = DateTime.Now.ToString("yyyy-MM-dd") }, member => member.Name.ToLower());

                // These checks test the original template text, lowercased, for a placeholder
                // whose value is empty for this item. Such an item is skipped, because its path
                // would lack that part.
                if (fileittem.SourcePath.ToLower().Contains("{{orderid}}") && string.IsNullOrEmpty(item11.OrderId))
                {
                    continue;
                }
                if (fileittem.SourcePath.ToLower().Contains("{{barcode}}") && string.IsNullOrEmpty(item11.Barcode))
                {
                    continue;
                }
                // An item with no CncBarcode1 produces no pair. If the target template also uses
                // that barcode, the target rendered with the empty value is queued for deletion.
                if (fileittem.SourcePath.ToLower().Contains("{{cncbarcode1}}") && string.IsNullOrEmpty(item11.CncBarcode1))
                {
                    if (fileittem.TargetPath.ToLower().Contains("{{cncbarcode1}}") && string.IsNullOrWhiteSpace(item11.CncBarcode1))
                    {
                        var cb1spath = Scriban.Template.Parse(fileittem.TargetPath.ToLower()).Render(new { OrderId = item11.OrderId, Barcode = item11.Barcode, CncBarcode1 = item11.CncBarcode1, CncBarcode2 = item11.CncBarcode2, YearMoth = DateTime.Now.ToString("yyyy-MM"), YearMothDate = DateTime.Now.ToString("yyyy-MM-dd") }, member => member.Name.ToLower());
                        listclear.Add(cb1spath);
                    }



                    continue;
                }
                // An item with no CncBarcode2 also produces no pair. If the target uses
                // CncBarcode2, a substitute value is derived from CncBarcode1 as described below,
                // and the target file at that name is queued for deletion.
                if (fileittem.SourcePath.ToLower().Contains("{{cncbarcode2}}") && string.IsNullOrEmpty(item11.CncBarcode2))
                {
                    if (fileittem.TargetPath.ToLower().Contains("{{cncbarcode2}}") && string.IsNullOrWhiteSpace(item11.CncBarcode2))
                    {
                        var temp = Scriban.Template.Parse(fileittem.TargetPath.ToLower());
                        if (!string.IsNullOrWhiteSpace(item11.CncBarcode1) && item11.CncBarcode1.Length > item11.OrderId.Length)
                        {
                            string CncBarcode2 = item11.OrderId;
                            // The replacement CncBarcode2 is built from CncBarcode1: OrderId, then
                            // "2", then CncBarcode1 with the OrderId prefix and one more character
                            // removed. For OrderId "A100" and CncBarcode1 "A1001X7" it gives
                            // "A1002X7". This assumes CncBarcode1 starts with OrderId; nothing is
                            // queued when CncBarcode1 is not longer than OrderId.
                            var Cnct1s = item11.CncBarcode1.Substring(item11.OrderId.Length);
                            CncBarcode2 = CncBarcode2 + "2" + Cnct1s.Substring(1);
                            var targepath = temp.Render(new { OrderId = item11.OrderId, Barcode = item11.Barcode, CncBarcode1 = item11.CncBarcode1, CncBarcode2 = CncBarcode2, YearMoth = DateTime.Now.ToString("yyyy-MM"), YearMothDate = DateTime.Now.ToString("yyyy-MM-dd") }, member => member.Name.ToLower());
                            listclear.Add(targepath);
                        };
                    }

                    continue;

                }
                // Only items that passed every placeholder check reach here and get a pair.
                file.SourcePath = sourcepath;
                file.Targetpath = targetpath;
                outpath.Add(file);
            }
            //清理空的CNCbarcode2

            if (listclear != null)
            {
                if (listclear.Any())
                {
                    // Each queued target is deleted only if a file is there, so a name that was
                    // never written is ignored. Deletion runs after all items are rendered and
                    // before any copy starts.
                    foreach (var itemclear in listclear)
                    {
                        if (File.Exists(itemclear))
                        {
                            File.Delete(itemclear);
                        }
                    }

                }
            }

            return outpath;
        }



        /// <summary>
        /// Copies one file and reports the outcome as a FileCopyResult rather than throwing for a
        /// missing source. If the target has no extension, the source's extension is appended. Any
        /// existing target file is replaced. Success is judged by whether the target file exists
        /// after the copy.
        /// </summary>
        public async Task<FileCopyResult> FileCopy(string sourcePath = null, string targetPath = null)
        {
            int fileCount =0;

            FileCopyResult result = new FileCopyResult();
            string sorcepath = Path.GetDirectoryName(sourcePath);
            // With no source folder, the source file cannot exist either, so the else branch at
            // the end sets IsSuccess false and replaces this message with the missing-file one.
            if (!Directory.Exists(sorcepath))
            {
                result.IsSuccess = false;
                result.ErrMsg = string.Format(L["ProductionScheduling::FileTrans:Thesourcepathdoesnotexist"], sorcepath);
            }
            if (File.Exists(sourcePath))
            {
                // fileCount counts the source file found, and nothing else reads it here.
                fileCount++;
                string fileName = string.Empty;
                var extension = Path.GetExtension(sourcePath);
                fileName = Path.GetFileName(sourcePath);
                if (string.IsNullOrWhiteSpace(extension) || !extension.StartsWith("."))
                {
                    result.IsSuccess = false;
                    result.ErrMsg = string.Format(L["ProductionScheduling::FileTrans:Thepathdoesnothaveafileformat"], sourcePath);
                }


                #region 判断源文件和目标文件
                // When the target folder is missing it is created and the file is copied under the
                // target name, with the source's extension added when the target has none, as
                // when the folder already exists.
                string destitdir = Path.GetDirectoryName(targetPath);
                //如果目标文件夹不存在，则创建目标文件夹
                if (!Directory.Exists(destitdir))
                {

                    var destDir = Directory.CreateDirectory(destitdir).FullName;
                    string destSfilename = Path.GetFileName(string.IsNullOrWhiteSpace(Path.GetExtension(targetPath)) ? targetPath + extension : targetPath);
                    string destFile = Path.Combine(destDir, destSfilename);
                    File.Copy(sourcePath, destFile, true);//将目标地址的文件复制到文件夹中，第三个参数为是否为覆盖重新写入为true
                    if (File.Exists(destFile))
                    {
                        result.IsSuccess = true;
                    }
                    else
                    {
                        result.IsSuccess = false;
                        result.ErrMsg = string.Format(L["ProductionScheduling::FileTrans:Filetransferfailed"], sourcePath);
                    }

                }
                else
                {

                    // Here the target folder exists. A target path without an extension takes the
                    // source's: target "d:\out\a100" with source "x.mpr" becomes
                    // "d:\out\a100.mpr".
                    if (string.IsNullOrWhiteSpace(Path.GetExtension(targetPath)))
                    {
                        targetPath = targetPath + extension;
                        if (File.Exists(targetPath))
                        {
                            // Any old file at the target is removed before copying, even though
                            // the copy itself is also set to overwrite.
                            File.Delete(targetPath);
                        }
                        File.Copy(sourcePath, targetPath, true);
                        if (File.Exists(targetPath))
                        {
                            result.IsSuccess = true;
                        }
                        else
                        {
                            result.IsSuccess = false;
                            result.ErrMsg = string.Format(L["ProductionScheduling::FileTrans:Filetransferfailed"], sourcePath);
                        }
                    }
                    else

                    {

                        if (File.Exists(targetPath))
                        {
                            File.Delete(targetPath);
                        }
                        File.Copy(sourcePath, targetPath, true);
                        if (File.Exists(targetPath))
                        {
                            result.IsSuccess = true;
                        }
                        else
                        {
                            result.IsSuccess = false;
                            result.ErrMsg = string.Format(L["ProductionScheduling::FileTrans:Filetransferfailed"], sourcePath);
                        }
                    }
                }
                #endregion

            }
            else
            {
                // A missing source file is reported through the result, which DealFileTrans
                // collects like any other copy failure.
                result.IsSuccess = false;
                string message = string.Format(L["ProductionScheduling::FileTrans:NotSourceFile"], sourcePath);
                result.ErrMsg = message;
            }


            return result;
        }
    }
}
