/*
 * Shows one package's layout in a dialog: product images from the package's attachments fill a
 * gallery, per-shelf layout pictures drawn from SVG fill a tile grid, and when no product image
 * exists, each package detail becomes a colored 3D box in a WPF view. Callers set the static
 * packageCode, packageDetailDtos, boxWidth, boxLength and display, then await ChangeDiagramAsync.
 * That method runs ShowSvg first, which fills the gallery and sets isHasPic. BindPicData then
 * binds the shelf pictures picked by display, and isHasPic decides whether InitDisplay rebuilds
 * PartModels or PartModels is just emptied. The 3D view reads PartModels through its binding to
 * this form.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using HelixToolkit.Wpf;
using Fentavan.GraphicDisplay.Core;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.PackageingSorting.Managers;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using static Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging.ScanForAutoOptimizationPackagingView;
using Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging.ViewModels;
using Fentavan.iShare.Client.Properties;
using Fentavan.iShare.FileManagement.Files;
using Fentavan.SplitOrder.CatalogProductAttachments;
using Fentavan.SplitOrder.CatalogProductPackageDetails;
using Fentavan.SplitOrder.CatalogProductPackages;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using Volo.FileManagement.Files;

namespace Fentavan.iShare.Client.Forms.Package.StandardOrderPackageScan
{
    public partial class ShowPackageViewDialog1 : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Casts the untyped backing field, so it returns null until the constructor's
        /// WpfRuntime.Run block has created the group.
        /// </summary>
        public Model3DGroup PartModels { get => (Model3DGroup)_partModels; set => _partModels = value; }

        /// <summary>
        /// Created lazily on first read through ??=, so the field stays an untyped object until
        /// InitDisplay uses it. Maps each package detail Id to the 3D box built for it.
        /// </summary>
        private Dictionary<Guid, GeometryModel3D> _upiPair => (Dictionary<Guid, GeometryModel3D>)(_upiPairs ??= new Dictionary<Guid, GeometryModel3D>());
        // The 3D models are held untyped: under Mono, which has no WPF, a field of a WPF type stops the form from loading (WpfRuntime).
        private object _partModels, _upiPairs;
        /// <summary>
        /// Localization lookup used for the dialog titles and passed on to the SVG drawing.
        /// </summary>
        readonly ILocalizationConfiguration L;

        readonly IObjectMapper _objectMapper;
        private readonly ICatalogProductPackagesAppService _packageAppService;
        private readonly ICatalogProductPackageDetailsAppService _packageDetailAppService;
        private readonly ICatalogProductAttachmentsAppService _catalogProductAttachmentsAppService;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly IFileDescriptorAppService _fileDescriptorAppService;
        private readonly FileManagement.Files.iShareFileDescriptorAppService _iShareFileDescriptorAppService;
        /// <summary>
        /// Starts as an empty DTO. ShowSvg replaces it with the first product attachment, or with
        /// null when there is none.
        /// </summary>
        private CatalogProductAttachmentDto partDto = new CatalogProductAttachmentDto();
        /// <summary>
        /// Set by ShowSvg on every call. It is true only when the first product attachment lists at
        /// least one image file, and in that case the 3D boxes are not built.
        /// </summary>
        private bool isHasPic;
        /// <summary>
        /// The services come from dependency injection; ITransientDependency makes ABP register the
        /// form as transient, so each resolve gets a new dialog.
        /// </summary>
        public ShowPackageViewDialog1(ILocalizationConfiguration l
           , IObjectMapper objectMapper, ICatalogProductPackagesAppService optimizationPackagesAppService
           , ICatalogProductPackageDetailsAppService optimizationPackageDetailsAppService,
             ICatalogProductAttachmentsAppService catalogProductAttachmentsAppService,
             IJsonSerializer jsonSerializer,
               IFileDescriptorAppService fileDescriptorAppService,
               iShareFileDescriptorAppService iShareFileDescriptorAppService)
        {
            _iShareFileDescriptorAppService = iShareFileDescriptorAppService;
            _fileDescriptorAppService = fileDescriptorAppService;
            _jsonSerializer = jsonSerializer;
            _catalogProductAttachmentsAppService = catalogProductAttachmentsAppService;
            _packageAppService = optimizationPackagesAppService;
            _packageDetailAppService = optimizationPackageDetailsAppService;
            L = l;
            _objectMapper = objectMapper;
            // Must run before the WPF block below, because packageView1 reads the elementHost
            // control that InitializeComponent creates.
            InitializeComponent();
            // PartModels is created after InitializeComponent, so the designer's controls exist
            // before the binding is set up.
            // The WPF package view binds to this form, which is how PartModels reaches the 3D
            // view. PartModels must exist before the binding is set. Both are WPF objects, made
            // only where WPF runs (not under Mono).
            WpfRuntime.Run(() =>
            {
                PartModels = new Model3DGroup();
                // The package view binds to this form, so PartModels must already hold its group
                // here, or the view would bind to null.
                packageView1.DataContext = this;
            });
        }
        /// <summary>
        /// A fixed palette of 70 hex colors. InitDisplay picks one per box by detail Sequence.
        /// </summary>
        readonly string[] BroadColor = "#EF9A9A,#F48FB1,#CE93D8,#B39DDB,#9FA8DA,#90CAF9,#81D4FA,#80CBC4,#A5D6A7,#C5E1A5,#DCE775,#FDD835,#FFB300,#FFCC80,#FF5722,#E57373,#F06292,#BA68C8,#9575CD,#7986CB,#64B5F6,#4FC3F7,#4DB6AC,#81C784,#AED581,#D4E157,#FBC02D,#FFA000,#FFB74D,#E64A19,#EF5350,#EC407A,#AB47BC,#7E57C2,#5C6BC0,#42A5F5,#29B6F6,#26A69A,#66BB6A,#9CCC65,#CDDC39,#F9A825,#FF8F00,#FFA726,#D84315,#F44336,#E91E63,#9C27B0,#673AB7,#3F51B5,#2196F3,#03A9F4,#009688,#4CAF50,#8BC34A,#C0CA33,#F57F17,#FB8C00,#FF9800,#EF6C00,#E53935,#1E88E5,#039BE5,#1976D2,#0288D1,#00897B,#43A047,#7CB342,#AFB42B,#689F38".Split(',');
        public async Task ChangeDiagramAsync()
        {
            Text = L["Package::PackagingDistributionDiagram"];
            groupControl2.Text = L["SplitOrder::ImportProductionBOM:ProductPackagingDiagram"];
            // Must finish before the 3D branch below, because it sets isHasPic.
            await ShowSvg(packageCode);
            // The static display value picks which details get shelf pictures. For any value other
            // than 0, 1 or 2, BindPicData is not called and the grid keeps its previous data
            // source.
            switch (display)
            {
                case 0:
                    {
                        // For example, 8 details are more than 6, so the details with Shelf 2 are
                        // used. With 5 details, those with Sequence 2 are used instead.
                        if (packageDetailDtos.Count() > 6)
                        {
                            BindPicData(packageDetailDtos.Where(x => x.Shelf == 2).ToList(), boxWidth, boxLength);
                        }
                        else
                        {
                            BindPicData(packageDetailDtos.Where(x => x.Sequence == 2).ToList(), boxWidth, boxLength);
                        }
                        break;
                    }
                case 1:
                    {
                        BindPicData(packageDetailDtos.Where(x => x.Sequence == 2).ToList(), boxWidth, boxLength);
                        break;
                    }
                case 2:
                    {
                        BindPicData(packageDetailDtos.Where(x => x.Shelf == 2).ToList(), boxWidth, boxLength);
                        break;
                    }
                default:
                    break;
            }
            //3D图形
            if (!isHasPic)
            {
                // With no product image, the 3D boxes are built from all details, not just the
                // ones filtered for the pictures.
                WpfRuntime.Run(() => InitDisplay(packageDetailDtos));
            }
            else
            {
                // With a product image, the earlier 3D boxes are removed, which leaves the view
                // empty.
                WpfRuntime.Run(() => PartModels.Children.Clear());
            }
        }

        /// <summary>
        /// Replaced on every BindPicData call, so the grid never shows pictures from an earlier
        /// call.
        /// </summary>
        TaskPackagePicList taskPackagePicCompleteList;
       /// <summary>
       /// These statics are shared by every instance of the dialog. packageDetailDtos must be set
       /// before ChangeDiagramAsync, since its filters and InitDisplay read it without a null
       /// check.
       /// </summary>
       public static List<CatalogProductPackageDetailDto> packageDetailDtos;
        public static string packageCode = null;
        public static decimal? boxWidth = null;
        public static decimal? boxLength = null;
        public static int display;
        //获取产品图纸
        private async Task ShowSvg(string PackageCode)
        {

            // Fetches all attachments for the package code, and then keeps only those whose
            // ImageType is Product.
            IReadOnlyList<CatalogProductAttachmentWithNavigationPropertiesDto> packageAttachments = (await _catalogProductAttachmentsAppService.GetListAsync(new GetCatalogProductAttachmentsInput() { PackageCode = PackageCode })).Items;
            List<CatalogProductAttachmentDto> tempPackageAttachments = packageAttachments.Select(w => w.CatalogProductAttachment).ToList().Where(w => w.ImageType == Fentavan.SplitOrder.CatalogProductAttachments.ImageType.Product).ToList();
            // The gallery is rebuilt from scratch each call into a single group without a caption,
            // so images from a previous package do not stay.
            galleryControl1.Gallery.Groups.Clear();
            galleryControl1.Gallery.ItemImageLayout = ImageLayoutMode.ZoomInside;
            galleryControl1.Gallery.ShowGroupCaption = false;
            GalleryItemGroup group = new GalleryItemGroup();
            galleryControl1.Gallery.Groups.Add(group);
            if (tempPackageAttachments.Any())
            {
                isHasPic = false;
                partDto = tempPackageAttachments.FirstOrDefault();
                // ProductImage holds a JSON array of file descriptors. A null value is read as an
                // empty array, which leaves isHasPic false.
                List<FileDescriptorDto> fileDatas = _jsonSerializer.Deserialize<List<FileDescriptorDto>>(partDto.ProductImage ?? "[]");
                if (fileDatas.Count > 0)
                {
                    isHasPic = true;
                    foreach (var fileData in fileDatas)
                    {
                        // Each file needs its own download token before it can be downloaded.
                        var token = await _fileDescriptorAppService.GetDownloadTokenAsync(fileData.Id);
                        using (var file = await _iShareFileDescriptorAppService.DownloadAsync(fileData.Id, token.Token))
                        {
                            // Only files with the .svg extension go through the temp-file and SVG
                            // rendering path.
                            if (string.Equals(Path.GetExtension(file.FileName), ".svg", StringComparison.OrdinalIgnoreCase))
                            {
                                // SVG files are downloaded again through GetDownloadAsync into a
                                // temp file named after the original file name, since the SVG
                                // renderer opens the file by its path.
                                var fileDolownRequest = new FentavanFileDownloadDto();
                                fileDolownRequest.Id = fileData.Id;
                                fileDolownRequest.Token = token.Token;
                                string outputPath = Path.GetTempPath();
                                string filePath = Path.Combine(outputPath, Path.GetFileName(file.FileName));
                                // The old file is deleted first because FileMode.OpenOrCreate
                                // would otherwise overwrite in place, leaving stale bytes at the
                                // end whenever the new file is shorter.
                                if (File.Exists(filePath))
                                {
                                    File.Delete(filePath);
                                }
                                using (var fileDolown = await _iShareFileDescriptorAppService.GetDownloadAsync(fileDolownRequest))
                                {
                                    FileStream fs = new FileStream(filePath, FileMode.OpenOrCreate);
                                    await fileDolown.GetStream().CopyToAsync(fs);
                                    fs.Close();
                                }
                                if (File.Exists(filePath))
                                {
                                    //将svg转换为Bitmap
                                    Bitmap bitmap = Svg.SvgDocument.Open(filePath).Draw();
                                    // The rendered Bitmap becomes a gallery item captioned with
                                    // the descriptor's name.
                                    group.Items.Add(new GalleryItem(bitmap, fileData.Name, ""));
                                }
                            }
                            else
                            {
                                //Image to 字节流
                                System.Drawing.Image image;
                                // GDI+ needs the source stream to stay open for as long as an
                                // image made by FromStream lives. Copying into a new Bitmap lets
                                // the image outlive the disposed download.
                                using (var srcImage = System.Drawing.Image.FromStream(file.GetStream()))
                                {
                                    image = new Bitmap(srcImage);
                                }
                                group.Items.Add(new GalleryItem(image, fileData.Name, ""));
                            }

                        }
                    }
                }
            }
            else
            {
                //没图片
                isHasPic = false;
                partDto = null;
            }
        }
        /// <summary>
        /// Builds one picture per shelf and binds the list to the tile grid, which the designer
        /// groups and sorts by Shelf in ascending order. For example, details on shelves 1, 1 and 2
        /// give two tiles.
        /// </summary>
        private void BindPicData(List<CatalogProductPackageDetailDto> tempPackagePic, decimal? boxWidth, decimal? boxLength)
        {
            //加载托盘明细图片
            //包装明细根据层级不同，生成不同的图片，通过SVG生成图片即可（获取设备RGB值）
            taskPackagePicCompleteList = new TaskPackagePicList();
            // The list is created before the count check, so empty input or a failure still binds
            // a list, possibly an empty one.
            taskPackagePicCompleteList.tempPackagePicList = new BindingList<PackagePictureViewModel>();
            //先判断如果装箱，但是实际却没有明细 会报错滚到外部类
            if (tempPackagePic.Count() > 0)
            {
                try
                {
                    //使用SVG生成图片
                    PackageManager packageManager = new PackageManager();
                    // Groups by Shelf, and each group is drawn as one SVG picture.
                    var tempShelves = tempPackagePic.GroupBy(x => x.Shelf).ToList();
                    foreach (var seq in tempShelves)
                    {
                        PackagePictureViewModel tempData = new PackagePictureViewModel();
                        tempData.Shelf = seq.Key;
                        // The first detail of the shelf supplies the Y center, Id, Sequence and
                        // Shelf passed to the drawing. Box sizes that are null fall back to 1220
                        // by 2440.
                        var fistDto = tempPackagePic.Where(x => x.Shelf == seq.Key).FirstOrDefault();
                        var packagePicStream = packageManager.SvgDraw(_objectMapper.Map<List<CatalogProductPackageDetailDto>, List<PackageDetailModel>>(tempPackagePic.Where(x => x.Shelf == seq.Key).ToList()).ToList(),
                            fistDto.YCenter ?? 0, boxWidth ?? 1220, boxLength ?? 2440,
                             fistDto.Id, fistDto.Sequence, fistDto.Shelf, L);
                        // The memory stream is left open, which Image.FromStream needs for the
                        // life of the image.
                        MemoryStream memoryStream = new MemoryStream(packagePicStream);
                        tempData.PackagePicture = System.Drawing.Image.FromStream(memoryStream);
                        taskPackagePicCompleteList.tempPackagePicList.Add(tempData);
                    }
                    this.gridControl2.DataSource = taskPackagePicCompleteList.tempPackagePicList;
                }
                catch (Exception)
                {
                    // On any exception, the shelves finished so far are still shown.
                    this.gridControl2.DataSource = taskPackagePicCompleteList.tempPackagePicList;
                }
            }
            else
            {
                this.gridControl2.DataSource = taskPackagePicCompleteList.tempPackagePicList;
            }

        }
        /// <summary>
        /// Clears both the models and the Id map first, so that calling it again does not add boxes
        /// twice.
        /// </summary>
        void InitDisplay(List<CatalogProductPackageDetailDto> packageDetailDto)
        {
            PartModels.Children.Clear();
            _upiPair.Clear();
            packageDetailDto
                .ForEach(fe =>
                {
                    System.Drawing.Color color = new System.Drawing.Color();
                    // Both branches give the same index for a non-negative Sequence. For example,
                    // Sequence 75 gives 75 % 70 = 5, the same color as Sequence 5.
                    if (fe.Sequence >= BroadColor.Count())
                    {
                        color = ColorTranslator.FromHtml(BroadColor[fe.Sequence % BroadColor.Count()]);
                    }
                    else
                    {
                        color = ColorTranslator.FromHtml(BroadColor[fe.Sequence]);
                    }

                    var meshBuilder = new MeshBuilder(false, true, false);
                    // Each box is lifted 20 units per shelf along Y, so shelf 2 sits 40 above its
                    // YCenter. A Rotation of 90 swaps the X and Z sizes: Width 600 and Length 400
                    // give an X size of 400 and a Z size of 600. Thk is the height.
                    meshBuilder.AddBox(new Rect3D(fe.XCenter == null ? 0 : fe.XCenter ?? 0, fe.YCenter == null ? 0 : ((fe.YCenter ?? 0) + (fe.Shelf * 20.0f)), fe.ZCenter == null ? 0 : fe.ZCenter ?? 0,
                        fe.Rotation == 90.0f ? fe.Length : fe.Width,
                        fe.Thk,
                        fe.Rotation == 90.0f ? fe.Width : fe.Length),
                        BoxFaces.All);
                    var mesh = meshBuilder.ToMesh(true);
                    // The box faces show the detail's Upi text on its palette color. The text
                    // block is sized to the box footprint divided by 5.
                    var material = new DiffuseMaterial()
                    {
                        Brush = new VisualBrush(new System.Windows.Controls.TextBlock
                        {
                            Text = fe.Upi,
                            Width = (fe.Rotation == 90.0 ? fe.Length : fe.Width) / 5,
                            Height = (fe.Rotation == 90.0 ? fe.Width : fe.Length) / 5,
                            Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(color.R, color.G, color.B)),
                        })
                    };
                    var geomodel = new GeometryModel3D() { Geometry = mesh, Material = material };
                    PartModels.Children.Add(geomodel);
                    // Dictionary.Add throws on a repeated key, so detail Ids must be unique within
                    // the list.
                    _upiPair.Add(fe.Id, geomodel);
                });
            // Runs after every box is added, so the ISOView call sees the complete model.
            packageView1.ISOView();
        }

        /// <summary>
        /// Right-clicking an item opens its image in the editor dialog. Items without an image are
        /// ignored.
        /// </summary>
        private void galleryControl1_Gallery_ItemRightClick(object sender, GalleryItemClickEventArgs e)
        {
            if (e.Item.ImageOptions.Image != null)
                new DevExpress.XtraEditors.ImageEditor.ImageEditorDialog().ShowDialog(e.Item.ImageOptions.Image);
        }

        /// <summary>
        /// Left-clicking an item does the same as right-clicking: it opens the image in the editor
        /// dialog if there is one.
        /// </summary>
        private void galleryControl1_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            if (e.Item.ImageOptions.Image != null)
                new DevExpress.XtraEditors.ImageEditor.ImageEditorDialog().ShowDialog(e.Item.ImageOptions.Image);
        }
    }
}
