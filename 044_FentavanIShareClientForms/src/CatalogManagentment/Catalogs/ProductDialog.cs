/*
 * Edits one catalog product through a DevExpress form whose editors are bound by bindingSource1 to
 * a CatalogProductViewModel. The constructor stores the injected services, builds the controls and
 * then sets the localized captions. The factory picker is filled when the form is shown. Both
 * image methods read the model from bindingSource1.DataSource, so it must hold a
 * CatalogProductViewModel instance before they run. Save checks the batch size and, when the
 * product is enabled, that it has orders before returning OK; uploading an image replaces the
 * model's stored file list and web URL and shows a preview in the gallery.
 */
using Volo.Abp.Content;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ImageEditor;
using Fentavan.DataV.Files;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.iShare.Client.Services;
using Fentavan.iShare.Client.ViewModels;
using Fentavan.iShare.FileManagement.Files;
using Fentavan.SplitOrder;
using Fentavan.SplitOrder.CatalogProductOrders;
using Fentavan.SplitOrder.Factorys;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using FileDescriptorDto = Volo.FileManagement.Files.FileDescriptorDto;
using IFileAppService = Fentavan.DataV.Files.IFileAppService;
using FileUploadInputDto = Fentavan.DataV.Files.FileUploadInputDto;
using Image = System.Drawing.Image;
using Path = System.IO.Path;

namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs
{
    public partial class ProductDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Used only by BindLookUpFactoryData to load the factories offered in the FCode picker.
        /// </summary>
        private readonly IFactoryAppService _factoryAppService;

        /// <summary>
        /// Localization lookup indexed by resource keys; every caption set in InitBind comes from
        /// it.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly iShareFileDescriptorAppService _iShareFileDescriptorAppService;
        private readonly IFileAppService _fileAppService;
        private readonly Volo.FileManagement.Files.IFileDescriptorAppService _fileDescriptorAppService;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly Fentavan.SplitOrder.CatalogProductOrders.ICatalogProductOrdersAppService _catalogProductOrdersAppService;

        public CatalogProductViewModel viewModel = new CatalogProductViewModel();
        
        /// <summary>
        /// Fields are assigned before InitializeComponent and InitBind because InitBind reads L and
        /// writes to layout items that exist only once InitializeComponent has run.
        /// </summary>
        public ProductDialog(
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            iShareFileDescriptorAppService iShareFileDescriptorAppService,
            IFileAppService fileAppService,
            Volo.FileManagement.Files.IFileDescriptorAppService fileDescriptorAppService,
            IJsonSerializer jsonSerializer,
            Fentavan.SplitOrder.CatalogProductOrders.ICatalogProductOrdersAppService catalogProductOrdersAppService,
            IFactoryAppService factoryAppService

        )
        {
            L = l;
            _objectMapper = objectMapper;
            _iShareFileDescriptorAppService = iShareFileDescriptorAppService;
            _fileAppService = fileAppService;
            _fileDescriptorAppService = fileDescriptorAppService;
            _jsonSerializer = jsonSerializer;
            _catalogProductOrdersAppService = catalogProductOrdersAppService;
            _factoryAppService = factoryAppService;
            InitializeComponent();
            InitBind();
        }

        private void InitBind()
        {
            this.SetFormControlsStyle("", L, "SplitOrder", "CatalogProduct", enableControl: true, staticControl: false, layoutControl: false, btnVisble: true);

            // Add value
            layProductCode.Text = L["SplitOrder::CatalogProduct:ProductCode"];
            // Layout item captions are taken from keys under SplitOrder::CatalogProduct and
            // replace the designer's literal texts.
            layProductName.Text = L["SplitOrder::CatalogProduct:ProductName"];
            layProductHeight.Text = L["SplitOrder::CatalogProduct:ProductHeight"];
            layProductWidth.Text = L["SplitOrder::CatalogProduct:ProductWidth"];
            layProductDepth.Text = L["SplitOrder::CatalogProduct:ProductDepth"];
            layBatchSize.Text = L["SplitOrder::CatalogProduct:BatchSize"];
            laySpecialRouting.Text = L["SplitOrder::CatalogProduct:SpecialRouting"];
            layProductStyle.Text = L["SplitOrder::CatalogProduct:ProductStyle"];
            layProductMaterial.Text = L["SplitOrder::CatalogProduct:ProductMaterial"];
            layDoorMaterial.Text = L["SplitOrder::CatalogProduct:DoorMaterial"];
            ItemForDoorColour.Text = L["SplitOrder::CatalogProduct:DoorColour"];
            ItemForCabinetColour.Text = L["SplitOrder::CatalogProduct:CabinetColour"];
            ItemForDoorType.Text = L["SplitOrder::CatalogProduct:DoorType"];
            // The FCode picker is captioned with a Factory key, since its items are factories.
            layoutControlItem3.Text = L["SplitOrder::Factory:FName"];

            layRemark.Text = L["SplitOrder::CatalogProduct:Remark"];

            // Replaces the designer's placeholder texts on the two buttons.
            Save.Text = L["SplitOrder::OMSAPP:Confirm"];
            Close.Text = L["SplitOrder::OMSAPP:Cancel"];

            btnImage.Text = L["SplitOrder::ProductBom:ImageUpload"];
        }

        private void Close_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, so the caller sees Cancel.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }


        /// <summary>
        /// Checks run in order and the first failure shows a message and returns, leaving the
        /// dialog open with no DialogResult set.
        /// </summary>
        private async void Save_Click(object sender, EventArgs e)
        {
            // Zero or an empty value skips the check, so a batch size of 0 is accepted; any other
            // value must pass the pattern below. For example 12 passes, while 2.5 fails and shows
            // the not-positive-integer message.
            if (txtBatchSize.EditValue != null && !txtBatchSize.EditValue.ToString().Equals("0")  && !txtBatchSize.EditValue.ToString().Equals("0.00"))
            {
                // Pattern allows an optional leading plus, then a digit 1 to 9 followed by any
                // digits, with no sign, decimal point or leading zero.
                if (!Regex.IsMatch(txtBatchSize.EditValue.ToString(), @"^\+?[1-9]\d*$"))
                {
                    XtraMessageBox.Show(L["SplitOrder::CatalogProduct:NotPositiveInteger"]);
                    return;
                }
            }
            // Enabling is only allowed when orders exist for this product.
            if (checkEdit1.Checked)
            {
                // The product code text is used as the order id filter, so the product code editor
                // must hold a value or ToString throws.
                var result = await _catalogProductOrdersAppService.GetListAsync(new GetCatalogProductOrdersInput()
                {
                    OrderId = txtProductCode.EditValue.ToString()
                });
                // A null result, null item list or empty list all count as having no orders.
                if (result == null || result.Items == null || result.Items.Count <= 0)
                {
                    XtraMessageBox.Show(L["SplitOrder::CatalogProduct:NoOrderInformationCannotEnabled"]);
                    return;
                }
            }
            // Reached only when both checks pass.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }


        /// <summary>
        /// Clears the gallery to one empty group, lets the user pick a file, uploads it twice
        /// through two services, and on success replaces the model's image data with the new file.
        /// </summary>
        private async void btnImage_Click(object sender, EventArgs e)
        {
            galleryControl1.Gallery.Groups.Clear();
            galleryControl1.Gallery.ItemImageLayout = ImageLayoutMode.ZoomInside;
            galleryControl1.Gallery.AllowHoverImages = true;
            galleryControl1.Gallery.ShowGroupCaption = false;
            GalleryItemGroup group = new GalleryItemGroup();
            galleryControl1.Gallery.Groups.Add(group);
            CatalogProductViewModel model = bindingSource1.DataSource as CatalogProductViewModel;


            // Array.Contains compares exactly, so an extension such as ".JPG" in upper case gets
            // no preview.
            string[] arr = { ".jpg", ".png", ".gif", ".bmp" };

            #region upload image
            

            // Supplies BaseUrl, which is joined with the uploaded file's WebUrl below.
            var conf = new ClientConfiguration().LoadConfiguration();
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = L["Shipment::ImageFiles"] + "|*.jpg;*.png;*.gif;*.bmp";
                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    var fileDescriptorDtos = new List<FileDescriptorDto>();

                    var filename = openFileDialog.FileName;
                    // Carries the whole file as bytes for the upload through _fileAppService.
                    var dto = new FileUploadInputDto()
                    {
                        Bytes = System.IO.File.ReadAllBytes(filename),
                        Name = Path.GetFileName(filename)
                    };

                    var mimeType = MimeMapping.GetMimeMapping(filename);
                    var name = dto.Name;
                    // A second read of the same file, this time as a stream for the file
                    // descriptor upload.
                    var stream = System.IO.File.OpenRead(filename);
                    var input = new Volo.FileManagement.Files.CreateFileInputWithStream
                    {
                        File = new RemoteStreamContent(stream, name, mimeType),
                        Name = name
                    };
                    var fileDescriptor = await _fileDescriptorAppService.CreateAsync(null, input);
                    // A null descriptor is not added, leaving the new list empty.
                    if (fileDescriptor != null)
                    {
                        fileDescriptorDtos.Add(fileDescriptor);
                    }

                        var fileDatas = new List<FileDescriptorDto>();

                        // Each earlier descriptor stored on the model is deleted on the server
                        // first, so the model keeps only the latest upload's descriptor.
                        if (!string.IsNullOrEmpty(model.ProductImage))
                        {
                            //删除之前保存的图片记录
                            fileDatas = _jsonSerializer.Deserialize<List<FileDescriptorDto>>(model.ProductImage);
                            foreach (var fileData in fileDatas)
                            {
                                await _fileDescriptorAppService.DeleteAsync(fileData.Id);
                            }

                            fileDatas = fileDescriptorDtos;
                        }
                        else
                        {
                            fileDatas = fileDescriptorDtos;
                        }

                        // Its WebUrl forms the model's Images value; TrimEnd stops a doubled
                        // slash, so a BaseUrl of "base/" with WebUrl "/x.png" gives "base/x.png".
                        var d =  await _fileAppService.CreateAsync(dto);

                        // ProductImage holds the descriptor list as JSON, which ReloadProductImage
                        // later reads back.
                        model.ProductImage = _jsonSerializer.Serialize(fileDatas);
                        model.Images = conf.BaseUrl.TrimEnd('/') + d.WebUrl;

                        // Only files with a listed extension are previewed; others are still
                        // uploaded and stored.
                        if (arr.Contains(Path.GetExtension(filename)))
                        {
                            Image image = Image.FromFile(filename);
                            group.Items.Add(new GalleryItem(image, "", ""));
                            galleryControl1.Gallery.HoverImageSize = galleryControl1.Size;
                        }
                }
            }
            #endregion
        }

        /// <summary>
        /// Requests up to 999 factories filtered with IsDefault set, maps them to view models and
        /// binds them so the picker shows FName while writing FCode into the bound model property.
        /// </summary>
        private async Task BindLookUpFactoryData()
        {
            PagedResultDto<FactoryDto> result = await _factoryAppService.GetListAsync(new GetFactorysInput()
            {
                MaxResultCount = 999, IsDefault = true
            });

            List<FactoryViewModel> myList = _objectMapper.Map<IReadOnlyList<FactoryDto>, IReadOnlyList<FactoryViewModel>>(result.Items).ToList();
            textEdit1.Properties.DataSource = myList;
            textEdit1.Properties.DisplayMember = "FName";
            textEdit1.Properties.ValueMember = "FCode";
        }


        /// <summary>
        /// An argument of "add" hides the enable checkbox row and any other value shows it; then
        /// the gallery is rebuilt from the descriptors in model.ProductImage.
        /// </summary>
        public async Task ReloadProductImage(string type)
        {
            if (type == "add")
            {
                IsEnable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                IsEnable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            galleryControl1.Gallery.Groups.Clear();
            galleryControl1.Gallery.ItemImageLayout = ImageLayoutMode.ZoomInside;
            galleryControl1.Gallery.AllowHoverImages = true;
            galleryControl1.Gallery.ShowGroupCaption = false;
            GalleryItemGroup group = new GalleryItemGroup();
            galleryControl1.Gallery.Groups.Add(group);
            CatalogProductViewModel model = bindingSource1.DataSource as CatalogProductViewModel;

            string[] arr = { ".jpg", ".png", ".gif", ".bmp" };
            // A null ProductImage is read as an empty JSON list, so no download happens and the
            // gallery stays empty.
            var fileDatas = _jsonSerializer.Deserialize<List<FileDescriptorDto>>(model.ProductImage ?? "[]");
            if (fileDatas.Count > 0)
            {
                foreach (var fileData in fileDatas)
                {
                    // A fresh download token is fetched for each file before its content is
                    // requested.
                    var t = await _fileDescriptorAppService.GetDownloadTokenAsync(fileData.Id);
                    using (var stream = await _iShareFileDescriptorAppService.DownloadAsync(fileData.Id, t.Token))
                    {
                        // Files whose name lacks a listed extension are downloaded but not shown.
                        if (arr.Contains(Path.GetExtension(stream.FileName)))
                        {
                            Image image;
                            // GDI+ needs the source stream open for the image's whole life, so the
                            // image is copied into a new Bitmap before the stream is disposed.
                            using (var srcImage = Image.FromStream(stream.GetStream()))
                            {
                                image = new Bitmap(srcImage);
                            }
                            group.Items.Add(new GalleryItem(image, "", ""));
                            // Hovering an item shows it at the size of the whole gallery control.
                            galleryControl1.Gallery.HoverImageSize = galleryControl1.Size;
                        }
                    }
                }
            }
        }

        private void galleryControl1_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // Clicking an item opens the image editor dialog on that item's image.
            ImageEditorDialog viewer = new ImageEditorDialog();
            viewer.ShowDialog(e.Item.ImageOptions.Image);
        }

        private async void ProductDialog_Shown(object sender, EventArgs e)
        {
            // The factory list loads after the form is shown, so the picker is empty until the
            // request completes.
            await this.BindLookUpFactoryData();
        }
    }
}
