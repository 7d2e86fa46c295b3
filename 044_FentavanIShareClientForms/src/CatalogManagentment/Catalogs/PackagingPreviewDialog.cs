/*
 * Loads one catalog package by its code and shows it three ways: a 3D stack of boards in the
 * hosted WPF package view, a tile grid of per-shelf layout pictures grouped by Shelf, and a
 * gallery of nesting diagrams attached to the package. The Load handler awaits ScanAsync with
 * PackageCode, which fetches the package and its details, then runs InitDisplay inside
 * WpfRuntime.Run, then BindPicData, then ShowSvg. When no package matches or a step throws, it
 * empties all three views and shows a message in the Mes label, which timer1 blanks again 3.5
 * seconds later. PartModels and _upiPair are the shared 3D state: InitDisplay fills them and the
 * failure paths clear them.
 */
using Fentavan.GraphicDisplay.Core;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.PackageingSorting.Managers;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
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
using System.Windows.Forms;
using System.Windows.Media.Media3D;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using Volo.FileManagement.Files;
using static Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging.ScanForAutoOptimizationPackagingView;

namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs
{
    public partial class PackagingPreviewDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        #region 依赖注入

        /// <summary>
        /// Localized string lookup used for captions and messages; it is also handed to
        /// PackageManager.SvgDraw.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly ICatalogProductPackagesAppService _packageAppService;
        private readonly ICatalogProductPackageDetailsAppService _packageDetailAppService;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly IFileDescriptorAppService _fileDescriptorAppService;
        private readonly iShareFileDescriptorAppService _iShareFileDescriptorAppService;
        private readonly ICatalogProductAttachmentsAppService _catalogProductAttachmentsAppService;
        #endregion

        /// <summary>
        /// 箱体3D层级显示模型
        /// </summary>
        public Model3DGroup PartModels { get => (Model3DGroup)_partModels; set => _partModels = value; }
        /// <summary>
        /// Read once by the Load handler; a null or empty value makes ScanAsync show the NotCode
        /// message and empty every view.
        /// </summary>
        public string PackageCode { get; set; }
        /// <summary>
        /// Created on first access through ??= and cast back from the untyped field; maps each
        /// detail Id to the 3D model built for it.
        /// </summary>
        private Dictionary<Guid, GeometryModel3D> _upiPair => (Dictionary<Guid, GeometryModel3D>)(_upiPairs ??= new Dictionary<Guid, GeometryModel3D>());
        // The 3D models are held untyped: under Mono, which has no WPF, a field of a WPF type stops the form from loading (WpfRuntime).
        private object _partModels, _upiPairs;
        /// <summary>
        /// Set by ShowSvg to the first nesting-diagram attachment of the package, or to null when
        /// it has none.
        /// </summary>
        CatalogProductAttachmentDto partDto = new CatalogProductAttachmentDto();
        /// <summary>
        /// Replaced on every BindPicData call; its list becomes the tile grid's data source.
        /// </summary>
        private TaskPackagePicList taskPackagePicCompleteList;
        /// <summary>
        /// 给方法框颜色表
        /// </summary>
        private string[] BroadColor = new string[]{
            "#EF9A9A", "#F48FB1", "#CE93D8", "#B39DDB", "#9FA8DA", "#90CAF9", "#81D4FA", "#80CBC4", "#A5D6A7", "#C5E1A5", "#DCE775", "#FDD835", "#FFB300", "#FFCC80", "#FF5722",
            "#E57373", "#F06292", "#BA68C8", "#9575CD", "#7986CB", "#64B5F6", "#4FC3F7", "#4DB6AC", "#81C784", "#AED581", "#D4E157", "#FBC02D", "#FFA000", "#FFB74D", "#E64A19",
            "#EF5350", "#EC407A", "#AB47BC", "#7E57C2", "#5C6BC0", "#42A5F5", "#29B6F6", "#26A69A", "#66BB6A", "#9CCC65", "#CDDC39", "#F9A825", "#FF8F00", "#FFA726", "#D84315",
            "#F44336", "#E91E63", "#9C27B0", "#673AB7", "#3F51B5", "#2196F3", "#03A9F4", "#009688", "#4CAF50", "#8BC34A", "#C0CA33", "#F57F17", "#FB8C00", "#FF9800", "#EF6C00",
            "#E53935", "#1E88E5", "#039BE5", "#1976D2", "#0288D1", "#00897B", "#43A047", "#7CB342", "#AFB42B", "#689F38" };
        public PackagingPreviewDialog(
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            ICatalogProductPackagesAppService optimizationPackagesAppService,
            ICatalogProductPackageDetailsAppService optimizationPackageDetailsAppService,
            ICatalogProductAttachmentsAppService catalogProductAttachmentsAppService,
            IJsonSerializer jsonSerializer,
            IFileDescriptorAppService fileDescriptorAppService,
            iShareFileDescriptorAppService iShareFileDescriptorAppService
            )
        {
            _iShareFileDescriptorAppService = iShareFileDescriptorAppService;
            _fileDescriptorAppService = fileDescriptorAppService;
            _jsonSerializer = jsonSerializer;
            _catalogProductAttachmentsAppService = catalogProductAttachmentsAppService;
            _packageAppService = optimizationPackagesAppService;
            _packageDetailAppService = optimizationPackageDetailsAppService;
            L = l;
            _objectMapper = objectMapper;
            // Must run before InitBind and before packageView1 is used, because both read controls
            // that InitializeComponent creates.
            InitializeComponent();
            InitBind();
            // The WPF package view binds to this form, which is how it sees PartModels. PartModels
            // must be created before this point. Both are WPF objects, made only where WPF runs
            // (not under Mono).
            WpfRuntime.Run(() =>
            {
                PartModels = new Model3DGroup();
                packageView1.DataContext = this;
            });
        }
        /// <summary>
        /// Applies the localized form title and style, and the caption of the diagram group.
        /// </summary>
        private void InitBind()
        {
            this.SetFormControlsStyle(L["SplitOrder::PackagingPreview"]);
            groupControl2.Text = L["SplitOrder::ImportProductionBOM:ProductPackagingDiagram"];
        }
        /// <summary>
        /// Awaits each service call in turn, so the views are filled in a fixed order. Only the
        /// first package returned for the code is used.
        /// </summary>
        public async Task ScanAsync(string UpiCode)
        {
            //展示状态动态加载
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                if (!string.IsNullOrEmpty(UpiCode))
                {
                    var packageList = await _packageAppService.GetListAsync(new GetCatalogProductPackagesInput()
                    {
                        PackageCode = UpiCode
                    });
                    // No match for the code is reported with the NotCode message, and the grid,
                    // the 3D models and the gallery are cleared.
                    if (packageList.Items.Count() > 0)
                    {
                        //查询箱体数据
                        var packageDetailList = await _packageDetailAppService.GetListAsync(new GetCatalogProductPackageDetailsInput()
                        {
                            PackageId = packageList.Items.FirstOrDefault().CatalogProductPackage.Id
                        });
                        // Sorting by Upi fixes the order in which InitDisplay adds boxes and
                        // BindPicData meets the shelves.
                        List<CatalogProductPackageDetailDto> packageDetailDto = packageDetailList.Items.Select(s => s.CatalogProductPackageDetail).OrderBy(s => s.Upi).ToList();
                        // If the package has no detail rows, nothing is redrawn or cleared and no
                        // message is shown.
                        if (packageDetailDto.Count() > 0 && packageList.Items.Count() > 0)
                        {
                            //展开箱体部件数据
                            WpfRuntime.Run(() => InitDisplay(packageDetailDto));
                            //加载箱体展示数据
                            BindPicData(packageDetailDto, Convert.ToDecimal(packageList.Items.FirstOrDefault().CatalogProductPackage.BoxWidth), Convert.ToDecimal(packageList.Items.FirstOrDefault().CatalogProductPackage.BoxLength));
                            // Gallery attachments are looked up by the code stored on the package,
                            // not by the code that was typed in.
                            await ShowSvg(packageList.Items.FirstOrDefault().CatalogProductPackage.PackageCode);
                        }
                    }
                    else
                    {
                        // msgType 0 gives orange text on the light background.
                        Loading(false, L["Package::OMSClient:NotCode"], 0);
                        gridControl1.DataSource = new BindingList<PackagePictureViewModel>();
                        WpfRuntime.Run(() =>
                        {
                            PartModels.Children.Clear();
                            _upiPair.Clear();
                        });
                        galleryControl1.Gallery.Groups.Clear();
                    }
                }
                else
                {
                    Loading(false, L["Package::OMSClient:NotCode"], 0);
                    gridControl1.DataSource = new BindingList<PackagePictureViewModel>();
                    WpfRuntime.Run(() =>
                    {
                        PartModels.Children.Clear();
                        _upiPair.Clear();
                    });
                    galleryControl1.Gallery.Groups.Clear();
                }
                // Returning inside try still runs the finally block that closes the overlay.
                return;
            }
            catch (Exception ex)
            {
                // Any failure in InitDisplay, BindPicData or ShowSvg ends here, so partial results
                // from the steps before it are wiped and the exception text is shown instead.
                Loading(false, ex.Message, 0);
                gridControl1.DataSource = new BindingList<PackagePictureViewModel>();
                WpfRuntime.Run(() =>
                {
                    PartModels.Children.Clear();
                    _upiPair.Clear();
                });
                galleryControl1.Gallery.Groups.Clear();
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
        }
        /// <summary>
        /// Sets the status label and restarts the 3.5-second countdown after which timer1_Tick
        /// blanks it. isShow first resets the label; a non-blank msg then sets the text and colours
        /// by msgType: -1 green, 0 orange, 1 black, and any other value keeps the colours already
        /// there. Example: Loading(false, "x", 0) shows "x" in orange, and 3500 ms later the label
        /// is blank again.
        /// </summary>
        private void Loading(bool isShow = true, string msg = null, int msgType = -1)
        {
            // Stopping before starting restarts the countdown, so a new message always gets its
            // full 3.5 seconds.
            timer1.Stop();
            timer1.Interval = 3500;
            timer1.Start();
            if (isShow)
            {
                Mes.Text = " ";
                Mes.PaintAppearanceItemCaption.BackColor = Color.Transparent;
                Mes.PaintAppearanceItemCaption.ForeColor = Color.Green;
            }
            if (!string.IsNullOrWhiteSpace(msg))
            {
                Mes.Text = msg;
                if (msgType == -1)
                {
                    Mes.PaintAppearanceItemCaption.BackColor = ColorTranslator.FromHtml("#FFF1E6");
                    Mes.PaintAppearanceItemCaption.ForeColor = Color.Green;
                }
                else if (msgType == 0)
                {
                    Mes.PaintAppearanceItemCaption.BackColor = ColorTranslator.FromHtml("#FFF1E6");
                    Mes.PaintAppearanceItemCaption.ForeColor = ColorTranslator.FromHtml("#FF8E32");
                }
                else if (msgType == 1)
                {
                    Mes.PaintAppearanceItemCaption.BackColor = ColorTranslator.FromHtml("#FFF1E6");
                    Mes.PaintAppearanceItemCaption.ForeColor = Color.Black;
                }
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // On a form shown modally, setting DialogResult closes it.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Right-click and left-click both open the item's image in the DevExpress image editor
        /// dialog; items without an image are ignored.
        /// </summary>
        private void galleryControl1_Gallery_ItemRightClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            if (e.Item.ImageOptions.Image != null)
            {
                DevExpress.XtraEditors.ImageEditor.ImageEditorDialog dialog = new DevExpress.XtraEditors.ImageEditor.ImageEditorDialog();
                dialog.ShowDialog(e.Item.ImageOptions.Image);
            }
        }

        private void galleryControl1_Gallery_ItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            if (e.Item.ImageOptions.Image != null)
            {
                DevExpress.XtraEditors.ImageEditor.ImageEditorDialog dialog = new DevExpress.XtraEditors.ImageEditor.ImageEditorDialog();
                dialog.ShowDialog(e.Item.ImageOptions.Image);
            }
        }
        /// <summary>
        /// Fetches the package's attachments, keeps only those of type NestProductPackage, and
        /// reads the ProductImage JSON of the first one as a list of file descriptors. Each file is
        /// downloaded with its own token and added to a single gallery group. The gallery is
        /// cleared and the group added before the check, so a package with no such attachment shows
        /// an empty gallery.
        /// </summary>
        private async Task ShowSvg(string PackageCode)
        {
           
            var attachmentList = await _catalogProductAttachmentsAppService.GetListAsync(new GetCatalogProductAttachmentsInput { PackageCode = PackageCode });
            var c = attachmentList.Items;
            List<CatalogProductAttachmentDto> catalogProductAttachments = c.Select(w => w.CatalogProductAttachment).ToList().Where(w => w.ImageType == ImageType.NestProductPackage).ToList();
            galleryControl1.Gallery.Groups.Clear();
            galleryControl1.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
            galleryControl1.Gallery.ShowGroupCaption = false;
            DevExpress.XtraBars.Ribbon.GalleryItemGroup group1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            galleryControl1.Gallery.Groups.Add(group1);
            if (catalogProductAttachments.Any())
            {
                this.partDto = catalogProductAttachments.FirstOrDefault();
                // A null ProductImage is read as "[]", giving an empty list and no downloads.
                var files = _jsonSerializer.Deserialize<List<FileDescriptorDto>>(this.partDto.ProductImage ?? "[]", true);
                if (files.Count > 0)
                {
                    foreach (var fileData in files)
                    {
                        // A fresh download token is requested for every file.
                        var token = await _fileDescriptorAppService.GetDownloadTokenAsync(fileData.Id);
                        using (var file = await _iShareFileDescriptorAppService.DownloadAsync(fileData.Id, token.Token))
                        {
                            // A file counts as SVG by its .svg extension. SVG files are written to
                            // the temp folder so that SvgDocument can open them by path. Raster
                            // files are decoded from the stream.
                            if (string.Equals(Path.GetExtension(file.FileName), ".svg", StringComparison.OrdinalIgnoreCase))
                            {
                                FentavanFileDownloadDto input = new FentavanFileDownloadDto()
                                {
                                    Id = fileData.Id,
                                    Token = token.Token,
                                };
                                //获取系统的临时目录
                                string fileLogo = Path.GetTempPath();
                                // GetFileName keeps only the last part of the stored name, so the
                                // file always lands directly in the temp folder; files with the
                                // same name replace each other there.
                                String filePath = Path.Combine(fileLogo, Path.GetFileName(file.FileName));
                                if (File.Exists(filePath))
                                {
                                    // The old file is deleted first because FileMode.OpenOrCreate
                                    // does not truncate, so a longer earlier file would leave
                                    // stale bytes after the new content.
                                    File.Delete(filePath);
                                }
                                using (var fileDolown = await _iShareFileDescriptorAppService.GetDownloadAsync(input))
                                {
                                    var fs = new FileStream(filePath, FileMode.OpenOrCreate);
                                    await fileDolown.GetStream().CopyToAsync(fs);
                                    fs.Close();
                                }
                                if (File.Exists(filePath))
                                {
                                    // Renders the SVG document to a bitmap, which becomes the
                                    // gallery item's image.
                                    var bit = Svg.SvgDocument.Open(filePath).Draw();
                                    group1.Items.Add(new DevExpress.XtraBars.Ribbon.GalleryItem(bit, fileData.Name, ""));
                                }

                            }
                            else
                            {
                                // The decoded image is copied into a new Bitmap so that it no
                                // longer depends on the download stream, which is disposed at the
                                // end of the using block.
                                Image each_image;
                                using (var srcImage = Image.FromStream(file.GetStream()))
                                {
                                    each_image = new Bitmap(srcImage);
                                }
                                group1.Items.Add(new DevExpress.XtraBars.Ribbon.GalleryItem(each_image, fileData.Name, ""));
                            }

                        }
                    } 
                }
            }
            else
            {
                this.partDto = null;
            }
        }
        /// <summary>
        /// 加载箱体图展示
        /// </summary>
        /// <param name="tempPackagePic"></param>
        /// <param name="boxWidth"></param>
        ///  <param name="boxLength"></param>
        private void BindPicData(List<CatalogProductPackageDetailDto> tempPackagePic, decimal? boxWidth, decimal? boxLength)
        {
            // Builds one tile per distinct Shelf. Each tile's picture comes from
            // PackageManager.SvgDraw, which returns image bytes for the details on that shelf. The
            // grid gets the list whether all shelves succeed, some fail, or there are no details.
            this.taskPackagePicCompleteList = new TaskPackagePicList();
            this.taskPackagePicCompleteList.tempPackagePicList = new BindingList<PackagePictureViewModel>();
            if (tempPackagePic.Count() > 0)
            {
                try
                {
                    var packageManager = new PackageManager();
                    //添加到显示集合中
                    foreach (var seq in tempPackagePic.GroupBy((x => x.Shelf)).ToList())
                    {
                        PackagePictureViewModel packagepic = new PackagePictureViewModel();
                        packagepic.Shelf = seq.Key;
                        // The first detail on the shelf supplies the YCenter, Id, Sequence and
                        // Shelf passed to SvgDraw.
                        var packagepicture = tempPackagePic.Where(x => x.Shelf == seq.Key).FirstOrDefault();
                        // A null width or length falls back to 1220 or 2440 before drawing.
                        var RObj = packageManager.SvgDraw(_objectMapper.Map<List<CatalogProductPackageDetailDto>, List<PackageDetailModel>>(tempPackagePic.Where(x => x.Shelf == seq.Key).ToList()), packagepicture.YCenter.GetValueOrDefault(), (decimal)(boxWidth == null ? 1220 : boxWidth), (decimal)(boxLength == null ? 2440 : boxLength), packagepicture.Id, packagepicture.Sequence, packagepicture.Shelf, this.L);
                        // The stream is left open because an Image made by Image.FromStream reads
                        // from its stream for as long as it is used.
                        MemoryStream stream2 = new MemoryStream(RObj);
                        packagepic.PackagePicture = Image.FromStream(stream2);
                        this.taskPackagePicCompleteList.tempPackagePicList.Add(packagepic);
                    }
                    this.gridControl1.DataSource = this.taskPackagePicCompleteList.tempPackagePicList;
                }
                catch
                {
                    // On any error the grid still shows the shelves built before the failure, and
                    // no message is given.
                    this.gridControl1.DataSource = this.taskPackagePicCompleteList.tempPackagePicList;
                }

            }
            else
            {
                this.gridControl1.DataSource = this.taskPackagePicCompleteList.tempPackagePicList;
            }
        }

        /// <summary>
        /// Stopping the timer makes each message a one-shot: the label is blanked once, not on
        /// every interval.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            Mes.Text = " ";
            Mes.PaintAppearanceItemCaption.BackColor = Color.Transparent;
            Mes.PaintAppearanceItemCaption.ForeColor = Color.Green;
        }
        /// <summary>
        /// Must run on the WPF side (it is called inside WpfRuntime.Run). Clears the previous
        /// models and then adds one textured box per detail, keyed by Id. Sequence picks a colour
        /// from BroadColor and is expected to be non-negative. The camera is reset after all boxes
        /// are added.
        /// </summary>
        private void InitDisplay(List<CatalogProductPackageDetailDto> packageDetailDto)
        {
            PartModels.Children.Clear();
            _upiPair.Clear();
            packageDetailDto.ForEach(fe =>
            {
                var color = new System.Drawing.Color();
                // Sequence wraps around the palette; with its 70 entries, Sequence 75 uses index
                // 5, "#90CAF9". Below 70 both branches pick the same entry.
                if (fe.Sequence >= this.BroadColor.Count())
                {
                    color = ColorTranslator.FromHtml(BroadColor[fe.Sequence % this.BroadColor.Count()]);
                }
                else
                {
                    color = ColorTranslator.FromHtml(BroadColor[fe.Sequence]);
                }
                var meshBuilder = new HelixToolkit.Wpf.MeshBuilder(false, true);
                // The box starts at (XCenter, YCenter + Shelf × 20, ZCenter), with each null
                // coordinate taken as 0; for example YCenter 100 on shelf 2 gives 140, so shelves
                // sit 20 units apart. A null YCenter gives 0 with no shelf offset. Rotation 90
                // swaps Length and Width on the X and Z axes, and Thk is the height.
                meshBuilder.AddBox(new Rect3D(
                    (fe.XCenter == null ? 0 : (float)fe.XCenter),
                    (fe.YCenter == null ? 0 : (float)fe.YCenter + fe.Shelf * 20),
                    (fe.ZCenter == null ? 0 : (float)fe.ZCenter),
                    fe.Rotation == 90 ? fe.Length : fe.Width,
                    fe.Thk,
                    fe.Rotation == 90 ? fe.Width : fe.Length),
                    HelixToolkit.Wpf.BoxFaces.All);
                var mesh = meshBuilder.ToMesh(true);
                // The box is painted with a TextBlock showing the Upi on the palette colour, sized
                // at one fifth of the box's footprint and drawn through a VisualBrush.
                var material = new DiffuseMaterial
                {
                    Brush = new System.Windows.Media.VisualBrush()
                    {
                        Visual = new System.Windows.Controls.TextBlock()
                        {
                            Text = fe.Upi,
                            Width = (fe.Rotation == 90 ? fe.Length : fe.Width) / 5,
                            Height = (fe.Rotation == 90 ? fe.Width : fe.Length) / 5,
                            Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(
                            color.R,
                            color.G,
                            color.B)
                            )
                        }
                    }
                };
                var gm = new GeometryModel3D
                {
                    Geometry = mesh,
                    Material = material
                };
                PartModels.Children.Add(gm);
                // Dictionary.Add throws if two details share an Id; ScanAsync then catches this
                // and clears the views.
                _upiPair.Add(fe.Id, gm);
            });
            // Moves the camera to the isometric view so the newly built stack is in view.
            packageView1.ISOView();
        }

        /// <summary>
        /// ScanAsync handles its own exceptions, so this async void handler does not let errors
        /// escape from loading.
        /// </summary>
        private async void PackagingPreviewDialog_Load(object sender, EventArgs e)
        {
            await ScanAsync(PackageCode);
        }
    }
}
