/*
 * Shows one scanned part's order and package: order labels, a package picture and a 3D view of
 * every part in that part's package. Callers set the static properties (orderId, upi, counts,
 * PackagePicture) and then await ChangeDiagramAsync. That method refreshes the labels and picture,
 * queries the order's details, and finds the package holding the upi. It then rebuilds the 3D
 * boxes through InitDisplay on the WPF runtime. PartModels is the DataContext of the package view,
 * so InitDisplay changes its children in place rather than replacing it. The ribbon buttons move
 * the 3D camera, and the mouse wheel zooms the picture.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using Fentavan.Abp.Notifications;
using Fentavan.GraphicDisplay.Core;
using Fentavan.Optimization;
using Fentavan.Optimization.Permissions;
using Fentavan.iShare.Client.Core.Localizations;
using HelixToolkit.Wpf;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Media.Media3D;
using Volo.Abp.DependencyInjection;
using System.Media;
using Fentavan.Package.OptimizationPackageDetails;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
    public partial class ShowPackagingDistributionDiagramDialog : RibbonForm,ITransientDependency
    {
        /// <summary>
        /// Indexed with keys such as "Package::OrderId", and the results are used as string.Format
        /// patterns with one placeholder.
        /// </summary>
        private readonly ILocalizationConfiguration L;

        private readonly IOptimizationPackageDetailsAppService _packageDetailAppService;

        /// <summary>
        /// Null until the constructor's WpfRuntime.Run assigns it, so it stays null wherever that
        /// block does not run.
        /// </summary>
        public Model3DGroup PartModels { get => (Model3DGroup)_partModels; set => _partModels = value; }

        /// <summary>
        /// These are static, so all instances of the dialog share them. ChangeDiagramAsync does
        /// nothing unless both upi and orderId are non-empty.
        /// </summary>
        public static string orderId { get; set; }
        public static string upi { get; set; }
        public static string totalArea { get; set; }
        public static string OrderAccomplish { get; set; }
        public static string AccomplishCount { get; set; }
        public static string OrderNoAccomplish { get; set; }
        public static string NoAccomplishCount { get; set; }
        public static string CurrSequenceNo { get; set; }
        public static string totalCnt { get; set; }
        public static byte[] PackagePicture { get; set; }

        /// <summary>
        /// Guid.Empty until the first lookup that finds the upi. After that it holds the package
        /// whose parts are drawn.
        /// </summary>
        private Guid OptimizationPackageId { get; set; }
        /// <summary>
        /// Creates the dictionary on first access and reuses it afterwards. It is keyed by detail
        /// Id, so Add throws on a duplicate Id in one rebuild.
        /// </summary>
        private Dictionary<Guid, GeometryModel3D> _upiPair => (Dictionary<Guid, GeometryModel3D>)(_upiPairs ??= new Dictionary<Guid, GeometryModel3D>());
        // The 3D models are held untyped: under Mono, which has no WPF, a field of a WPF type stops the form from loading (WpfRuntime).
        private object _partModels, _upiPairs;
        /// <summary>
        /// Scales the wheel delta into zoom percent: a delta of 120 adds 120 * 0.05 = 6 percent.
        /// </summary>
        private float zoomSpeedFactor = 0.05f;

        public ShowPackagingDistributionDiagramDialog(ILocalizationConfiguration l,
            IOptimizationPackageDetailsAppService optimizationPackageDetailsAppService)
        {
            _packageDetailAppService = optimizationPackageDetailsAppService;
            L = l;
            InitializeComponent();
            // Set after InitializeComponent so the localized title replaces the designer's text.
            this.Text = L["Package::PackagingDistributionDiagram"];
            MaximizeBox = false;
            MinimizeBox = false;

            WindowState = FormWindowState.Maximized;
            // The 3D view binds to this form, so PartModels must be the same instance that
            // InitDisplay later fills. Both are WPF objects, made only where WPF runs (not under
            // Mono).
            WpfRuntime.Run(() =>
            {
                PartModels = new Model3DGroup();
                packageView1.DataContext = this;
            });

            // Each label starts with a blank value in its placeholder until the first scan fills
            // it in.
            simpleLabelOrderId.Text = string.Format(L["Package::OrderId"]," ");
            simpleLabelAreas.Text = string.Format(L["Package::AreasOrderId"], " ");
            simpleLabelOrderAccomplish.Text = string.Format(L["Package::OrderAccomplish"], " ");
            simpleLabelOrderNoAccomplish.Text = string.Format(L["Package::OrderNoAccomplish"], " ");
            simpleLabelTotalCnt.Text = string.Format(L["Package::OrderTotalCnt"], " ");
            currSeqTxt.Text = string.Format(L["Package::CurrSequenceNo"], " ");
        }

        private void btnFront_ItemClick(object sender, ItemClickEventArgs e)
        {
            WpfRuntime.Run(() => packageView1.FrontView());
        }

        private void btnTop_ItemClick(object sender, ItemClickEventArgs e)
        {
            WpfRuntime.Run(() => packageView1.TopView());
        }

        private void btnISO_ItemClick(object sender, ItemClickEventArgs e)
        {
            WpfRuntime.Run(() => packageView1.ISOView());
        }

        /// <summary>
        /// Runs only inside WpfRuntime.Run, because it creates WPF objects. It clears the old boxes
        /// and the Id map, then adds one textured box per detail.
        /// </summary>
        private void InitDisplay(List<OptimizationPackageDetailDto> packageDetailDto)
        {
            PartModels.Children.Clear();
            _upiPair.Clear();
            var r = new Random();

            packageDetailDto.ForEach(fe =>
            {
                var meshBuilder = new MeshBuilder(false, true, false);
                // Missing X, Y and Z coordinates fall back to 0, and thickness is the Y extent.
                // Rotation 90 swaps the X and Z extents: Width 600 and Length 400 give X 400 and Z
                // 600, while any other rotation gives X 600 and Z 400.
                meshBuilder.AddBox(
                    new Rect3D(fe.XCenter ?? 0, fe.YCenter ?? 0,
                        fe.ZCenter ?? 0,
                        (fe.Rotation == 90) ? fe.Length : fe.Width,
                        fe.Thk,
                        (fe.Rotation == 90) ? fe.Width : fe.Length),
                    BoxFaces.All);

                var mesh = meshBuilder.ToMesh(true);
                var diffuseMaterial = new DiffuseMaterial();
                // The face texture shows the UPI on a random background, sized at a fifth of the
                // footprint. Red and green fall in 1..254 and blue in 1..232.
                var textBlock = new TextBlock()
                {
                    Text = fe.Upi,
                    Width = (fe.Rotation == 90) ? fe.Length / 5 : fe.Width / 5,
                    Height = (fe.Rotation == 90) ? fe.Width / 5 : fe.Length / 5,

                    //設置Label背景色
                    Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)r.Next(1, 255),
                            (byte)r.Next(1, 255),
                            (byte)r.Next(1, 233))),
                };
                var visualBrush = new System.Windows.Media.VisualBrush(textBlock);
                diffuseMaterial.Brush = visualBrush;
                var geometryModel = new GeometryModel3D()
                {
                    Geometry = mesh,
                    Material = diffuseMaterial
                };
                PartModels.Children.Add(geometryModel);
                _upiPair.Add(fe.Id, geometryModel);
            });

            // Resets the camera to the isometric view after each rebuild.
            packageView1.ISOView();
        }


        public async Task ChangeDiagramAsync()
        {
            if (!string.IsNullOrEmpty(upi)
                && !string.IsNullOrEmpty(orderId))
            {
                simpleLabelOrderId.Text = string.Format(L["Package::OrderId"], orderId);
                simpleLabelAreas.Text = string.Format(L["Package::AreasOrderId"], totalArea);
                simpleLabelOrderAccomplish.Text = string.Format(L["Package::OrderAccomplish"], AccomplishCount);
                simpleLabelOrderNoAccomplish.Text = string.Format(L["Package::OrderNoAccomplish"], NoAccomplishCount);
                simpleLabelTotalCnt.Text = string.Format(L["Package::OrderTotalCnt"], totalCnt);
                // This is a string comparison, so only the exact text "0" blanks the sequence
                // label.
                if (NoAccomplishCount == "0")
                {
                    currSeqTxt.Text = " ";
                }
                else
                {
                    currSeqTxt.Text = string.Format(L["Package::CurrSequenceNo"], CurrSequenceNo);
                }
                try
                {
                    // Runs before the detail query, so the picture updates even when the UPI is
                    // not found in the order. A null or unreadable PackagePicture throws into the
                    // catch below, skipping the 3D refresh as well.
                    System.Drawing.Image img = System.Drawing.Image.FromStream(new MemoryStream(PackagePicture));
                    pictureEdit1.Image = img;
                    pictureEdit1.Properties.SizeMode = PictureSizeMode.Squeeze;
                    // Squeeze at 100 percent undoes any earlier wheel zoom for the new picture.
                    pictureEdit1.Properties.ZoomPercent = 100;
                    // Fetches every detail of the order. The upi match and the package grouping
                    // below are done in memory on this list.
                    var details = await _packageDetailAppService.GetListAsync
                    (new GetOptimizationPackageDetailsInput
                    {
                        OrderId = orderId
                    });

                    var exist = details.Items.Select(s => s.OptimizationPackageDetail)
                        .Where(x => x.Upi == upi).Count();

                    if (exist>0)
                    {
                        if (OptimizationPackageId != Guid.Empty)
                        {//若再次點擊相同upi則退出
                            // exist > 0 guarantees a match here, so FirstOrDefault returns a row.
                            // The early return leaves the new labels and picture shown but keeps
                            // the 3D view as it was.
                            var record = details.Items.Select(c=>c.OptimizationPackageDetail).
                                Where(w => w.Upi == upi).
                                FirstOrDefault();
                            if (OptimizationPackageId == record.Id)
                            {
                                return;
                            }
                        }

                        // Throws InvalidOperationException if the matching row has no
                        // OptimizationPackageId; the catch below reports it and the
                        // previous diagram stays on screen.
                        OptimizationPackageId = details.Items.Select(c => c.OptimizationPackageDetail).
                                Where(w => w.Upi == upi).
                                FirstOrDefault().OptimizationPackageId.Value;

                        // Collects every detail in the same package, so the view draws the whole
                        // package and not just the scanned part.
                        var frameOrSeqMaster = details.Items.Select(s => s.OptimizationPackageDetail)
                        .Where(x => x.OptimizationPackageId == OptimizationPackageId)
                        .ToList();

                        // Keeps all WPF work inside WpfRuntime.Run, so this step is skipped where
                        // WPF cannot run.
                        WpfRuntime.Run(() => InitDisplay(frameOrSeqMaster));
                    }
                }
                catch (Exception ex)
                {
                    // Every failure in the try block, including the picture, the query and the
                    // package lookup, ends here, with the form's title as the caption.
                    System.Windows.Forms.MessageBox.Show(this, ex.Message, this.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void pictureEdit1_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            // Clip mode lets the changed ZoomPercent show. ChangeDiagramAsync returns to Squeeze
            // on the next scan.
            pictureEdit1.Properties.SizeMode = PictureSizeMode.Clip;
            pictureEdit1.Properties.ZoomPercent += e.Delta * zoomSpeedFactor;
            // Marks the wheel event handled so the editor does not also handle the wheel itself.
            DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }
    }
}
