/*
 * Looks up a packing layout from a scanned code and shows it several ways at once: a 3D model of
 * the boards, per-shelf drawings in a tile grid, product pictures in a gallery, and five maximized
 * dialogs placed on further monitors. A code arrives by Enter in the text box, the Scan button or
 * the serial port, and each path normalises it and calls ScanAsync. ScanAsync tries the code as a
 * board UPI, then as a source package code, then as a package code. On a hit it loads that
 * package's detail rows and passes them to InitDisplay, BindPicData, ShowSvg and the five
 * ShowPackageNViewAsync methods in that order. On a miss or an exception it clears the grid, model
 * and gallery and reports through Loading. The 3D state sits in untyped fields and is touched only
 * inside WpfRuntime.Run.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ImageEditor;
using HelixToolkit.Wpf;
using Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging.ViewModels;
using Fentavan.iShare.Client.Forms.Package.PackageingSorting.Managers;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.FileManagement.Files;
using Fentavan.SplitOrder.CatalogProductAttachments;
using Fentavan.SplitOrder.CatalogProductPackageDetails;
using Fentavan.SplitOrder.CatalogProductPackages;
using Svg;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Media.Media3D;
using Fentavan.GraphicDisplay.Core;
using static Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging.ScanForAutoOptimizationPackagingView;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Volo.Abp.Json;
using Volo.FileManagement.Files;
using Volo.Abp.Content;

namespace Fentavan.iShare.Client.Forms.Package.StandardOrderPackageScan
{
    public partial class StandardProductPackageView : XtraUserControl,ITransientDependency
    {
        #region 定义变量

        /// <summary>
        /// Localised text source for every caption and message here; it is also passed on to the
        /// five dialogs and to PackageManager.SvgDraw.
        /// </summary>
        private readonly Fentavan.iShare.Client.Core.Localizations.ILocalizationConfiguration L;
        /// <summary>
        /// Maps detail DTOs to PackageDetailModel in BindPicData before drawing, and is handed to
        /// each dialog's constructor.
        /// </summary>
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Reads packages by id or by code; ScanAsync uses it for the second and third lookups and
        /// to load the matched package's box sizes.
        /// </summary>
        private readonly Fentavan.SplitOrder.CatalogProductPackages.ICatalogProductPackagesAppService _packageAppService;
        /// <summary>
        /// Reads detail rows by UPI or by PackageId; ScanAsync uses it first to find which package
        /// a board belongs to, then again to load all rows of that package.
        /// </summary>
        private readonly Fentavan.SplitOrder.CatalogProductPackageDetails.ICatalogProductPackageDetailsAppService _packageDetailAppService;
        /// <summary>
        /// Gives ShowSvg the attachments of a package code, which carry the JSON list of product
        /// image files.
        /// </summary>
        private readonly Fentavan.SplitOrder.CatalogProductAttachments.ICatalogProductAttachmentsAppService _catalogProductAttachmentsAppService;
        private readonly IJsonSerializer _jsonSerializer;
        /// <summary>
        /// Supplies the download token that ShowSvg must get for each file id before asking for the
        /// file itself.
        /// </summary>
        private readonly Volo.FileManagement.Files.IFileDescriptorAppService _fileDescriptorAppService;
        /// <summary>
        /// Downloads file content; ShowSvg calls DownloadAsync to learn the name and read raster
        /// images, and GetDownloadAsync to write SVG files to disk.
        /// </summary>
        private readonly Fentavan.iShare.FileManagement.Files.iShareFileDescriptorAppService _iShareFileDescriptorAppService;
        private readonly Fentavan.IShare.Client.Core.Logs.ILogFile _logFile;
        /// <summary>
        /// Replaced with a new instance on every BindPicData call; its tempPackagePicList is what
        /// gridControl2 shows.
        /// </summary>
        TaskPackagePicList taskPackagePicCompleteList;
        /// <summary>
        /// Set only when a lookup succeeds and never reset, so after a failed scan the finally
        /// block of ScanAsync shows the previous package again.
        /// </summary>
        private string CurrPackageCode { get; set; } = string.Empty;	
        /// <summary>
        /// Text of the form length*width*height, built from the matched package's box sizes, e.g.
        /// 800, 600 and 400 give "800*600*400".
        /// </summary>
        private string CurrSpecifications { get; set; } = string.Empty;

       /// <summary>
       /// Null until the constructor's WpfRuntime.Run assigns it. Scans change this group's
       /// Children in place rather than assigning a new group, so what the view bound at start
       /// keeps showing the current boxes.
       /// </summary>
       public System.Windows.Media.Media3D.Model3DGroup PartModels { get => (System.Windows.Media.Media3D.Model3DGroup)_partModels; set => _partModels = value; }//托起3D模型的Model3DGroup

        /// <summary>
        /// Created on first read through ??= and kept in the untyped field; the key is the detail
        /// row's Id, not its UPI text, and each value is the box drawn for that row.
        /// </summary>
        private Dictionary<Guid, GeometryModel3D> _upiPair => (Dictionary<Guid, GeometryModel3D>)(_upiPairs ??= new Dictionary<Guid, GeometryModel3D>());//UPI相对于GeometryModel3D
        // The 3D models are held untyped: under Mono, which has no WPF, a field of a WPF type stops the form from loading (WpfRuntime).
        private object _partModels, _upiPairs;

        /// <summary>
        /// The five dialogs live across scans; each ShowPackageNViewAsync reuses its dialog while
        /// it is open and builds a new one once it is null or disposed.
        /// </summary>
        public ShowPackageViewDialog1 _showPackageViewDialog1;
        public ShowPackageViewDialog2 _showPackageViewDialog2;
        public ShowPackageViewDialog3 _showPackageViewDialog3;
        public ShowPackageViewDialog4 _showPackageViewDialog4;
        public ShowPackageViewDialog5 _showPackageViewDialog5;

        /// <summary>
        /// After ShowSvg it holds the first product attachment of the last package shown, or null
        /// when that package had none.
        /// </summary>
        CatalogProductAttachmentDto partDto = new CatalogProductAttachmentDto();
        /// <summary>
        /// Palette of 70 HTML colours; InitDisplay picks one per board by its Sequence, wrapping
        /// round past the end.
        /// </summary>
        string[] BroadColor= new string[] { "#EF9A9A", "#F48FB1", "#CE93D8", "#B39DDB", "#9FA8DA", "#90CAF9", "#81D4FA", "#80CBC4", "#A5D6A7", "#C5E1A5", "#DCE775", "#FDD835", "#FFB300", "#FFCC80", "#FF5722", "#E57373", "#F06292", "#BA68C8", "#9575CD", "#7986CB", "#64B5F6", "#4FC3F7", "#4DB6AC", "#81C784", "#AED581", "#D4E157", "#FBC02D", "#FFA000", "#FFB74D", "#E64A19", "#EF5350", "#EC407A", "#AB47BC", "#7E57C2", "#5C6BC0", "#42A5F5", "#29B6F6", "#26A69A", "#66BB6A", "#9CCC65", "#CDDC39", "#F9A825", "#FF8F00", "#FFA726", "#D84315", "#F44336", "#E91E63", "#9C27B0", "#673AB7", "#3F51B5", "#2196F3", "#03A9F4", "#009688", "#4CAF50", "#8BC34A", "#C0CA33", "#F57F17", "#FB8C00", "#FF9800", "#EF6C00", "#E53935", "#1E88E5", "#039BE5", "#1976D2", "#0288D1", "#00897B", "#43A047", "#7CB342", "#AFB42B", "#689F38" };

        #endregion

        #region 初始化

        /// <summary>
        /// Resolved through ABP dependency injection; ITransientDependency makes each resolve give
        /// a new control. All services are stored before InitializeComponent, and InitBind runs
        /// after it because it writes to designer controls that exist only then.
        /// </summary>
        public StandardProductPackageView(Fentavan.iShare.Client.Core.Localizations.ILocalizationConfiguration l, IObjectMapper objectMapper,
            Fentavan.SplitOrder.CatalogProductPackages.ICatalogProductPackagesAppService optimizationPackagesAppService,
             Fentavan.SplitOrder.CatalogProductPackageDetails.ICatalogProductPackageDetailsAppService optimizationPackageDetailsAppService,
             Fentavan.SplitOrder.CatalogProductAttachments.ICatalogProductAttachmentsAppService catalogProductAttachmentsAppService,
             IJsonSerializer jsonSerializer,
             Volo.FileManagement.Files.IFileDescriptorAppService fileDescriptorAppService,
             Fentavan.iShare.FileManagement.Files.iShareFileDescriptorAppService iShareFileDescriptorAppService,
            Fentavan.IShare.Client.Core.Logs.ILogFile logFile)
        {
            _logFile = logFile;
            _iShareFileDescriptorAppService = iShareFileDescriptorAppService;
            _fileDescriptorAppService = fileDescriptorAppService;
            _jsonSerializer = jsonSerializer;
            _catalogProductAttachmentsAppService = catalogProductAttachmentsAppService;

            this._packageAppService = optimizationPackagesAppService;
            this._packageDetailAppService = optimizationPackageDetailsAppService;
            L = l;
            this._objectMapper = objectMapper;
            // Must come before InitBind and before the WpfRuntime block, since both use controls
            // and the element host that InitializeComponent creates.
            InitializeComponent();
            this.InitBind();
            // The WPF view binds to this control, so PartModels must exist before DataContext is
            // set. Both are WPF objects, made only where WPF runs (not under Mono).
            WpfRuntime.Run(() =>
            {
                PartModels = new Model3DGroup();
                packageView11.DataContext = this;
            });
        }                    

        /// <summary>
        /// Fills in localised captions and the display-type choice. Has no awaits, so it finishes
        /// inside the constructor.
        /// </summary>
        private async void InitBind()
        {

            //Control
            LabUpi.Text = L["Package::LabUpi"];
            Scan.Text = L["Package::Permission:Scan"];
            groupControl2.Text = L["SplitOrder::ImportProductionBOM:ProductPackagingDiagram"];
            DisplayType.Text=L["Package::DisplayType"];

            LabPackageCode.Text = L["Package::PackageCode"];
            LabPackageCode.Text = L["Package::PackageCode"];
            LabSpecifications.Text = L["Package::LabSpecifications"];

            DisplayTypeCom.Properties.Items.Clear();
            // The three items carry values 1, 2 and 3 with image indexes -1, 0 and 1, but
            // ScanAsync and the dialogs receive SelectedIndex (0 to 2), not these values.
            DisplayTypeCom.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(L["Package::DisplayType:Type:1"], 1, -1));
            DisplayTypeCom.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(L["Package::DisplayType:Type:2"], 2, 0));
            DisplayTypeCom.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(L["Package::DisplayType:Type:3"], 3, 1));
            // Index 0 selects the mode that, in ScanAsync, draws shelf 1 when a package has more
            // than six boards and Sequence 1 otherwise.
            DisplayTypeCom.SelectedIndex = 0;

            this.ScanValue.Text = string.Empty;
            // Leaves the caret in the box so a keyboard-style scanner types straight into it.
            this.ScanValue.Focus();	
        }

        /// <summary>
        /// Rebuilds the 3D scene for one package: one coloured, UPI-labelled box per detail row,
        /// added to PartModels and recorded in _upiPair. Must run inside WpfRuntime.Run, as the
        /// callers do, since it creates WPF objects.
        /// </summary>
        private void InitDisplay(List<CatalogProductPackageDetailDto> packageDetailDto)
        {
            // Both are cleared first because each scan replaces the whole scene, and
            // Dictionary.Add would throw on an Id already present from an earlier scan.
            PartModels.Children.Clear();
            _upiPair.Clear();

            packageDetailDto.ForEach(fe =>
            {
                System.Drawing.Color color = new Color();
                // Wraps the Sequence into the 70-entry palette: Sequence 75 gives 75 % 70 = 5, the
                // sixth colour, while Sequence 12 indexes directly. Both branches give the same
                // result for any non-negative Sequence.
                if (fe.Sequence>= BroadColor.Count())
                {
                    color = System.Drawing.ColorTranslator.FromHtml(BroadColor[fe.Sequence % BroadColor.Count()]);
                }
                else
                   color = System.Drawing.ColorTranslator.FromHtml(BroadColor[fe.Sequence]);

                // First argument turns off normal generation, second turns on texture coordinates,
                // which the VisualBrush material below needs to map its label onto the faces.
                MeshBuilder mesh = new MeshBuilder(false, true);
                // Corner from XCenter, YCenter and ZCenter, with each shelf lifted by 20 in Y; if
                // YCenter or Shelf is null the whole sum is null and Y becomes 0. Rotation 90
                // swaps the footprint: Width 600, Length 400 gives an X size of 400 and a Z size
                // of 600, while Thk is always the Y size. Example: YCenter 10 on shelf 2 gives Y =
                // 10 + 40 = 50.
                mesh.AddBox(
                              new System.Windows.Media.Media3D.Rect3D((fe.XCenter ?? 0), (fe.YCenter + (fe.Shelf * 20) ?? 0), (fe.ZCenter ?? 0),
                              fe.Rotation == 90 ? fe.Length : fe.Width, fe.Thk, fe.Rotation == 90 ? fe.Width : fe.Length),
                              BoxFaces.All);
                // Passing true freezes the mesh, so it can no longer be changed after this point.
                MeshGeometry3D meshReun = mesh.ToMesh(true);
                DiffuseMaterial materialReun = new DiffuseMaterial();

                // Paints every face with a TextBlock showing the board's UPI on its palette
                // colour; the block is one fifth of the rotated footprint, e.g. 600 by 400 becomes
                // 120 by 80.
                materialReun.Brush = new System.Windows.Media.VisualBrush(new System.Windows.Controls.TextBlock()
                {
                    Text = fe.Upi,
                    Width = (fe.Rotation == 90 ? fe.Length : fe.Width) / 5,
                    Height = (fe.Rotation == 90 ? fe.Width : fe.Length) / 5,
                    Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(color.R, color.G, color.B))
                });
              
                GeometryModel3D geometryModel3DReun = new GeometryModel3D()
                {
                    Geometry = meshReun,
                    Material = materialReun,
                };

                PartModels.Children.Add(geometryModel3DReun);
                // Add throws on a repeated Id, so two detail rows with the same Id would stop the
                // loop; the Clear at the top guards only against rows from earlier scans.
                _upiPair.Add(fe.Id, geometryModel3DReun);
            });

            packageView11.ISOView();
        }


        #endregion

        /// <summary>
        /// Right-clicking a gallery picture opens it in the DevExpress image editor dialog; items
        /// without an image do nothing.
        /// </summary>
        private void galleryControl1_Gallery_ItemRightClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            if (e.Item.ImageOptions.Image!=null) {
                ImageEditorDialog form = new ImageEditorDialog();
                form.ShowDialog(e.Item.ImageOptions.Image);
            }
           
        }

        /// <summary>
        /// Left-click does the same as right-click, so either button opens the picture.
        /// </summary>
        private void galleryControl1_Gallery_ItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            if (e.Item.ImageOptions.Image != null)
            {
                ImageEditorDialog form = new ImageEditorDialog();
                form.ShowDialog(e.Item.ImageOptions.Image);
            }
        }

        #region Menu
        /// <summary>
        /// Normalises the typed text before scanning: " abc12\r\n" becomes "ABC12". The box is
        /// emptied and refocused only after ScanAsync completes, so the next code starts clean.
        /// </summary>
        private async void Scan_Click(object sender, EventArgs e)
        {
            await ScanAsync(ScanValue.Text.Trim().Replace("\r", "").Replace("\n", "").ToUpper());
            this.ScanValue.Text = string.Empty;
            this.ScanValue.Focus();
        }

        #endregion

        #region 扫描BOM板件

        /// <summary>
        /// An Enter key press arrives as '\r'; only that key starts a scan, with the same
        /// normalisation and reset as the Scan button.
        /// </summary>
        private async void textEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                await ScanAsync(ScanValue.Text.Trim().Replace("\r", "").Replace("\n", "").ToUpper());
                this.ScanValue.Text = string.Empty;
                this.ScanValue.Focus();
            }
        }


        /// <summary>
        /// Holds serial input not yet ended by CR or LF, across DataReceived events.
        /// </summary>
        private string serialBuffer = string.Empty;

        /// <summary>
        /// SerialPort raises this on a worker thread, so all work, reading included, is posted to
        /// the UI thread with BeginInvoke before any control is touched.
        /// </summary>
        private async void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            this.BeginInvoke(new Action(async () =>
            {
                // ReadExisting returns only what is buffered right now, so a code that arrives in
                // several chunks is gathered until its CR or LF before it is scanned.
                serialBuffer += this.serialPort1.ReadExisting();
                // Finds the last line end in the buffer. Example: buffer "AB" then chunk "C\r\nDE"
                // gives "ABC\r\nDE", end = 4, code "ABC\r\n", and "DE" stays buffered for the next
                // event.
                var end = serialBuffer.LastIndexOfAny(new[] { '\r', '\n' });
                // No line end yet: keep waiting for more chunks without scanning.
                if (end < 0) return;
                // Everything up to and including the last CR or LF is taken as one code; ScanAsync
                // receives it with all CR and LF removed.
                var code = serialBuffer.Substring(0, end + 1);
                serialBuffer = serialBuffer.Substring(end + 1);
                // A chunk of bare line ends, such as "\r\n" alone, yields a blank code and is
                // dropped here.
                if (string.IsNullOrWhiteSpace(code)) return;
                this.ScanValue.Text = string.Empty;
                // Shows the raw received code in the box before the scan, so the text box path and
                // the serial path end in the same ScanAsync call.
                this.ScanValue.Text = code;
                await ScanAsync(ScanValue.Text.Trim().Replace("\r", "").Replace("\n", "").ToUpper());
                this.ScanValue.Text = string.Empty;
                this.ScanValue.Focus();
            }));
        }

        /// <summary>
        /// Resolves a code to a package and refreshes every view of it. Three lookups are tried in
        /// turn: board UPI in the detail rows, SourcePackageCode in the packages, then PackageCode.
        /// Each hit path does the same work with its own package object.
        /// </summary>
        public async Task ScanAsync(string UpiCode)
        {
            // Covers the control while the service calls run; the handle is closed in finally, so
            // it is removed on success, miss and exception alike.
            var handle4 = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // An empty code skips all lookups and takes the last else branch, which clears the
                // views and shows the not-found message.
                if (!string.IsNullOrEmpty(UpiCode))
                {
                    // First lookup: treat the code as a board UPI and find any detail row carrying
                    // it.
                    var pagedetail = await _packageDetailAppService.GetListAsync(new Fentavan.SplitOrder.CatalogProductPackageDetails.GetCatalogProductPackageDetailsInput()
                    {
                        Upi = UpiCode
                    });

                    if (pagedetail.Items.Count() > 0)
                    {
                        // The first matching row names the package; this second query loads all of
                        // that package's rows, not just the scanned board.
                        var packageDetailDto = await _packageDetailAppService.GetListAsync(new Fentavan.SplitOrder.CatalogProductPackageDetails.GetCatalogProductPackageDetailsInput()
                        {
                            PackageId = pagedetail.Items.FirstOrDefault().CatalogProductPackageDetail.PackageId
                        });

                        // Rows are sorted by UPI text before use, so the 3D boxes are added and
                        // the shelf drawings grouped in that order.
                        var detailList = packageDetailDto.Items.Select(s => s.CatalogProductPackageDetail).OrderBy(s => s.Upi).ToList();
                        // The cast throws if the matched row has no PackageId; the catch block
                        // then reports the message and clears the views.
                        var package = await _packageAppService.GetAsync((Guid)pagedetail.Items.FirstOrDefault().CatalogProductPackageDetail.PackageId);
                        
                        // All three must hold before anything is drawn; otherwise the method ends
                        // with the views left as they were.
                        if (detailList.Count() > 0 && packageDetailDto.Items.Count() > 0 && package!=null)
                        {
                            CurrPackageCode = package.PackageCode;
                            // The spec text is built from box length, width and height in that
                            // order, e.g. 800, 600 and 400 give "800*600*400".
                            CurrSpecifications = $"{package.BoxLength}*{package.BoxWidth}*{package.BoxHeight}";

                            // Wrapped so the 3D rebuild runs only where WPF is available; the rest
                            // of the refresh goes on either way.
                            WpfRuntime.Run(() => InitDisplay(detailList));

                            // SelectedIndex picks which rows get shelf drawings: 0 chooses by
                            // board count, 1 keeps Sequence 1 rows, 2 keeps shelf 1 rows.
                            switch (DisplayTypeCom.SelectedIndex)
                            {
                                case 0:
                                    {
                                        // With index 0, a package of 8 boards draws only shelf 1,
                                        // while one of 5 boards draws only the rows whose Sequence
                                        // is 1.
                                        if (detailList.Count() > 6)
                                        {
                                            BindPicData(detailList.Where(x => x.Shelf == 1).ToList(),Convert.ToDecimal(package.BoxWidth),Convert.ToDecimal(package.BoxLength));
                                        }
                                        else
                                        {
                                            BindPicData(detailList.Where(x => x.Sequence == 1).ToList(), Convert.ToDecimal(package.BoxWidth), Convert.ToDecimal(package.BoxLength));
                                        }
                                    }
                                    break;
                                case 1:
                                    {
                                        BindPicData(detailList.Where(x => x.Sequence == 1).ToList(), Convert.ToDecimal(package.BoxWidth), Convert.ToDecimal(package.BoxLength));
                                    }
                                    break;
                                case 2:
                                    {
                                        BindPicData(detailList.Where(x => x.Shelf == 1).ToList(), Convert.ToDecimal(package.BoxWidth), Convert.ToDecimal(package.BoxLength));
                                    }
                                    break;
                            }


                            // Steps run one after another: product pictures first, then the five
                            // dialogs in order, each awaited before the next.
                            await ShowSvg(package.PackageCode);
                            // Each dialog receives the full sorted list plus SelectedIndex and
                            // filters for itself; BindPicData above got only the filtered rows.
                            await ShowPackage1ViewAsync(detailList, package.PackageCode, Convert.ToDecimal(package.BoxWidth), Convert.ToDecimal(package.BoxLength), DisplayTypeCom.SelectedIndex);
                            await ShowPackage2ViewAsync(detailList, package.PackageCode, Convert.ToDecimal(package.BoxWidth), Convert.ToDecimal(package.BoxLength), DisplayTypeCom.SelectedIndex);
                            await ShowPackage3ViewAsync(detailList, package.PackageCode, Convert.ToDecimal(package.BoxWidth), Convert.ToDecimal(package.BoxLength), DisplayTypeCom.SelectedIndex);
                            await ShowPackage4ViewAsync(detailList, package.PackageCode, Convert.ToDecimal(package.BoxWidth), Convert.ToDecimal(package.BoxLength), DisplayTypeCom.SelectedIndex);
                            await ShowPackage5ViewAsync(detailList, package.PackageCode, Convert.ToDecimal(package.BoxWidth), Convert.ToDecimal(package.BoxLength), DisplayTypeCom.SelectedIndex);
                        }
                    }
                    else
                    {
                        // Second lookup: no board matched, so try the code as a source package
                        // code.
                        var packages = await _packageAppService.GetListAsync(new Fentavan.SplitOrder.CatalogProductPackages.GetCatalogProductPackagesInput()
                        {
                            SourcePackageCode = UpiCode
                        });

                        if (packages.Items.Count() > 0)
                        {
                            // Loads the rows of the first matching package only, even if several
                            // packages share the source code.
                            var packageDetailDto = await _packageDetailAppService.GetListAsync(new Fentavan.SplitOrder.CatalogProductPackageDetails.GetCatalogProductPackageDetailsInput()
                            {
                                PackageId = packages.Items.FirstOrDefault().CatalogProductPackage.Id
                            });

                            var detailList = packageDetailDto.Items.Select(s => s.CatalogProductPackageDetail).OrderBy(s => s.Upi).ToList();

                            if (detailList.Count() > 0 && packages.Items.Count() > 0)
                            {
                                // From here on this branch repeats the UPI branch step for step,
                                // reading code and sizes from the first matched package.
                                CurrPackageCode = packages.Items.FirstOrDefault().CatalogProductPackage.PackageCode;
                                CurrSpecifications = $"{packages.Items.FirstOrDefault().CatalogProductPackage.BoxLength}*{packages.Items.FirstOrDefault().CatalogProductPackage.BoxWidth}*{packages.Items.FirstOrDefault().CatalogProductPackage.BoxHeight}";
                                WpfRuntime.Run(() => InitDisplay(detailList));
                                switch (DisplayTypeCom.SelectedIndex)
                                {
                                    case 0:
                                        {
                                            if (detailList.Count() > 6)
                                            {
                                                BindPicData(detailList.Where(x => x.Shelf == 1).ToList(), Convert.ToDecimal(packages.Items.FirstOrDefault().CatalogProductPackage.BoxWidth), Convert.ToDecimal(packages.Items.FirstOrDefault().CatalogProductPackage.BoxLength));
                                            }
                                            else
                                            {
                                                BindPicData(detailList.Where(x => x.Sequence == 1).ToList(), Convert.ToDecimal(packages.Items.FirstOrDefault().CatalogProductPackage.BoxWidth), Convert.ToDecimal(packages.Items.FirstOrDefault().CatalogProductPackage.BoxLength));
                                            }
                                        }
                                        break;
                                    case 1:
                                        {
                                            BindPicData(detailList.Where(x => x.Sequence == 1).ToList(), Convert.ToDecimal(packages.Items.FirstOrDefault().CatalogProductPackage.BoxWidth), Convert.ToDecimal(packages.Items.FirstOrDefault().CatalogProductPackage.BoxLength));
                                        }
                                        break;
                                    case 2:
                                        {
                                            BindPicData(detailList.Where(x => x.Shelf == 1).ToList(), Convert.ToDecimal(packages.Items.FirstOrDefault().CatalogProductPackage.BoxWidth), Convert.ToDecimal(packages.Items.FirstOrDefault().CatalogProductPackage.BoxLength));
                                        }
                                        break;
                                }
                                await ShowSvg(packages.Items.FirstOrDefault().CatalogProductPackage.PackageCode);
                                await ShowPackage1ViewAsync(detailList, packages.Items.FirstOrDefault().CatalogProductPackage.PackageCode, Convert.ToDecimal(packages.Items.FirstOrDefault().CatalogProductPackage.BoxWidth), Convert.ToDecimal(packages.Items.FirstOrDefault().CatalogProductPackage.BoxLength), DisplayTypeCom.SelectedIndex);
                                await ShowPackage2ViewAsync(detailList, packages.Items.FirstOrDefault().CatalogProductPackage.PackageCode, Convert.ToDecimal(packages.Items.FirstOrDefault().CatalogProductPackage.BoxWidth), Convert.ToDecimal(packages.Items.FirstOrDefault().CatalogProductPackage.BoxLength), DisplayTypeCom.SelectedIndex);
                                await ShowPackage3ViewAsync(detailList, packages.Items.FirstOrDefault().CatalogProductPackage.PackageCode, Convert.ToDecimal(packages.Items.FirstOrDefault().CatalogProductPackage.BoxWidth), Convert.ToDecimal(packages.Items.FirstOrDefault().CatalogProductPackage.BoxLength), DisplayTypeCom.SelectedIndex);
                                await ShowPackage4ViewAsync(detailList, packages.Items.FirstOrDefault().CatalogProductPackage.PackageCode, Convert.ToDecimal(packages.Items.FirstOrDefault().CatalogProductPackage.BoxWidth), Convert.ToDecimal(packages.Items.FirstOrDefault().CatalogProductPackage.BoxLength), DisplayTypeCom.SelectedIndex);
                                await ShowPackage5ViewAsync(detailList, packages.Items.FirstOrDefault().CatalogProductPackage.PackageCode, Convert.ToDecimal(packages.Items.FirstOrDefault().CatalogProductPackage.BoxWidth), Convert.ToDecimal(packages.Items.FirstOrDefault().CatalogProductPackage.BoxLength), DisplayTypeCom.SelectedIndex);
                            }
                        }
                        else
                        {
                            // Third lookup: try the code as the package's own code.
                            var pagedetailCode = await _packageAppService.GetListAsync(new Fentavan.SplitOrder.CatalogProductPackages.GetCatalogProductPackagesInput()
                            {
                                PackageCode = UpiCode
                            });

                            if (pagedetailCode.Items.Count() > 0)
                            {
                                var packageDetailDto = await _packageDetailAppService.GetListAsync(new Fentavan.SplitOrder.CatalogProductPackageDetails.GetCatalogProductPackageDetailsInput()
                                {
                                    PackageId = pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.Id
                                });

                                var detailList = packageDetailDto.Items.Select(s => s.CatalogProductPackageDetail).OrderBy(s => s.Upi).ToList();

                                if (detailList.Count() > 0 && pagedetailCode.Items.Count() > 0)
                                {
                                    // Same refresh as the other two hit branches, driven by the
                                    // package found by its code.
                                    CurrPackageCode = pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.PackageCode;
                                    CurrSpecifications = $"{pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.BoxLength}*{pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.BoxWidth}*{pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.BoxHeight}";
                                    WpfRuntime.Run(() => InitDisplay(detailList));
                                    switch (DisplayTypeCom.SelectedIndex)
                                    {
                                        case 0:
                                            {
                                                if (detailList.Count() > 6)
                                                {
                                                    BindPicData(detailList.Where(x => x.Shelf == 1).ToList(), Convert.ToDecimal(pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.BoxWidth), Convert.ToDecimal(pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.BoxLength));
                                                }
                                                else
                                                {
                                                    BindPicData(detailList.Where(x => x.Sequence == 1).ToList(), Convert.ToDecimal(pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.BoxWidth), Convert.ToDecimal(pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.BoxLength));
                                                }
                                            }
                                            break;
                                        case 1:
                                            {
                                                BindPicData(detailList.Where(x => x.Sequence == 1).ToList(), Convert.ToDecimal(pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.BoxWidth), Convert.ToDecimal(pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.BoxLength));
                                            }
                                            break;
                                        case 2:
                                            {
                                                BindPicData(detailList.Where(x => x.Shelf == 1).ToList(), Convert.ToDecimal(pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.BoxWidth), Convert.ToDecimal(pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.BoxLength));
                                            }
                                            break;
                                    }
                                    await ShowSvg(pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.PackageCode);
                                    await ShowPackage1ViewAsync(detailList, pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.PackageCode, Convert.ToDecimal(pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.BoxWidth), Convert.ToDecimal(pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.BoxLength), DisplayTypeCom.SelectedIndex);
                                    await ShowPackage2ViewAsync(detailList, pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.PackageCode, Convert.ToDecimal(pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.BoxWidth), Convert.ToDecimal(pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.BoxLength), DisplayTypeCom.SelectedIndex);
                                    await ShowPackage3ViewAsync(detailList, pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.PackageCode, Convert.ToDecimal(pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.BoxWidth), Convert.ToDecimal(pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.BoxLength), DisplayTypeCom.SelectedIndex);
                                    await ShowPackage4ViewAsync(detailList, pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.PackageCode, Convert.ToDecimal(pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.BoxWidth), Convert.ToDecimal(pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.BoxLength), DisplayTypeCom.SelectedIndex);
                                    await ShowPackage5ViewAsync(detailList, pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.PackageCode, Convert.ToDecimal(pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.BoxWidth), Convert.ToDecimal(pagedetailCode.Items.FirstOrDefault().CatalogProductPackage.BoxLength), DisplayTypeCom.SelectedIndex);
                                }
                            }
                            else
                            {
                                // Nothing matched any of the three lookups: show the not-found
                                // message, then empty the tiles, the 3D scene and the gallery.
                                Loading(false, L["Package::OMSClient:NotCode"], 0);
                                
                                // A new empty list clears the tiles; assigning null is not used
                                // here, so the grid keeps a typed source.
                                this.gridControl2.DataSource =new BindingList<PackagePictureViewModel>();
                                WpfRuntime.Run(() =>
                                {
                                    PartModels.Children.Clear();
                                    _upiPair.Clear();
                                });

                                (galleryControl1.Gallery as BaseGallery).Groups.Clear();

                            }
                        }
                    }
                }
                else
                {
                    // Blank input is handled the same way as a code that matched nothing.
                    Loading(false, L["Package::OMSClient:NotCode"], 0);
                    this.gridControl2.DataSource = new BindingList<PackagePictureViewModel>();
                    WpfRuntime.Run(() =>
                    {
                        PartModels.Children.Clear();
                        _upiPair.Clear();
                    });
                    (galleryControl1.Gallery as BaseGallery).Groups.Clear();
                }

            }
            catch (Exception ex)
            {
                // Any failure in the lookups or drawing shows the exception text and clears the
                // same three views as a miss does.
                Loading(false, ex.Message, 0);
                this.gridControl2.DataSource = new BindingList<PackagePictureViewModel>();

                WpfRuntime.Run(() =>
                {
                    PartModels.Children.Clear();
                    _upiPair.Clear();
                });
                (galleryControl1.Gallery as BaseGallery).Groups.Clear();
            }
            finally {
                // Closes the overlay first, then refreshes the labels from whatever
                // CurrPackageCode and CurrSpecifications hold, which may be from an earlier scan.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle4);
                // Both are empty only before the first successful scan, so until then the labels
                // keep their plain captions.
                if (!string.IsNullOrEmpty(CurrPackageCode) && !string.IsNullOrEmpty(CurrSpecifications))
                {
                    LabPackageCode.Text = L["Package::PackageCode"] + ": " + CurrPackageCode;
                    LabSpecifications.Text = L["Package::LabSpecifications"] + ": " + CurrSpecifications;
                }
            }
        }

        /// <summary>
        /// Shows a status text in the Mes label and clears it 3.5 seconds after the latest call.
        /// Each call in this file passes isShow false and msgType 0.
        /// </summary>
        private void Loading(bool isShow = true, string msg = null, int msgType = -1)
        {
            // Stopping and restarting resets the countdown, so a new message always gets the full
            // 3500 ms rather than what was left from the previous one.
            this.timer1.Stop();
            this.timer1.Interval = 3500;
            this.timer1.Start();
            // isShow true blanks the label and resets its colours before any new message is
            // applied.
            if (isShow)
            {
                this.Mes.Text =" ";
                this.Mes.PaintAppearanceItemCaption.BackColor = Color.Transparent;
                this.Mes.PaintAppearanceItemCaption.ForeColor = Color.Green;
            }

            if (!string.IsNullOrWhiteSpace(msg))
            {
                this.Mes.Text = msg;

                // msgType picks the text colour on the shared #FFF1E6 background: -1 green, 0
                // #FF8E32, 1 black; other values keep the current colours.
                if (msgType == -1)
                {
                    this.Mes.PaintAppearanceItemCaption.BackColor =ColorTranslator.FromHtml("#FFF1E6");
                    this.Mes.PaintAppearanceItemCaption.ForeColor = Color.Green;
                }
                else if (msgType == 0)
                {
                    this.Mes.PaintAppearanceItemCaption.BackColor = ColorTranslator.FromHtml("#FFF1E6");
                    this.Mes.PaintAppearanceItemCaption.ForeColor = ColorTranslator.FromHtml("#FF8E32");
                }
                else if (msgType == 1)
                {
                    this.Mes.PaintAppearanceItemCaption.BackColor = ColorTranslator.FromHtml("#FFF1E6");
                    this.Mes.PaintAppearanceItemCaption.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Runs once per Loading call: it stops the timer and blanks the label back to its idle
        /// look.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.timer1.Stop();
            this.Mes.Text = " ";
            this.Mes.PaintAppearanceItemCaption.BackColor = Color.Transparent;
            this.Mes.PaintAppearanceItemCaption.ForeColor = Color.Green;

        }

        #endregion
        /// <summary>
        /// Fills the gallery with the product pictures of a package. It finds the package's product
        /// attachments, reads the first one's JSON file list, and downloads each file; SVG files
        /// are saved to the temp folder and rendered to a bitmap, other files are read as raster
        /// images.
        /// </summary>
        private async Task ShowSvg(string PackageCode)
        {
            var V = await _catalogProductAttachmentsAppService.GetListAsync(new GetCatalogProductAttachmentsInput()
            {
                PackageCode = PackageCode
            });

            // Only attachments whose ImageType is Product are kept; any other kind is ignored.
            var catalogProductAttachment = V.Items.ToList().Select<CatalogProductAttachmentWithNavigationPropertiesDto, CatalogProductAttachmentDto>(w => w.CatalogProductAttachment).Where(w => w.ImageType == ImageType.Product).ToList();

            (galleryControl1.Gallery as BaseGallery).Groups.Clear();
            // The gallery is reset to one new group with hidden caption, so pictures from the
            // previous package are gone even if this one has none.
            galleryControl1.Gallery.ItemImageLayout = ImageLayoutMode.ZoomInside;
            (galleryControl1.Gallery as BaseGallery).ShowGroupCaption = false;
            GalleryItemGroup galleryItemGroup1 = new GalleryItemGroup();
            galleryControl1.Gallery.Groups.Add(galleryItemGroup1);

            if (catalogProductAttachment.Any())
            {
                // Only the first product attachment is used when there are several.
                partDto = catalogProductAttachment.FirstOrDefault();
                if (partDto.ProductImage != null)
                {

                    // ProductImage holds a JSON array of file descriptors; each entry's Id and
                    // Name drive one gallery item.
                    var files = _jsonSerializer.Deserialize<List<FileDescriptorDto>>(partDto.ProductImage ?? "[]");

                    if (files.Count > 0)
                    {
                        foreach (var fileData in files)
                        {
                            // A fresh token is fetched per file, and the same token is used for
                            // both downloads below.
                            var token = await _fileDescriptorAppService.GetDownloadTokenAsync(fileData.Id);
                            using (IRemoteStreamContent file = await _iShareFileDescriptorAppService.DownloadAsync(fileData.Id, token.Token))
                            {
                                // The check looks at the file's extension, in any case.
                                if (string.Equals(System.IO.Path.GetExtension(file.FileName), ".svg", StringComparison.OrdinalIgnoreCase))
                                {
                                    FentavanFileDownloadDto model = new FentavanFileDownloadDto();
                                    model.Id = fileData.Id;
                                    model.Token = token.Token;

                                    // Temp folder as a full path, used both as the save location
                                    // and as the bound the saved path must stay inside.
                                    var path = System.IO.Path.GetFullPath(System.IO.Path.GetTempPath());
                                    // GetFileName drops any folder part of the server's name, so
                                    // "a/b/c.svg" is saved as "c.svg" in the temp folder.
                                    var filePath = System.IO.Path.GetFullPath(System.IO.Path.Combine(path, System.IO.Path.GetFileName(file.FileName)));
                                    // Refuses a path that ends up outside the temp folder, or one
                                    // that is the folder itself, as an empty name would give; the
                                    // throw is caught by ScanAsync.
                                    if (!filePath.StartsWith(path, StringComparison.OrdinalIgnoreCase) || filePath.Length <= path.Length)
                                    {
                                        throw new InvalidDataException(file.FileName);
                                    }
                                    // The old file is deleted because FileMode.OpenOrCreate
                                    // overwrites from the start without truncating, and a longer
                                    // old file would leave trailing bytes after the new content.
                                    if (System.IO.File.Exists(filePath))
                                    {
                                        System.IO.File.Delete(filePath);
                                    }

                                    // SVG content is fetched again through GetDownloadAsync with
                                    // the id and token, and this second stream is the one written
                                    // to disk.
                                    using (IRemoteStreamContent fileDolown = await this._iShareFileDescriptorAppService.GetDownloadAsync(model))
                                    {
                                        using (var fs = new FileStream(filePath, FileMode.OpenOrCreate))
                                        {
                                            // Content is copied fully before the file is read
                                            // back, since SvgDocument.Open reads from the saved
                                            // path.
                                            await fileDolown.GetStream().CopyToAsync(fs);
                                            fs.Close();
                                        }
                                    }

                                    if (System.IO.File.Exists(filePath))
                                    {
                                        // The SVG is drawn at its own size into a bitmap that
                                        // becomes the gallery item's image.
                                        Bitmap bitmap = SvgDocument.Open(filePath).Draw();
                                        galleryItemGroup1.Items.Add(new GalleryItem(bitmap, fileData.Name, ""));
                                    }
                                }
                                else
                                {
                                    // The decoded image is copied into a new Bitmap before its
                                    // stream is released, since GDI+ images made by FromStream
                                    // keep reading from that stream.
                                    System.Drawing.Image image;
                                    using (var srcImage = System.Drawing.Image.FromStream(file.GetStream()))
                                    {
                                        image = new Bitmap(srcImage);
                                    }
                                    galleryItemGroup1.Items.Add(new GalleryItem(image, fileData.Name, ""));
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Marks that the last package shown had no product attachment.
                partDto = null;
            }
        }

        /// <summary>
        /// Builds one tile per shelf in the given rows, each holding a PNG-style image drawn by
        /// PackageManager.SvgDraw, and binds the tiles to gridControl2. The grid's Kanban tile view
        /// groups and sorts them by Shelf.
        /// </summary>
        private void BindPicData(List<CatalogProductPackageDetailDto> tempPackagePic, decimal? boxWidth, decimal? boxLength)
        {
            // A new list per call, so tiles never carry over from an earlier package.
            taskPackagePicCompleteList = new TaskPackagePicList();
            taskPackagePicCompleteList.tempPackagePicList = new BindingList<PackagePictureViewModel>();

            if (tempPackagePic.Count() > 0)
            {
                try
                {
                    var packageManager = new PackageManager();

                    // Rows 1, 1, 2 by shelf give two groups and so two tiles; with the shelf 1
                    // filter from ScanAsync there is at most one.
                    foreach (var seq in tempPackagePic.GroupBy(x => x.Shelf).ToList())
                    {
                        var t = new PackagePictureViewModel();
                        t.Shelf = seq.Key;

                        // The first row of the shelf supplies the YCenter, Id, Sequence and Shelf
                        // passed to SvgDraw along with all of that shelf's rows.
                        var packageDetail = tempPackagePic.Where(x => x.Shelf == seq.Key).FirstOrDefault();

                        // Null box width and length fall back to 1220 and 2440. The MemoryStream
                        // is not disposed because the Image made from it keeps reading from that
                        // stream.
                        var memoryStreamone = new MemoryStream(packageManager.SvgDraw(_objectMapper.Map<List<CatalogProductPackageDetailDto>, List<PackageDetailModel>>(tempPackagePic.Where(x => x.Shelf == seq.Key).ToList()), packageDetail.YCenter ?? 0, boxWidth ?? 1220, boxLength ?? 2440, packageDetail.Id, packageDetail.Sequence, packageDetail.Shelf, L));

                        t.PackagePicture = System.Drawing.Image.FromStream(memoryStreamone);

                        taskPackagePicCompleteList.tempPackagePicList.Add(t);
                    }

                    // Binding is done after the loop so the grid shows all shelves at once.
                    this.gridControl2.DataSource = taskPackagePicCompleteList.tempPackagePicList;

                }
                catch
                {
                    // On any failure the tiles built before it are still shown and the error is
                    // not reported.
                    this.gridControl2.DataSource = taskPackagePicCompleteList.tempPackagePicList;
                }
            }
            else
            {
                // No rows: the grid is bound to the empty list, which clears the tiles.
                this.gridControl2.DataSource = taskPackagePicCompleteList.tempPackagePicList;
            }
        }

        /// <summary>
        /// Hands the scan to the first full-screen dialog and shows or refreshes it. The dialog
        /// goes to the second screen in left-to-right order; the other four methods follow the same
        /// steps for screens three to six.
        /// </summary>
        private async Task ShowPackage1ViewAsync(List<CatalogProductPackageDetailDto> packageDetailDtos,string packageCode, decimal? boxWidth,decimal? boxLength,int dis)
        {
            int xPosition = 0;
            int yPosition = 0;

            // The constructor below gets only services, so the scan data reaches the dialog
            // through these static members, which must be set before ChangeDiagramAsync runs.
            ShowPackageViewDialog1.packageDetailDtos= packageDetailDtos;
            ShowPackageViewDialog1.packageCode = packageCode;
            ShowPackageViewDialog1.boxLength= boxLength;
            ShowPackageViewDialog1.boxWidth= boxWidth;
            ShowPackageViewDialog1.display=dis;

            // Three cases: open dialog is refreshed in place; closed dialog is rebuilt with a
            // no-screen message if needed; never-made dialog is built without that message.
            if (_showPackageViewDialog1 != null)
            {
                if (_showPackageViewDialog1.IsDisposed)
                {
                    if (Screen.AllScreens.Length >= 2)
                    {
                        // Screens are ordered by left edge, then top edge, and index 1 taken.
                        // Example: screens at X -1920, 0 and 1920 give X = 0.
                        xPosition = Screen.AllScreens.OrderBy(s => s.Bounds.X).ThenBy(s => s.Bounds.Y).ToArray()[1].Bounds.X;
                        yPosition = Screen.AllScreens.OrderBy(s => s.Bounds.X).ThenBy(s => s.Bounds.Y).ToArray()[1].Bounds.Y;
                    }
                    else
                    {
                        // With fewer than two screens the message is shown and the dialog still
                        // opens at (0, 0).
                        Loading(false, L["Package::NoScreens"], 0);
                    }
                    _showPackageViewDialog1 = new ShowPackageViewDialog1(this.L, this._objectMapper, this._packageAppService, this._packageDetailAppService, this._catalogProductAttachmentsAppService, this._jsonSerializer, this._fileDescriptorAppService, this._iShareFileDescriptorAppService);
                    // The diagram is loaded before the window is shown, so it appears with
                    // content.
                    await _showPackageViewDialog1.ChangeDiagramAsync();
                    // Manual start with a location on the chosen screen makes the maximized window
                    // fill that screen rather than the default one.
                    _showPackageViewDialog1.StartPosition = FormStartPosition.Manual;
                    _showPackageViewDialog1.WindowState = FormWindowState.Maximized;
                    _showPackageViewDialog1.Location = new System.Drawing.Point(xPosition, yPosition);
                    _showPackageViewDialog1.Show();
                }
                else
                {
                    // Reused dialog: only its content is reloaded from the static members; its
                    // position stays as the user left it.
                    await _showPackageViewDialog1.ChangeDiagramAsync();
                }
            }
            else
            {
                // Here too fewer than two screens leaves the position at (0, 0), but no message is
                // shown in this branch.
                if (Screen.AllScreens.Length >= 2)
                {
                    xPosition = Screen.AllScreens.OrderBy(s => s.Bounds.X).ThenBy(s => s.Bounds.Y).ToArray()[1].Bounds.X;
                    yPosition = Screen.AllScreens.OrderBy(s => s.Bounds.X).ThenBy(s => s.Bounds.Y).ToArray()[1].Bounds.Y;
                }
                _showPackageViewDialog1 = new ShowPackageViewDialog1(this.L, this._objectMapper, this._packageAppService, this._packageDetailAppService, this._catalogProductAttachmentsAppService, this._jsonSerializer, this._fileDescriptorAppService, this._iShareFileDescriptorAppService);
                await _showPackageViewDialog1.ChangeDiagramAsync();
                _showPackageViewDialog1.StartPosition = FormStartPosition.Manual;
                _showPackageViewDialog1.WindowState = FormWindowState.Maximized;
                _showPackageViewDialog1.Location = new System.Drawing.Point(xPosition, yPosition);
                _showPackageViewDialog1.Show();
            }
            // Brings the dialog to the front in every case, including after a plain refresh.
            _showPackageViewDialog1.Activate();
        }

        /// <summary>
        /// Same steps as the first dialog, for the second one on the third screen (index 2), which
        /// needs at least three screens.
        /// </summary>
        private async Task ShowPackage2ViewAsync(List<CatalogProductPackageDetailDto> packageDetailDtos,string packageCode, decimal? boxWidth, decimal? boxLength, int dis)
        {
            int xPosition = 0;int yPosition = 0;

            // Set before any branch so both a new and a reused dialog read this scan's data.
            ShowPackageViewDialog2.packageDetailDtos = packageDetailDtos;
            ShowPackageViewDialog2.packageCode = packageCode;
            ShowPackageViewDialog2.boxLength = boxLength;
            ShowPackageViewDialog2.boxWidth = boxWidth;
            ShowPackageViewDialog2.display = dis;

            if (_showPackageViewDialog2 != null)
            {
                if (_showPackageViewDialog2.IsDisposed)
                {
                    if (Screen.AllScreens.Length >= 3)
                    {
                        // Index 2 of the screens ordered by left then top edge.
                        xPosition = Screen.AllScreens.OrderBy(s => s.Bounds.X).ThenBy(s => s.Bounds.Y).ToArray()[2].Bounds.X;
                        yPosition = Screen.AllScreens.OrderBy(s => s.Bounds.X).ThenBy(s => s.Bounds.Y).ToArray()[2].Bounds.Y;
                    }
                    else
                    {
                        // Fewer than three screens: message shown, dialog opens at (0, 0).
                        Loading(false, L["Package::NoScreens"], 0);
                    }
                    _showPackageViewDialog2 = new ShowPackageViewDialog2(this.L, this._objectMapper, this._packageAppService, this._packageDetailAppService, this._catalogProductAttachmentsAppService, this._jsonSerializer, this._fileDescriptorAppService, this._iShareFileDescriptorAppService);
                    await _showPackageViewDialog2.ChangeDiagramAsync();
                    _showPackageViewDialog2.StartPosition = FormStartPosition.Manual;
                    _showPackageViewDialog2.WindowState = FormWindowState.Maximized;
                    _showPackageViewDialog2.Location = new System.Drawing.Point(xPosition, yPosition);
                    _showPackageViewDialog2.Show();
                }
                else
                {
                    await _showPackageViewDialog2.ChangeDiagramAsync();
                }
            }
            else
            {
                if (Screen.AllScreens.Length >= 3)
                {
                    xPosition = Screen.AllScreens.OrderBy(s => s.Bounds.X).ThenBy(s => s.Bounds.Y).ToArray()[2].Bounds.X;
                    yPosition = Screen.AllScreens.OrderBy(s => s.Bounds.X).ThenBy(s => s.Bounds.Y).ToArray()[2].Bounds.Y;
                }
                _showPackageViewDialog2 = new ShowPackageViewDialog2(this.L, this._objectMapper, this._packageAppService, this._packageDetailAppService, this._catalogProductAttachmentsAppService, this._jsonSerializer, this._fileDescriptorAppService, this._iShareFileDescriptorAppService);
                await _showPackageViewDialog2.ChangeDiagramAsync();
                _showPackageViewDialog2.StartPosition = FormStartPosition.Manual;
                _showPackageViewDialog2.WindowState = FormWindowState.Maximized;
                _showPackageViewDialog2.Location = new System.Drawing.Point(xPosition, yPosition);
                _showPackageViewDialog2.Show();
            }
            // Brings the dialog to the front in every case.
            _showPackageViewDialog2.Activate();
        }

        /// <summary>
        /// Same steps for the third dialog, placed on the fourth screen (index 3) when at least
        /// four exist.
        /// </summary>
        private async Task ShowPackage3ViewAsync(List<CatalogProductPackageDetailDto> packageDetailDtos, string packageCode, decimal? boxWidth, decimal? boxLength, int dis)
        {
            int xPosition = 0;int yPosition = 0;

            // Static members carry this scan into the third dialog before it loads its diagram.
            ShowPackageViewDialog3.packageDetailDtos = packageDetailDtos;
            ShowPackageViewDialog3.packageCode = packageCode;
            ShowPackageViewDialog3.boxLength = boxLength;
            ShowPackageViewDialog3.boxWidth = boxWidth;
            ShowPackageViewDialog3.display = dis;

            if (_showPackageViewDialog3 != null)
            {
                if (_showPackageViewDialog3.IsDisposed)
                {
                    if (Screen.AllScreens.Length >= 4)
                    {
                        xPosition = Screen.AllScreens.OrderBy(s => s.Bounds.X).ThenBy(s => s.Bounds.Y).ToArray()[3].Bounds.X;
                        yPosition = Screen.AllScreens.OrderBy(s => s.Bounds.X).ThenBy(s => s.Bounds.Y).ToArray()[3].Bounds.Y;
                    }
                    else
                    {
                        // Fewer than four screens: message shown, dialog opens at (0, 0).
                        Loading(false, L["Package::NoScreens"], 0);
                    }
                    _showPackageViewDialog3 = new ShowPackageViewDialog3(this.L, this._objectMapper, this._packageAppService, this._packageDetailAppService, this._catalogProductAttachmentsAppService, this._jsonSerializer, this._fileDescriptorAppService, this._iShareFileDescriptorAppService);
                    await _showPackageViewDialog3.ChangeDiagramAsync();
                    _showPackageViewDialog3.StartPosition = FormStartPosition.Manual;
                    _showPackageViewDialog3.WindowState = FormWindowState.Maximized;
                    _showPackageViewDialog3.Location = new System.Drawing.Point(xPosition, yPosition);
                    _showPackageViewDialog3.Show();
                }
                else
                {
                    await _showPackageViewDialog3.ChangeDiagramAsync();
                }
            }
            else
            {
                if (Screen.AllScreens.Length >= 4)
                {
                    xPosition = Screen.AllScreens.OrderBy(s => s.Bounds.X).ThenBy(s => s.Bounds.Y).ToArray()[3].Bounds.X;
                    yPosition = Screen.AllScreens.OrderBy(s => s.Bounds.X).ThenBy(s => s.Bounds.Y).ToArray()[3].Bounds.Y;
                }
                _showPackageViewDialog3 = new ShowPackageViewDialog3(this.L, this._objectMapper, this._packageAppService, this._packageDetailAppService, this._catalogProductAttachmentsAppService, this._jsonSerializer, this._fileDescriptorAppService, this._iShareFileDescriptorAppService);
                await _showPackageViewDialog3.ChangeDiagramAsync();
                _showPackageViewDialog3.StartPosition = FormStartPosition.Manual;
                _showPackageViewDialog3.WindowState = FormWindowState.Maximized;
                _showPackageViewDialog3.Location = new System.Drawing.Point(xPosition, yPosition);
                _showPackageViewDialog3.Show();
            }
            _showPackageViewDialog3.Activate();
        }

        /// <summary>
        /// Same steps for the fourth dialog, placed on the fifth screen (index 4) when at least
        /// five exist.
        /// </summary>
        private async Task ShowPackage4ViewAsync(List<CatalogProductPackageDetailDto> packageDetailDtos, string packageCode, decimal? boxWidth, decimal? boxLength, int dis)
        {
            int xPosition = 0;int yPosition = 0;

            // Static members carry this scan into the fourth dialog before it loads its diagram.
            ShowPackageViewDialog4.packageDetailDtos = packageDetailDtos;
            ShowPackageViewDialog4.packageCode = packageCode;
            ShowPackageViewDialog4.boxLength = boxLength;
            ShowPackageViewDialog4.boxWidth = boxWidth;
            ShowPackageViewDialog4.display = dis;

            if (_showPackageViewDialog4 != null)
            {
                if (_showPackageViewDialog4.IsDisposed)
                {
                    if (Screen.AllScreens.Length >= 5)
                    {
                        xPosition = Screen.AllScreens.OrderBy(s => s.Bounds.X).ThenBy(s => s.Bounds.Y).ToArray()[4].Bounds.X;
                        yPosition = Screen.AllScreens.OrderBy(s => s.Bounds.X).ThenBy(s => s.Bounds.Y).ToArray()[4].Bounds.Y;
                    }
                    else
                    {
                        // Fewer than five screens: message shown, dialog opens at (0, 0).
                        Loading(false, L["Package::NoScreens"], 0);
                    }
                    _showPackageViewDialog4 = new ShowPackageViewDialog4(this.L, this._objectMapper, this._packageAppService, this._packageDetailAppService, this._catalogProductAttachmentsAppService, this._jsonSerializer, this._fileDescriptorAppService, this._iShareFileDescriptorAppService);
                    await _showPackageViewDialog4.ChangeDiagramAsync();
                    _showPackageViewDialog4.StartPosition = FormStartPosition.Manual;
                    _showPackageViewDialog4.WindowState = FormWindowState.Maximized;
                    _showPackageViewDialog4.Location = new System.Drawing.Point(xPosition, yPosition);
                    _showPackageViewDialog4.Show();
                }
                else
                {
                    await _showPackageViewDialog4.ChangeDiagramAsync();
                }
            }
            else
            {
                if (Screen.AllScreens.Length >= 5)
                {
                    xPosition = Screen.AllScreens.OrderBy(s => s.Bounds.X).ThenBy(s => s.Bounds.Y).ToArray()[4].Bounds.X;
                    yPosition = Screen.AllScreens.OrderBy(s => s.Bounds.X).ThenBy(s => s.Bounds.Y).ToArray()[4].Bounds.Y;
                }
                _showPackageViewDialog4 = new ShowPackageViewDialog4(this.L, this._objectMapper, this._packageAppService, this._packageDetailAppService, this._catalogProductAttachmentsAppService, this._jsonSerializer, this._fileDescriptorAppService, this._iShareFileDescriptorAppService);
                await _showPackageViewDialog4.ChangeDiagramAsync();
                _showPackageViewDialog4.StartPosition = FormStartPosition.Manual;
                _showPackageViewDialog4.WindowState = FormWindowState.Maximized;
                _showPackageViewDialog4.Location = new System.Drawing.Point(xPosition, yPosition);
                _showPackageViewDialog4.Show();
            }
            _showPackageViewDialog4.Activate();
        }

        /// <summary>
        /// Same steps for the fifth dialog, placed on the sixth screen (index 5) when at least six
        /// exist.
        /// </summary>
        private async Task ShowPackage5ViewAsync(List<CatalogProductPackageDetailDto> packageDetailDtos,string packageCode, decimal? boxWidth, decimal? boxLength, int dis)
        {
            int xPosition = 0;
            int yPosition = 0;

            // Static members carry this scan into the fifth dialog before it loads its diagram.
            ShowPackageViewDialog5.packageDetailDtos = packageDetailDtos;
            ShowPackageViewDialog5.packageCode = packageCode;
            ShowPackageViewDialog5.boxLength = boxLength;
            ShowPackageViewDialog5.boxWidth = boxWidth;
            ShowPackageViewDialog5.display = dis;

            if (_showPackageViewDialog5 != null)
            {
                if (_showPackageViewDialog5.IsDisposed)
                {
                    if (Screen.AllScreens.Length >= 6)
                    {
                        xPosition = Screen.AllScreens.OrderBy(s => s.Bounds.X).ThenBy(s => s.Bounds.Y).ToArray()[5].Bounds.X;
                        yPosition = Screen.AllScreens.OrderBy(s => s.Bounds.X).ThenBy(s => s.Bounds.Y).ToArray()[5].Bounds.Y;
                    }
                    else
                    {
                        // Fewer than six screens: message shown, dialog opens at (0, 0).
                        Loading(false, L["Package::NoScreens"], 0);
                    }
                    _showPackageViewDialog5 = new ShowPackageViewDialog5(this.L, this._objectMapper, this._packageAppService, this._packageDetailAppService, this._catalogProductAttachmentsAppService, this._jsonSerializer, this._fileDescriptorAppService,this._iShareFileDescriptorAppService);
                    await _showPackageViewDialog5.ChangeDiagramAsync();
                    _showPackageViewDialog5.StartPosition = FormStartPosition.Manual;
                    _showPackageViewDialog5.WindowState = FormWindowState.Maximized;
                    _showPackageViewDialog5.Location = new System.Drawing.Point(xPosition, yPosition);
                    _showPackageViewDialog5.Show();
                }
                else
                {
                    await _showPackageViewDialog5.ChangeDiagramAsync();
                }
            }
            else
            {
                if (Screen.AllScreens.Length >= 6)
                {
                    xPosition = Screen.AllScreens.OrderBy(s => s.Bounds.X).ThenBy(s => s.Bounds.Y).ToArray()[5].Bounds.X;
                    yPosition = Screen.AllScreens.OrderBy(s => s.Bounds.X).ThenBy(s => s.Bounds.Y).ToArray()[5].Bounds.Y;
                }
                _showPackageViewDialog5 = new ShowPackageViewDialog5(this.L, this._objectMapper, this._packageAppService, this._packageDetailAppService, this._catalogProductAttachmentsAppService, this._jsonSerializer, this._fileDescriptorAppService, this._iShareFileDescriptorAppService);
                await _showPackageViewDialog5.ChangeDiagramAsync();
                _showPackageViewDialog5.StartPosition = FormStartPosition.Manual;
                _showPackageViewDialog5.WindowState = FormWindowState.Maximized;
                _showPackageViewDialog5.Location = new System.Drawing.Point(xPosition, yPosition);
                _showPackageViewDialog5.Show();
            }
            // Brings the last dialog to the front, so after a scan it ends up above the other
            // four.
            _showPackageViewDialog5.Activate();
        }


    }
}
