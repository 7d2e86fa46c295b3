/*
 * Loads a catalog product's details into this dialog: a grid of material statistics, a grid of
 * package details and two galleries of images fetched from the file service. Reload fills both
 * grids, while PackageReload refreshes only the package grid. ReloadAttachments stores the first
 * Product-type attachment in allDto, and the right-click handler later edits and saves that same
 * record, so ReloadAttachments must have run before an image can be deleted. Each image is fetched
 * with a download token, then copied into a Bitmap so the download stream can be disposed. The
 * routing button opens the routing dialog and reloads the grids when it closes with OK.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.ImageEditor;
using Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs.ViewModels;
using Fentavan.iShare.FileManagement.Files;
using Fentavan.SplitOrder.CatalogProductAttachments;
using Fentavan.SplitOrder.CatalogProductMaterialStatistics;
using Fentavan.SplitOrder.CatalogProductPackageDetails;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderItems;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using Volo.FileManagement.Files;
using Fentavan.iShare.Client.Core.Localizations;

namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs
{
    public partial class ProductDetailDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Fills both grids for one product code. Material rows whose MaterialStatisticType is not
        /// "五金" are shown one per record. "五金" rows sharing DetailCode, DetailName, Length, Width
        /// and Thk are merged into a single row.
        /// </summary>
        public async Task Reload(string productCode)
        {
            // Both grids are detached before the awaits below, so rows from the previous product
            // are not shown while the new data loads.
            this.gridControl.DataSource = null;
            this.gridControl1.DataSource = null;
            //获取产品被拆分清单
            var list = (from w in (await _catalogProductMaterialStatisticsAppService.GetListAsync(new GetCatalogProductMaterialStatisticsInput { ProductCode = productCode })).Items
                        select w.CatalogProductMaterialStatistic).ToList();
            List<CatalogProductMaterialStatisticViewModel> allList = new List<CatalogProductMaterialStatisticViewModel>();
            var wList = _objectMapper.Map<List<CatalogProductMaterialStatisticDto>, List<CatalogProductMaterialStatisticViewModel>>((from w in list where w.MaterialStatisticType != "五金" select w).ToList());
            // Each group keeps its first DTO and overwrites its Cnt with the group total. For
            // example, two matching rows with Cnt 3 and 5 become one row with Cnt 8. That first
            // DTO is changed in place in list.
            var ssss = (from w in list where w != null && w.MaterialStatisticType == "五金" group w by new { w.DetailCode, w.DetailName, w.Length, w.Width, w.Thk } into g select g).Select(s =>
            {
                var dWList = s.First();
                dWList.Cnt = s.Sum(ss => ss.Cnt);
                return dWList;
            }).ToList();
            var dList = _objectMapper.Map<IEnumerable<CatalogProductMaterialStatisticDto>, IEnumerable<CatalogProductMaterialStatisticViewModel>>(ssss);
            allList.AddRange(wList);
            allList.AddRange(dList);
            // The unmerged rows are added before the merged ones. Grouping on
            // MaterialStatisticType then gathers each type under its own group row.
            this.gridControl.DataSource = allList;
            this.gridView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            (from w in this.gridView.Columns
             where w.FieldName == "MaterialStatisticType"
             select w).FirstOrDefault().GroupIndex = 0;

            // The product code is passed as OrderId when querying the package details.
            var pacList = await _catalogProductPackageDetailsAppService.GetListAsync(new GetCatalogProductPackageDetailsInput { OrderId = productCode });
            List<CatalogProductPackageDetailViewModel> batch = new List<CatalogProductPackageDetailViewModel>();
            foreach (var item in pacList.Items)
            {
                // Each result pairs a package detail with its package and an optional order item
                // detail. These are flattened into one view model.
                var air = _objectMapper.Map<CatalogProductPackageDetailDto, CatalogProductPackageDetailViewModel>(item.CatalogProductPackageDetail);
                air.PackageCode = item.CatalogProductPackage.PackageCode;
                air.SourcePackageCode = item.CatalogProductPackage.SourcePackageCode;
                // PartCnt is copied only when a linked order item detail exists; otherwise it
                // keeps whatever value the mapping gave it.
                if (item.CatalogProductOrderItemDetail != null)
                {
                    air.PartCnt = item.CatalogProductOrderItemDetail.Cnt;
                }
                batch.Add(air);
            }
            // Rows are ordered by Upi, and the grid is then grouped by PackageCode.
            this.gridControl1.DataSource = batch.OrderBy(w => w.Upi);
            this.gridView1.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            (from w in this.gridView1.Columns
             where w.FieldName == "PackageCode"
             select w).FirstOrDefault().GroupIndex = 0;
        }

        /// <summary>
        /// Runs the same package query as Reload, but it does not copy PartCnt from the order item
        /// detail.
        /// </summary>
        public async Task PackageReload(string productCode)
        {
            this.gridControl1.DataSource = null;
            var pacList = await _catalogProductPackageDetailsAppService.GetListAsync(new GetCatalogProductPackageDetailsInput { OrderId = productCode });
            List<CatalogProductPackageDetailViewModel> batch = new List<CatalogProductPackageDetailViewModel>();
            foreach (var item in pacList.Items)
            {
                var air = _objectMapper.Map<CatalogProductPackageDetailDto, CatalogProductPackageDetailViewModel>(item.CatalogProductPackageDetail);
                air.PackageCode = item.CatalogProductPackage.PackageCode;
                air.SourcePackageCode = item.CatalogProductPackage.SourcePackageCode;
                batch.Add(air);
            }
            this.gridControl1.DataSource = batch.OrderBy(w => w.Upi);
            this.gridView1.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            (from w in this.gridView1.Columns
             where w.FieldName == "PackageCode"
             select w).FirstOrDefault();
        }

        /// <summary>
        /// Only the first attachment of type Product is shown. If there is none, allDto and
        /// galleryControl2 keep their earlier contents.
        /// </summary>
        public async Task ReloadAttachments(Guid catalogProductId)
        {
            //获取附件列表加载
            var list = (from w in (await _catalogProductAttachmentsAppService.GetListAsync(new GetCatalogProductAttachmentsInput()
            {
                CatalogProductId = catalogProductId
            })).Items
                        select w.CatalogProductAttachment).ToList();

            var productAList = (from w in list where w.ImageType == ImageType.Product select w).ToList();
            var installAList = (from w in list where w.ImageType == ImageType.InstallImage select w).ToList();

            //图片格式支持
            string[] imageExts = { ".jpg", ".png", ".gif", ".bmp" };

            var attDto = productAList.FirstOrDefault();
            if (attDto != null)
            {
                // The right-click delete handler reads this record and rewrites its ProductImage.
                this.allDto = attDto;
                this.galleryControl2.Gallery.Groups.Clear();
                this.galleryControl2.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
                this.galleryControl2.Gallery.ShowGroupCaption = false;
                DevExpress.XtraBars.Ribbon.GalleryItemGroup group = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
                this.galleryControl2.Gallery.Groups.Add(group);
                // ProductImage holds a JSON array of file descriptors. A null value is treated as
                // an empty array.
                var imgList = _jsonSerializer.Deserialize<List<FileDescriptorDto>>(attDto.ProductImage ?? "[]");
                if (imgList.Count > 0)
                {
                    foreach (var fileData in imgList)
                    {
                        // Each file needs its own download token before it can be downloaded.
                        var token = await _fileDescriptorAppService.GetDownloadTokenAsync(fileData.Id);
                        using (var st = await _iShareFileDescriptorAppService.DownloadAsync(fileData.Id, token.Token))
                        {
                            Image img;
                            using (var srcImage = System.Drawing.Image.FromStream(st.GetStream()))
                            {
                                // Image.FromStream needs its stream to stay open for as long as
                                // the image lives. Copying into a new Bitmap lets both the source
                                // image and the stream be disposed at the end of these using
                                // blocks.
                                img = new Bitmap(srcImage);
                            }
                            // The file name is used as the gallery item's caption.
                            group.Items.Add(new GalleryItem(img, fileData.Name, ""));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds galleryControl3 from the view model's ProductImage JSON. Only downloads whose
        /// file name ends in one of imageExts are shown, and the check is case-sensitive, so
        /// "a.JPG" is skipped.
        /// </summary>
        public async Task ReloadProductImage(CatalogProductViewModel viewModel)
        {
            this.galleryControl3.Gallery.Groups.Clear();
            this.galleryControl3.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
            this.galleryControl3.Gallery.AllowHoverImages = true;
            this.galleryControl3.Gallery.ShowGroupCaption = false;
            DevExpress.XtraBars.Ribbon.GalleryItemGroup group = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.galleryControl3.Gallery.Groups.Add(group);
            //图片格式支持
            string[] imageExts = { ".jpg", ".png", ".gif", ".bmp" };
            var imgList = _jsonSerializer.Deserialize<List<FileDescriptorDto>>(viewModel.ProductImage ?? "[]");
            if (imgList.Count > 0)
            {
                foreach (var fileData in imgList)
                {
                    var token = await _fileDescriptorAppService.GetDownloadTokenAsync(fileData.Id);
                    using (var st = await _iShareFileDescriptorAppService.DownloadAsync(fileData.Id, token.Token))
                    {
                        if (imageExts.Contains(Path.GetExtension(st.FileName)))
                        {
                            Image img;
                            using (var srcImage = System.Drawing.Image.FromStream(st.GetStream()))
                            {
                                img = new Bitmap(srcImage);
                            }
                            group.Items.Add(new GalleryItem(img, "", ""));
                            // The hover preview is sized to the whole gallery control.
                            this.galleryControl3.Gallery.HoverImageSize = this.galleryControl3.Size;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works only after Reload has set the grid's source to the material list and a product
        /// code has been entered.
        /// </summary>
        private async void btnEditRouting_Click(object sender, EventArgs e)
        {
            var productList = this.gridControl.DataSource as List<CatalogProductMaterialStatisticViewModel>;
            if (productList == null)
            {
                return;
            }
            if (this.txtProductCode.EditValue != null)
            {
                _editRoutingDialog.orderId = this.txtProductCode.EditValue.ToString();
                // The material list is reloaded once the routing dialog has saved (OK); a cancelled
                // dialog changed nothing.
                if (_editRoutingDialog.ShowDialog() == DialogResult.OK)
                {
                    // Reloads by the first row's ProductCode. If the list is empty, it falls back
                    // to the code that was passed to the routing dialog.
                    await Reload(productList.FirstOrDefault()?.ProductCode ?? _editRoutingDialog.orderId);
                }
            }
        }

        /// <summary>
        /// Opens the clicked image in an image editor dialog. Items without an image are ignored.
        /// </summary>
        private void galleryControl2_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            var img = e.Item.ImageOptions.Image;
            if (img != null)
            {
                ImageEditorDialog image = new ImageEditorDialog();
                image.ShowDialog(e.Item.ImageOptions.Image);
            }
        }

        /// <summary>
        /// Deletes the right-clicked image after a Yes/No confirmation. The file is removed from
        /// the file service, the attachment is saved without it, and the gallery is rebuilt.
        /// </summary>
        private async void galleryControl2_Gallery_ItemRightClick(object sender, GalleryItemClickEventArgs e)
        {
            // 设置消息框文本。
            string messageBoxText = L["SplitOrder::DeleteConfirmationImage"];
            // 设置消息框标题
            string caption = L["iShare::Actions"];
            MessageBoxButtons button = MessageBoxButtons.YesNo;


            // 显示确认对话框
            if (DevExpress.XtraEditors.XtraMessageBox.Show(messageBoxText, caption, button) != DialogResult.Yes)
            {
                return;
            }

            var itemList = this.galleryControl2.Gallery.Groups.First().Items;
            // The gallery was built in the same order as the JSON list, so the item's position
            // gives its 1-based place in that list. For example, the third item gives index 3,
            // which maps to imgList[2].
            var index = itemList.IndexOf(e.Item) + 1;
            if (!string.IsNullOrEmpty(this.allDto.ProductImage))
            {
                var imgList = _jsonSerializer.Deserialize<List<FileDescriptorDto>>(this.allDto.ProductImage);
                // Nothing is deleted if the list is shorter than the clicked position. This
                // happens when the item was not found, because IndexOf returns -1 and so index is
                // 0.
                if (imgList.Count >= index)
                {
                    var image = imgList[index - 1];
                    // The file is deleted first. Only then is its descriptor removed and the
                    // updated JSON saved on the attachment.
                    await this._fileDescriptorAppService.DeleteAsync(image.Id);
                    imgList.RemoveAt(index - 1);
                    this.allDto.ProductImage = _jsonSerializer.Serialize(imgList);
                    var input = _objectMapper.Map<CatalogProductAttachmentDto, CatalogProductAttachmentUpdateDto>(this.allDto);
                    await _catalogProductAttachmentsAppService.UpdateAsync(this.allDto.Id, input);
                    //刷新附件列表
                    this.galleryControl2.Gallery.Groups.Clear();
                    this.galleryControl2.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
                    this.galleryControl2.Gallery.ShowGroupCaption = false;
                    DevExpress.XtraBars.Ribbon.GalleryItemGroup group = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
                    this.galleryControl2.Gallery.Groups.Add(group);
                    imgList = _jsonSerializer.Deserialize<List<FileDescriptorDto>>(this.allDto.ProductImage ?? "[]");
                    if (imgList.Count > 0)
                    {
                        foreach (var fileData in imgList)
                        {
                            var token = await _fileDescriptorAppService.GetDownloadTokenAsync(fileData.Id);
                            using (var st = await _iShareFileDescriptorAppService.DownloadAsync(fileData.Id, token.Token))
                            {
                                Image img;
                                using (var srcImage = System.Drawing.Image.FromStream(st.GetStream()))
                                {
                                    img = new Bitmap(srcImage);
                                }
                                group.Items.Add(new GalleryItem(img, fileData.Name, ""));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Behaves like the galleryControl2 click handler, but for galleryControl1.
        /// </summary>
        private void galleryControl1_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            var img = e.Item.ImageOptions.Image;
            if (img != null)
            {
                ImageEditorDialog image = new ImageEditorDialog();
                image.ShowDialog(e.Item.ImageOptions.Image);
            }
        }
    }
}
