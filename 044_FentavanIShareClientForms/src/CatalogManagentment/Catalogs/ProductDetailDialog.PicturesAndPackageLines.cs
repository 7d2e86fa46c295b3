/*
 * Manages the product detail dialog's picture galleries and its package-line grid: it uploads and
 * deletes attachment pictures, shows a 3D model, and adds, edits, deletes and moves package detail
 * rows. Pictures live on the file service, and each attachment record keeps the list of its file
 * descriptors as serialized JSON in ProductImage. allDto holds the appearance attachment shown in
 * galleryControl2, and partDto holds the package attachment of the focused gridView1 row, shown in
 * galleryControl1. Focusing a row with a new package code loads partDto and its pictures, with
 * packageNo caching the last code loaded; the package upload and right-click delete then work on
 * that partDto. Package detail changes go through shared dialogs and end with PackageReload for
 * the row's order id.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ImageEditor;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Fentavan.DataV.Files;
using Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs.ViewModels;
using Fentavan.iShare.FileManagement.Files;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Svg;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Volo.Abp.Content;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.FileManagement.Files;
using CatalogProductAttachments = Fentavan.SplitOrder.CatalogProductAttachments;
using CatalogProductPackageDetails = Fentavan.SplitOrder.CatalogProductPackageDetails;

namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs
{
    public partial class ProductDetailDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// 删除产品库信息的截图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void galleryControl1_Gallery_ItemRightClick(object sender, GalleryItemClickEventArgs e)
        {
            // Anything other than Yes leaves both the server files and the gallery untouched.
            if (XtraMessageBox.Show(L["SplitOrder::DeleteConfirmationImage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            var firstGroup = galleryControl1.Gallery.Groups.First();
            GalleryItemCollection itemCollection = firstGroup.Items;
            // The gallery position becomes a 1-based index into the stored JSON list, which
            // assumes the gallery items are in the same order as the list. For example,
            // right-clicking the third item gives IndexOf 2, so imgIndex is 3.
            int imgIndex = itemCollection.IndexOf(e.Item) + 1;
            if (!string.IsNullOrEmpty(partDto.ProductImage))
            {
                List<FileViewModel> dataOld = _jsonSerializer.Deserialize<List<FileViewModel>>(partDto.ProductImage);
                // The stored list must have at least imgIndex entries. With imgIndex 3 and a list
                // of three, entry [2] is deleted; with a list of two, nothing happens.
                if (dataOld.Count >= imgIndex)
                {
                    FileViewModel model = dataOld[imgIndex - 1];
                    // The file is removed from the file service before its entry is dropped from
                    // the JSON, so the record never points at the removed descriptor once the
                    // update below is saved.
                    await _fileDescriptorAppService.DeleteAsync(model.Id);
                    dataOld.RemoveAt(imgIndex - 1);
                    partDto.ProductImage = _jsonSerializer.Serialize(dataOld);
                    // The edited ProductImage reaches the server only through this mapped update
                    // DTO; changing partDto alone is not persisted.
                    var model2 = _objectMapper.Map<CatalogProductAttachments.CatalogProductAttachmentDto, CatalogProductAttachments.CatalogProductAttachmentUpdateDto>(partDto);
                    await _catalogProductAttachmentsAppService.UpdateAsync(partDto.Id, model2);
                    // The gallery is rebuilt from the new list rather than by removing one item,
                    // so it stays in the same order as the stored JSON.
                    galleryControl1.Gallery.Groups.Clear();
                    galleryControl1.Gallery.ItemImageLayout = ImageLayoutMode.ResizeDown;
                    galleryControl1.Gallery.ShowGroupCaption = false;
                    GalleryItemGroup newGroup = new GalleryItemGroup();
                    galleryControl1.Gallery.Groups.Add(newGroup);
                    // A null ProductImage is read as an empty JSON array, which leaves the gallery
                    // with one empty group.
                    var dataNew = _jsonSerializer.Deserialize<List<FileViewModel>>(partDto.ProductImage ?? "[]");
                    if (dataNew.Count > 0)
                    {
                        foreach (var fileData in dataNew)
                        {
                            // Every download needs a fresh token from the file descriptor service,
                            // which is then passed to the iShare download call.
                            var token = await _fileDescriptorAppService.GetDownloadTokenAsync(fileData.Id);
                            using (var file = await _iShareFileDescriptorAppService.DownloadAsync(fileData.Id, token.Token))
                            {
                                Image img;
                                // Image.FromStream needs its stream for the whole life of the
                                // image, so the picture is copied into a new Bitmap. The copy
                                // stays valid after the download stream is disposed at the end of
                                // the using block.
                                using (var srcImage = Image.FromStream(file.GetStream()))
                                {
                                    img = new Bitmap(srcImage);
                                }
                                newGroup.Items.Add(new GalleryItem(img, fileData.Name, ""));
                            }
                        }
                    }
                }
            }
          
        }


        private async void btnDisplay3DModel_Click(object sender, EventArgs e)
        {
            // The 3D model is looked up by the product code of the focused row in gridView, not
            // gridView1.
            if (gridView.GetFocusedRow() is not CatalogProductMaterialStatisticViewModel dto)
            {
                return;
            }
            // The overlay blocks the form while the metal part data is fetched.
            var waitHandle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var metalPartDtos = await _itemDetailTransformsAppService.GetOrderItemDetailTransformMetalPartDtos(dto.ProductCode);
                // With no metal parts there is no model to show. The overlay is closed before the
                // message box so that the message is not covered by it.
                if (metalPartDtos.Count == 0)
                {
                    SplashScreenManager.CloseOverlayForm(waitHandle);
                    XtraMessageBox.Show(L["SplitOrder::Catalog:No3DModelData"]);
                    return;
                }

                // Property names are written in camelCase, which is the form the model viewer
                // receives in its JSON.
                var JSetting = new JsonSerializerSettings()
                {
                    ContractResolver = new CamelCasePropertyNamesContractResolver()
                };
                // The viewer gets the product code and the serialized metal parts before it is
                // shown modally. The overlay is closed first so that the modal dialog is not shown
                // under it.
                _webIxShowModelDialog.LoadModelAsync(dto.ProductCode, JsonConvert.SerializeObject(metalPartDtos, JSetting));
                SplashScreenManager.CloseOverlayForm(waitHandle);
                _webIxShowModelDialog.ShowDialog();
            }
            finally
            {
                // The finally block also closes the overlay when the fetch or the serialization
                // throws.
                SplashScreenManager.CloseOverlayForm(waitHandle);
            }

        }

        /// <summary>
        /// 产品外观图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void galleryControl3_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // Opens the clicked appearance picture in a DevExpress image editor.
            ImageEditorDialog dialog = new ImageEditorDialog();
            dialog.ShowDialog(e.Item.ImageOptions.Image);
        }

        /// <summary>
        /// 产品外观图上传
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnAddProductAppearanceDiagram_Click(object sender, EventArgs e)
        {
            // This list decides only whether the gallery is refreshed after the upload. The
            // comparison is case-sensitive, so a file ending in ".JPG" is uploaded and saved but
            // not shown.
            string[] allowedExtensions = { ".jpg", ".png", ".gif", ".bmp" };
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = $"{L["Shipment::ImageFiles"]}|*.jpg;*.png;*.gif;*.bmp";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                List<FileDescriptorDto> fileDescriptorDtos = new List<FileDescriptorDto>();
                List<FileDescriptorDto> fileDescriptorDatas = new List<FileDescriptorDto>();
                // OpenFileDialog.Multiselect keeps its default of false here, so FileNames holds
                // the single chosen path.
                foreach (var filename in fileDialog.FileNames)
                {
                    FileUploadInputDto fileUploadInputDto = new FileUploadInputDto();
                    fileUploadInputDto.Bytes = System.IO.File.ReadAllBytes(filename);
                    fileUploadInputDto.Name = System.IO.Path.GetFileName(filename);
                    // The MIME type is worked out from the file extension and is sent with the
                    // stream content.
                    var uploadcontenttype = System.Web.MimeMapping.GetMimeMapping(filename);
                    var uploadname = fileUploadInputDto.Name;
                    var uploadstream = System.IO.File.OpenRead(filename);
                    // The file is created on the file service first. Only the descriptor that
                    // comes back is stored in the attachment JSON.
                    var fileDescriptorDto = await _fileDescriptorAppService.CreateAsync(null, new CreateFileInputWithStream
                    {
                        File = new RemoteStreamContent(uploadstream, uploadname, uploadcontenttype),
                        Name = uploadname
                    });
                    // A null result adds nothing, and the JSON below then lists only the
                    // descriptors that were actually created.
                    if (fileDescriptorDto != null)
                    {
                        fileDescriptorDtos.Add(fileDescriptorDto);
                    }
                    List<FileDescriptorDto> dataOld = new List<FileDescriptorDto>();
                    // The appearance picture is replaced, not added to: every file listed in the
                    // old JSON is deleted from the file service, and the new descriptors take its
                    // place. For example, an old list [A, B] loses both files and becomes [new].
                    if (!string.IsNullOrEmpty(allDto.ProductImage))
                    {
                        dataOld = _jsonSerializer.Deserialize<List<FileDescriptorDto>>(allDto.ProductImage);
                        foreach (var item in dataOld)
                        {
                            await _fileDescriptorAppService.DeleteAsync(item.Id);
                        }
                        dataOld = fileDescriptorDtos;
                    }
                    else
                    {
                        dataOld = fileDescriptorDtos;
                    }
                    foreach (var item in dataOld)
                    {
                        fileDescriptorDatas.Add(item);
                    }
                    // The replaced list is saved on allDto and sent through the attachment update,
                    // so the record and allDto agree.
                    allDto.ProductImage = _jsonSerializer.Serialize(fileDescriptorDatas);
                    var model = _objectMapper.Map<CatalogProductAttachments.CatalogProductAttachmentDto, CatalogProductAttachments.CatalogProductAttachmentUpdateDto>(allDto);
                    await _catalogProductAttachmentsAppService.UpdateAsync(allDto.Id, model);
                    // galleryControl2 is cleared and then shows only the file just uploaded,
                    // loaded from the local disk instead of being downloaded again.
                    if (allowedExtensions.Contains(System.IO.Path.GetExtension(filename)))
                    {
                        galleryControl2.Gallery.Groups.Clear();
                        galleryControl2.Gallery.ItemImageLayout = ImageLayoutMode.ResizeDown;
                        galleryControl2.Gallery.ShowGroupCaption = false;
                        GalleryItemGroup group = new GalleryItemGroup();
                        galleryControl2.Gallery.Groups.Add(group);
                        Image img = Image.FromFile(filename);
                        group.Items.Add(new GalleryItem(img, System.IO.Path.GetFileName(filename), ""));
                    }
                }
            }
        }
        /// <summary>
        /// 产品包装图上传
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnAddProductPackagingDiagram_Click(object sender, EventArgs e)
        {
            // A package picture belongs to a package, so nothing happens unless a package detail
            // row is focused.
            if (gridView1.GetFocusedRow() is not CatalogProductPackageDetailViewModel model)
            {
                return;
            }
            // SVG is accepted here, unlike the appearance upload, and it is drawn by the SVG
            // library further down.
            string[] allowedExtensions = { ".jpg", ".png", ".gif", ".bmp", ".svg" };
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = $"{L["Shipment::ImageFiles"]}|*.jpg;*.png;*.gif;*.bmp;*.svg";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                List<FileDescriptorDto> fileDescriptorDtos = new List<FileDescriptorDto>();
                List<FileDescriptorDto> fileDescriptorDatas = new List<FileDescriptorDto>();
                foreach (var filename in fileDialog.FileNames)
                {
                    FileUploadInputDto fileUploadInputDto = new FileUploadInputDto();
                    fileUploadInputDto.Bytes = System.IO.File.ReadAllBytes(filename);
                    fileUploadInputDto.Name = System.IO.Path.GetFileName(filename);
                    var uploadcontenttype =System.Web.MimeMapping.GetMimeMapping(filename);
                    var uploadname = fileUploadInputDto.Name;
                    var uploadstream = System.IO.File.OpenRead(filename);
                    var fileDescriptorDto = await _fileDescriptorAppService.CreateAsync(null, new CreateFileInputWithStream
                    {
                        File = new RemoteStreamContent(uploadstream, uploadname, uploadcontenttype),
                        Name = uploadname
                    });
                    if (fileDescriptorDto != null)
                    {
                        fileDescriptorDtos.Add(fileDescriptorDto);
                    }
                    List<FileDescriptorDto> dataOld = new List<FileDescriptorDto>();
                    // partDto is the package attachment loaded when the row got focus. When it
                    // exists and already has pictures, those files are deleted from the file
                    // service and replaced by the new upload.
                    if (partDto != null && !string.IsNullOrEmpty(partDto.ProductImage))
                    {
                        dataOld = _jsonSerializer.Deserialize<List<FileDescriptorDto>>(partDto.ProductImage);
                        foreach (var item in dataOld)
                        {
                            await _fileDescriptorAppService.DeleteAsync(item.Id);
                        }
                        dataOld = fileDescriptorDtos;
                    }
                    else
                    {
                        dataOld = fileDescriptorDtos;
                    }
                    foreach (var item in dataOld)
                    {
                        fileDescriptorDatas.Add(item);
                    }
                    // With an existing attachment the record is updated. Otherwise a new
                    // Package-type attachment is created for this product and for the focused
                    // row's package codes.
                    if (partDto != null)
                    {
                        partDto.ProductImage = _jsonSerializer.Serialize(fileDescriptorDatas);
                        var model2 = _objectMapper.Map<CatalogProductAttachments.CatalogProductAttachmentDto, CatalogProductAttachments.CatalogProductAttachmentUpdateDto>(partDto);
                        await _catalogProductAttachmentsAppService.UpdateAsync(partDto.Id, model2);
                    }
                    else
                    {
                        CatalogProductAttachments.CatalogProductAttachmentCreateDto dto2 = new CatalogProductAttachments.CatalogProductAttachmentCreateDto();
                        dto2.CatalogProductId = allDto.CatalogProductId;
                        dto2.ProductImage = _jsonSerializer.Serialize(fileDescriptorDatas);
                        dto2.PackageCode = model.PackageCode;
                        dto2.SourcePackageCode = model.SourcePackageCode;
                        dto2.ImageType = CatalogProductAttachments.ImageType.Package;
                        // The created attachment is stored in partDto, so a later upload or a
                        // right-click delete on this package updates this record instead of
                        // creating another.
                        partDto = await _catalogProductAttachmentsAppService.CreateAsync(dto2);
                    }
                    if (allowedExtensions.Contains(System.IO.Path.GetExtension(filename)))
                    {
                        // galleryControl1 is cleared and then shows only the uploaded file.
                        galleryControl1.Gallery.Groups.Clear();
                        galleryControl1.Gallery.ItemImageLayout = ImageLayoutMode.ResizeDown;
                        galleryControl1.Gallery.ShowGroupCaption = false;
                        GalleryItemGroup group = new GalleryItemGroup();
                        galleryControl1.Gallery.Groups.Add(group);
                        // A file with the .svg extension is sent to the SVG renderer.
                        if (string.Equals(System.IO.Path.GetExtension(filename), ".svg", StringComparison.OrdinalIgnoreCase))
                        {
                            var svg = SvgDocument.Open(filename);
                            var bitmap = svg.Draw();
                            group.Items.Add(new GalleryItem(bitmap, System.IO.Path.GetFileName(filename), ""));
                        }
                        else
                        {
                            Image img = Image.FromFile(filename);
                            group.Items.Add(new GalleryItem(img, System.IO.Path.GetFileName(filename), ""));
                        }
                    }
                }
            }
        }
        private async void addPackageDetailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.GetFocusedRow() is not CatalogProductPackageDetailViewModel dto)
            {
                return;
            }
            // The new line copies the order, package, category and package ids from the focused
            // row. IsManualAdd is set to true, which is the flag the delete handler checks before
            // it removes a line.
            var tmpModel = new CatalogProductPackageDetailViewModel();
            tmpModel.OrderId = dto.OrderId;
            tmpModel.PackageCode = dto.PackageCode;
            tmpModel.IsManualAdd = true;
            tmpModel.PACategory = dto.PACategory;
            tmpModel.PackageId = dto.PackageId;
            tmpModel.CatalogProductPackageId = dto.CatalogProductPackageId;
            // The discriminator is fixed to "MetalPartEntity" for every manually added line.
            tmpModel.Discriminator = "MetalPartEntity";
            // The shared dialog edits tmpModel through its binding source, so after OK the model
            // holds what the user entered.
            _addEditPackageDetailDialog.bindingSource1.DataSource = tmpModel;
            if (_addEditPackageDetailDialog.ShowDialog() == DialogResult.OK)
            {
                // After the create call, PackageReload refreshes the grid for the same order,
                // because the new line is not added to the grid locally.
                var input = _objectMapper.Map<CatalogProductPackageDetailViewModel, CatalogProductPackageDetails.CatalogProductPackageDetailCreateDto>(tmpModel);
                await _catalogProductPackageDetailsAppService.CreateAsync(input);

                await PackageReload(dto.OrderId);
            }
        }

        private async void editPackageDetailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.GetFocusedRow() is not CatalogProductPackageDetailViewModel dto)
            {
                return;
            }
            // The row's IsManualAdd flag is passed to Init before binding, so the dialog is set up
            // for either a manual line or one that was not added by hand.
            _addEditPackageDetailDialog.Init(dto.IsManualAdd);
            // The dialog is bound directly to the grid's row object, so the mapping below reads
            // the values that were edited.
            _addEditPackageDetailDialog.bindingSource1.DataSource = dto;
            if (_addEditPackageDetailDialog.ShowDialog() == DialogResult.OK)
            {
                var model = _objectMapper.Map<CatalogProductPackageDetailViewModel, CatalogProductPackageDetails.CatalogProductPackageDetailUpdateDto>(dto);
                await _catalogProductPackageDetailsAppService.UpdateAsync(dto.Id, model);

                await PackageReload(dto.OrderId);
            }
        }

        private async void delPackageDetailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.GetFocusedRow() is not CatalogProductPackageDetailViewModel dto)
            {
                return;
            }


            // Only lines that were added by hand are deleted. For any other line the menu command
            // does nothing, and no message is shown.
            if (dto.IsManualAdd)
            {
                await _catalogProductPackageDetailsAppService.DeleteAsync(dto.Id);

                await PackageReload(dto.OrderId);
            }
        }

        private async void movePackageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A move needs the full list behind the grid, because the possible target packages
            // come from the other rows.
            if (gridControl1.DataSource is not List<CatalogProductPackageDetailViewModel> resource)
            {
                return;
            }
            if (gridView1.GetFocusedRow() is not CatalogProductPackageDetailViewModel dto)
            {
                return;
            }

            List<string> upiList = new List<string>();
            upiList.Add(dto.Upi);

            // The targets are the distinct package codes other than the focused row's code. For
            // example, rows in P1, P1, P2 and P3 with focus on a P1 row give [P2, P3]. When every
            // row is in the same package the list is empty and no dialog opens.
            List<string> packCodeList = resource.Where(w => w.PackageCode != dto.PackageCode).Select(w => w.PackageCode).Distinct().ToList();
            if (packCodeList.Count > 0)
            {
                // The codes are sorted, and the dialog fields are all set before BindData, which
                // fills the dialog from them.
                _movePackageDialog.packCodeList = packCodeList.OrderBy(code => code).ToList();
                // Only the focused row's UPI is moved.
                _movePackageDialog.upiList = upiList;
                _movePackageDialog.oldPackCode = dto.PackageCode;
                _movePackageDialog.orderId = dto.OrderId;
                _movePackageDialog.BindData();
                if (_movePackageDialog.ShowDialog() == DialogResult.OK)
                {
                    await PackageReload(dto.OrderId);
                }
            }
        }
        /// <summary>
        /// 展示产品明细包装形式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void gridView1_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            if (gridView1.GetFocusedRow() is not CatalogProductPackageDetailViewModel packageDetail)
            {
                return;
            }
            // When checkEdit1 is checked, only the tray item is made visible and the other four
            // menu items keep their current visibility. When it is not checked, all five items are
            // hidden.
            if (checkEdit1.Checked)
            {
                trayPackageDetailToolStripMenuItem.Visible = true;
            }
            else
            {
                addPackageDetailToolStripMenuItem.Visible = false;
                editPackageDetailToolStripMenuItem.Visible = false;
                delPackageDetailToolStripMenuItem.Visible = false;
                movePackageToolStripMenuItem.Visible = false;
                trayPackageDetailToolStripMenuItem.Visible = false;
            }

            // Pictures are reloaded only when the focused package code differs from the cached
            // packageNo. Moving between rows of the same package keeps the current gallery and
            // partDto.
            if (packageDetail.PackageCode != packageNo)
            {
                packageNo = packageDetail.PackageCode;
                // Attachments are asked for by product id and package code, and only those of the
                // Package image type are kept.
                var datas = (await _catalogProductAttachmentsAppService.GetListAsync(new CatalogProductAttachments.GetCatalogProductAttachmentsInput() { CatalogProductId = allDto.CatalogProductId, PackageCode = packageDetail.PackageCode })).Items;
                var list = datas.Select(w => w.CatalogProductAttachment).ToList().Where(w => w.ImageType == CatalogProductAttachments.ImageType.Package).ToList();
                galleryControl1.Gallery.Groups.Clear();
                galleryControl1.Gallery.ItemImageLayout = ImageLayoutMode.ResizeDown;
                galleryControl1.Gallery.ShowGroupCaption = false;
                GalleryItemGroup group = new GalleryItemGroup();
                galleryControl1.Gallery.Groups.Add(group);

                if (list.Any())
                {
                    // Only the first matching attachment is used, and it becomes partDto for the
                    // upload and right-click delete handlers.
                    partDto = list.FirstOrDefault();
                    // A null ProductImage is treated as an empty list, so the gallery stays empty.
                    var dataOld = _jsonSerializer.Deserialize<List<FileDescriptorDto>>(partDto.ProductImage ?? "[]");
                    if (dataOld.Count > 0)
                    {
                        foreach (var fileData in dataOld)
                        {
                            var token = await _fileDescriptorAppService.GetDownloadTokenAsync(fileData.Id);
                            using (var file = await _iShareFileDescriptorAppService.DownloadAsync(fileData.Id, token.Token))
                            {
                                // An SVG cannot be read by Image.FromStream. It is written to a
                                // temporary file and then drawn with the SVG library.
                                if (string.Equals(System.IO.Path.GetExtension(file.FileName), ".svg", StringComparison.OrdinalIgnoreCase))
                                {
                                    var model = new FentavanFileDownloadDto();
                                    model.Id = fileData.Id;
                                    model.Token = token.Token;
                                    string tempDir = System.IO.Path.GetFullPath(System.IO.Path.GetTempPath());
                                    // GetFileName drops any directory part of the server-side
                                    // name, and an empty name skips the file.
                                    string localName = System.IO.Path.GetFileName(file.FileName);
                                    if (string.IsNullOrEmpty(localName))
                                    {
                                        continue;
                                    }
                                    string filePath = System.IO.Path.GetFullPath(System.IO.Path.Combine(tempDir, localName));
                                    // The combined path must stay inside the temp folder and be
                                    // longer than it. A name that resolves anywhere else is
                                    // skipped.
                                    if (!filePath.StartsWith(tempDir, StringComparison.OrdinalIgnoreCase) || filePath.Length <= tempDir.Length)
                                    {
                                        continue;
                                    }
                                    // FileMode.OpenOrCreate does not truncate an existing file.
                                    // Deleting any old copy first stops leftover bytes from a
                                    // longer earlier file from remaining at the end.
                                    if (System.IO.File.Exists(filePath))
                                    {
                                        System.IO.File.Delete(filePath);
                                    }
                                    // The SVG is downloaded again through GetDownloadAsync, using
                                    // the same id and token, and copied into the temp file.
                                    using (var fileDolown = await _iShareFileDescriptorAppService.GetDownloadAsync(model))
                                    {
                                        var fs = new System.IO.FileStream(filePath, System.IO.FileMode.OpenOrCreate);
                                        await fileDolown.GetStream().CopyToAsync(fs);
                                        fs.Close();
                                    }
                                    if (System.IO.File.Exists(filePath))
                                    {
                                        var svg = SvgDocument.Open(filePath);
                                        var bitmap = svg.Draw();
                                        group.Items.Add(new GalleryItem(bitmap, fileData.Name, ""));
                                    }
                                }
                                else
                                {
                                    // Raster pictures are copied into a new Bitmap so that they
                                    // stay valid after the download stream is disposed.
                                    Image img;
                                    using (var srcImage = Image.FromStream(file.GetStream()))
                                    {
                                        img = new Bitmap(srcImage);
                                    }
                                    group.Items.Add(new GalleryItem(img, fileData.Name, ""));
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without a Package attachment, partDto is cleared, so the next package upload
                    // creates a new record instead of updating the previous package's one.
                    partDto = null;
                }

            }

        }
    }
}
