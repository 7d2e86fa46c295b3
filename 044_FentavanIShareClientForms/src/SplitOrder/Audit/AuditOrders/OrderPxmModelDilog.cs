/*
 * Loads an order's part transforms from the item-detail transform service and draws each part as a
 * 3D contour in the hosted WPF view. Showing the form calls DataBind, which runs InitBind.
 * InitBind passes the fetched parts to ShowOrder3D, which starts one worker thread per part on
 * Getdetail3D and waits for them through SleepNewThread. It then loads every built part into a
 * single OrderItemVisual3D inside an OrderVisual3D, and GetChild registers the whole tree with the
 * view. getTransform places each part from its article and part offsets, and _partFailure carries
 * a worker's exception back to the UI thread, where it becomes an empty model and a message in
 * OrderInfoLabel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Fentavan.Drawing;
using Fentavan.Drawing.Domain.Dtos;
using Fentavan.Drawing.ViewModels;
using Fentavan.GraphicDisplay.Core;
using Fentavan.GraphicDisplay.Core.Model;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using Fentavan.SplitOrder.ItemDetailTransforms;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderItems;
using Fentavan.SplitOrder.Orders;
using Svg;
using System.Media;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Windows.Media.Imaging;
using System.Windows.Media.Media3D;
using System.Xml;
using System.Xml.Linq;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.Utility.Serialization;
namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders
{
    public partial class OrderPxmModelDilog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IOrderAppService _orderAppService;
        private readonly IOrderItemAppService _orderItemAppService;
        private readonly IOrderItemDetailAppService _orderItemDetailAppService;
        private readonly IItemDetailTransformsAppService _itemDetailTransformsAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Set in InitBind from the current culture before ShowOrder3D runs, and read by
        /// GenerateHoleImage for the drawing language.
        /// </summary>
        private LanguagesType _languagesType;
        /// <summary>
        /// InitBind loads nothing while this is null or empty, and DataBind also puts it in the
        /// window title.
        /// </summary>
        public string OrderId
        {
            get;set;
        }
        public string OrderInfo
        {
            get; set;
        }
        public string Barcode
        {
            get; set;
        }

        private System.Windows.Media.Media3D.ModelVisual3D visual3D { get => (System.Windows.Media.Media3D.ModelVisual3D)_visual3D; set => _visual3D = value; }
        private System.Windows.Media.Media3D.Model3DGroup PartModels { get => (System.Windows.Media.Media3D.Model3DGroup)_partModels; set => _partModels = value; }
        // The 3D objects are held untyped: under Mono, which has no WPF, a field of a WPF type stops the form from loading (WpfRuntime).
        private object _visual3D, _partModels;
        // The failure of a part's worker thread, which ShowOrder3D throws to its catch once every worker is done.
        private Exception _partFailure;
        /// <summary>
        /// Properties such as OrderId can only be set after construction, so the InitBind run here
        /// always sees an empty OrderId. It only styles the form and reads the culture, and the
        /// order itself loads when Shown calls DataBind.
        /// </summary>
        public OrderPxmModelDilog( ILocalizationConfiguration l,
                             IOrderAppService orderAppService,
                             IObjectMapper objectMapper,
                             IOrderItemAppService orderItemAppService,
                             IOrderItemDetailAppService orderItemDetailAppService,
                             IItemDetailTransformsAppService itemDetailTransformsAppService,
                             IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            this._applicationConfigurationProvider = applicationConfigurationProvider;
            L = l;
            this._orderAppService = orderAppService;
            this._objectMapper = objectMapper;
            _orderItemAppService= orderItemAppService;
            _orderItemDetailAppService= orderItemDetailAppService;
            _itemDetailTransformsAppService = itemDetailTransformsAppService;
            InitializeComponent();
            // The order is loaded into the WPF 3D view, so only where WPF runs (not under Mono).
            WpfRuntime.Run(InitBind);
        }
        /// <summary>
        /// The view's size is set before the parts are built. The request asks for at most 999
        /// transforms, so an order with more parts is drawn only in part.
        /// </summary>
        private async void InitBind()
        {
            this.SetFormControlsStyle("", L, "SplitOrder", "", true, false, false, true);
            var configuration = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
            _languagesType = configuration.CurrentCulture.CultureName.GetDrawingLanguage();
            if (!string.IsNullOrEmpty(OrderId))
            {
                fentavan3D.ColumnWidth2 = 30;
                fentavan3D.SetSize(order3D.Width, order3D.Height);
                var detail = await _itemDetailTransformsAppService.GetListAsync(new GetItemDetailTransformsInput
                {
                    OrderId=OrderId,
                    MaxResultCount=999
                });
                ShowOrder3D(detail);
                fentavan3D.LoadData();
            }
        }
        /// <summary>
        /// Builds the order's parts in 3D from their transforms. It is apart from InitBind, and its worker threads take
        /// their arguments when started, so that no class the compiler makes for them holds a WPF object: under Mono,
        /// which has no WPF, such a class does not load, and ABP's registration loads every class of the program.
        /// </summary>
        private void ShowOrder3D(Volo.Abp.Application.Dtos.PagedResultDto<ItemDetailTransformDto> detail)
        {
            // With no transforms, the label shows the localized no-data text and an empty model
            // replaces whatever the view held.
            if (detail.Items.Count > 0)
            {
                // Holds the worker threads keyed by their start counter. The counter only grows,
                // so keys never repeat, and SleepNewThread removes threads that have ended.
                Dictionary<string, Thread> _threadList = new Dictionary<string, Thread>();
                try
                {
                    var visual3DAll = new OrderVisual3D();
                    var itemsview = new List<ItemDetailViewModel>();
                    var itemDataview = new OrderItemVisual3D();

                    // The bounds use each part's article offset plus its own offset. For example,
                    // values of 100 and 700 on X give center.X = -(700+100)/2 = -400, so the
                    // positions span -300 to 300 and the order sits around the origin.
                    var front = true;
                    var xmax= detail.Items.Max(i => {
                        return i.ArticleX + i.X;
                    });
                    var xmin = detail.Items.Min(i => {
                        return i.ArticleX + i.X;
                    });
                    var ymax = detail.Items.Max(i => {
                        return i.ArticleY + i.Y; 
                    });
                    var ymin = detail.Items.Min(i => {
                        return i.ArticleY + i.Y;
                    });
                    var zmax = detail.Items.Max(i => {
                        return i.ArticleZ + i.Z;
                    });
                    var zmin = detail.Items.Min(i => {
                        return i.ArticleZ + i.Z;
                    });
                    var center = new System.Windows.Media.Media3D.Vector3D(-(xmax + xmin) / 2, -(ymax + ymin) / 2, -(zmax + zmin) / 2);
                    // front is true only when no part has an article rotation, and in that case
                    // getTransform skips all article rotation.
                    front = detail.Items.Where(i => (i.ArticleOrx != 0 || i.ArticleOry != 0 || i.ArticleOrz != 0)).Count() == 0;

                    var items = new List<List<OrderItemDetailVisual3D>>();
                    var cnt = 0;
                    _partFailure = null;
                    // Parts are taken by ArticleZ and then Z, both descending. Each part gets its
                    // own list in items in this order, so the view receives parts in this order
                    // whatever order the threads finish in.
                    foreach (var item in detail.Items.OrderByDescending(i => i.ArticleZ).ThenByDescending(i => i.Z))
                    {
                        var listdetail = new List<OrderItemDetailVisual3D>();
                        items.Add(listdetail);
                        var detail3D = new OrderItemDetailVisual3D();
                        detail3D.PartXml = item.PartXml;
                        // Gives the part's own XML to GenerateHoleImage whenever the part asks for
                        // its hole image.
                        detail3D.GenerateHoleImageEvent += (partXml) =>
                        {
                            return GenerateHoleImage(partXml);
                        };
                        // The thread is started with this iteration's listdetail, item and
                        // detail3D, so threads do not share them.
                        var task = new Thread(Getdetail3D);
                        if (!_threadList.ContainsKey(cnt.ToString()))
                        {
                            _threadList.Add(cnt.ToString(), task);
                        }
                        // The array order must match the casts in Getdetail3D(object).
                        task.Start(new object[] { listdetail, item, center, front, detail3D });
                        // Blocks until at most two workers are alive, so no more than three run at
                        // any moment.
                        SleepNewThread(_threadList, 2);
                        cnt++;

                    }
                    // Waits until every worker has ended before _partFailure and the part lists
                    // are read.
                    SleepNewThread(_threadList);
                    // If several parts fail, each failure overwrites the field, so only one
                    // exception is thrown. A part skipped by Getdetail3D leaves its list empty and
                    // is simply not drawn.
                    if (_partFailure != null) throw _partFailure;
                    foreach (var itemlist in items)
                    {
                        foreach (var detaill in itemlist)
                        {
                            
                            // Each part's LoadData runs here on the calling thread, after all
                            // workers are done.
                            detaill.LoadData();
                            itemDataview.Items.Add(detaill);
                        }
                    }
                    itemDataview.LoadData();
                    visual3DAll.Items.Add(itemDataview);
                    fentavan3D.LoadData(visual3DAll);
                    GetChild(visual3DAll);
                }
                catch (Exception e)
                {
                    // Waits for any workers still running, then replaces the view with an empty
                    // model and shows the exception's message.
                    SleepNewThread(_threadList);
                    OrderVisual3D visual3DAll = new OrderVisual3D();
                    fentavan3D.LoadData(visual3DAll);
                    GetChild(visual3DAll);
                    this.OrderInfoLabel.Text = e.Message;
                }
            }
            else
            {
                this.OrderInfoLabel.Text = (string)L["iShare::NoData"];
                var visual3DAll = new OrderVisual3D();
                fentavan3D.LoadData(visual3DAll);
                GetChild(visual3DAll);
            }
        }
        /// <summary>
        /// Draws the part's XML as an SVG string at 2400×1200 without cut sizes, parses it, renders
        /// it to a bitmap with the Svg library and converts that to a WPF BitmapSource.
        /// XmlDocument.LoadXml throws if the SVG is not well-formed XML.
        /// </summary>
        private BitmapSource GenerateHoleImage(string partXml)
        {
            FileParameter parameter = new FileParameter
            {
                Width = 2400,
                Height = 1200,
                IsCheckRemarkConflict = false
            };
            parameter.languagesType = _languagesType;
            parameter.IsCutSize = false;
            var svg = ProcessFileFactory.ConvertPxmPartStringDrawSVGString(partXml, parameter);
            var xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(svg);
            return Fentavan.GraphicDisplay.Core.Model.Visual3DBase.BitmapHelper.BitmapToBitmapSource(SvgDocument.Open(xmlDoc).Draw());
        }
        /// <summary>
        /// First removes every thread that has ended. If more than cnt remain, it sleeps 10 ms and
        /// checks again, so cnt = 0 waits for all threads and cnt = 2 waits until two or fewer are
        /// left.
        /// </summary>
        private static void SleepNewThread(Dictionary<string, Thread> _threadList,int cnt=0)
        {
            List<string> delList = new List<string>();
            foreach (var i in _threadList)
            {
                if (!i.Value.IsAlive && !delList.Contains(i.Key))
                {
                    delList.Add(i.Key);
                }
            }
            for (int i = 0; i < delList.Count; i++)
            {
                if (_threadList.ContainsKey(delList[i]))
                {
                    _threadList.Remove(delList[i]);

                }
            }

            if (_threadList.Count() > cnt)
            {
                System.Threading.Thread.Sleep(10);
                SleepNewThread(_threadList, cnt);

            }
        }
        /// <summary>
        /// Catching here matters because an exception left on a worker thread would end the
        /// process.
        /// </summary>
        private void Getdetail3D(object arguments)
        {
            var a = (object[])arguments;
            // An exception left on this worker thread would end the process: it is kept for ShowOrder3D instead.
            try
            {
                Getdetail3D((List<OrderItemDetailVisual3D>)a[0], null, (ItemDetailTransformDto)a[1], (System.Windows.Media.Media3D.Vector3D)a[2], (bool)a[3], (OrderItemDetailVisual3D)a[4]);
            }
            catch (Exception e)
            {
                _partFailure = e;
            }
        }
        /// <summary>
        /// Fills the part's label, barcode, height and placement, then builds its outline from the
        /// part XML and adds it to its list only at the end. A part is skipped when "generate NC",
        /// "in bom" and "in cutlist" are all "no", and each later attribute is read only if the one
        /// before is "no". If a read attribute is missing, FirstOrDefault returns null and .value
        /// throws, which fails the whole order through _partFailure.
        /// </summary>
        private void Getdetail3D(List<OrderItemDetailVisual3D> item, ItemViewModel itemView, ItemDetailTransformDto part, System.Windows.Media.Media3D.Vector3D center, bool front, OrderItemDetailVisual3D detail)
        {     
            detail.LableInfo = part.Barcode.ToString();
            detail.Barcode = part.Barcode;
            detail.Height = part.Height;
            getTransform(part, center, front, out float orx, out float ory, out float orz, out System.Windows.Media.Media3D.Vector3D pos);
            detail.Rotate = new Fentavan.GraphicDisplay.Core.Transform(orx, ory, orz, pos);

            pxmPart p = XmlSerializerUtil.XmlDeserializeString<pxmPart>(part.PartXml);
            if (p.description.attributes.FirstOrDefault(n=>n.name=="generate NC").value.ToString()=="no")
            {
                if (p.description.attributes.FirstOrDefault(n => n.name == "in bom").value.ToString() == "no")
                {
                    if (p.description.attributes.FirstOrDefault(n => n.name == "in cutlist").value.ToString() == "no")
                    {
                        return;
                    }
                }
            }
            var contour = p.description.contour;
            // The contour's first point starts the outline, and its z is kept as the plane for all
            // straight segments.
            System.Windows.Media.Media3D.Point3D startpoint = new System.Windows.Media.Media3D.Point3D(Double.Parse(contour.x), Double.Parse(contour.y), Double.Parse(contour.z));
            detail.SectionAll.Add(startpoint);

            foreach (var segment in contour.segment)
            {
                // A bulged segment becomes arc points from the current start point to the
                // segment's end. The last point is dropped first when it equals the start point,
                // so the arc's points take its place rather than follow it.
                if (segment.bulgeSpecified)
                {
                    if (detail.SectionAll.Last() == startpoint)
                    {
                        detail.SectionAll.RemoveAt(detail.SectionAll.Count - 1);
                    }
                    var point = detail.Arc(startpoint.X, startpoint.Y, Double.Parse(segment.x), Double.Parse(segment.y), Double.Parse(segment.bulge));
                    detail.SectionAll.AddRange(point);
                }
                else
                {
                    // A straight segment adds its end point and makes it the start for the next
                    // segment.
                    detail.SectionAll.Add(new System.Windows.Media.Media3D.Point3D(Double.Parse(segment.x), Double.Parse(segment.y), Double.Parse(contour.z)));
                    startpoint = new System.Windows.Media.Media3D.Point3D(Double.Parse(segment.x), Double.Parse(segment.y), Double.Parse(contour.z));
                }
            }

            item.Add(detail);
        }

        /// <summary>
        /// Returns the part's rotation angles and its position: the article offset, plus the part
        /// offset, plus center. When front is false, the part offset is first rotated by the
        /// article's angles in degrees, about X, then Y, then Z, each step using the result of the
        /// one before.
        /// </summary>
        private static void getTransform(ItemDetailTransformDto part, Vector3D center, bool front, out float orx, out float ory, out float orz, out Vector3D pos)
        {
            var ArticleOrx = part.ArticleOrx;
            var ArticleOry = part.ArticleOry;
            var ArticleOrz = part.ArticleOrz;

            orx = part.Orx;
            ory = part.Ory;
            orz = part.Orz;
            double articleX = part.ArticleX;
            double articleY = part.ArticleY;
            double articleZ = part.ArticleZ;
            double X = part.X;
            double Y = part.Y;
            double Z = part.Z;
            double tx= part.X;
            double ty = part.Y;
            double tz = part.Z;
            if (!front)
            {

                if (ArticleOrx != 0)
                {
                    // For example, ArticleOrx = 90 with ty = 10 and tz = 0 gives Y ≈ 0 and Z = 10,
                    // and later rotations start from these values.
                    Y = Math.Cos(Math.PI / 180 * ArticleOrx) * ty;
                    Z = Math.Sin(Math.PI / 180 * ArticleOrx) * ty;

                    Y = Y - Math.Sin(Math.PI / 180 * ArticleOrx) * tz;
                    Z = Z - Math.Cos(Math.PI / 180 * ArticleOrx) * tz;
                    ty = Y;
                    tz = Z;
                }
                if (ArticleOry != 0)
                {
                    X = Math.Cos(Math.PI / 180 * ArticleOry) * tx;
                    Z = -Math.Sin(Math.PI / 180 * ArticleOry) * tx;
                    X = X + Math.Sin(Math.PI / 180 * ArticleOry) * tz;
                    Z = Z + Math.Cos(Math.PI / 180 * ArticleOry) * tz;
                    tx = X;
                    tz = Z;
                }

                if (ArticleOrz != 0)
                {
                    X = Math.Cos(Math.PI / 180 * ArticleOrz) * tx;
                    Y = Math.Sin(Math.PI / 180 * ArticleOrz) * tx;
                    X = X - Math.Sin(Math.PI / 180 * ArticleOrz) * ty;
                    Y = Y + Math.Cos(Math.PI / 180 * ArticleOrz) * ty;
                    tx = X;
                    ty = Y;

                }
                // This case applies when the part's X rotation exactly cancels the article's ±90.
                // The X angle then becomes 0 and the part's Y angle moves into Z. For example, orx
                // = 90, ArticleOrx = -90, ory = 30 and zero article Y/Z give orx 0, ory 0, orz
                // -30. In every other case the part and article angles simply add.
                if (orx == -ArticleOrx && (orx == 90 || orx == -90) && ory != 0)
                {
                    orx = 0;
                    orz = orz - ory + ArticleOrz;
                    ory = ArticleOry;
                }
                else
                {
                    orx = orx + ArticleOrx;
                    orz = orz + ArticleOrz;
                    ory = ArticleOry + ory;
                }
            }
            articleX += X;
            articleY += Y;
            articleZ += Z;
            pos = new System.Windows.Media.Media3D.Vector3D(articleX + center.X, articleY + center.Y, articleZ + center.Z);
        }

        /// <summary>
        /// Walks the tree depth-first, adding each node to the view before its children, so every
        /// nested visual is registered.
        /// </summary>
        private void GetChild(Visual3DBase item)
        {
            foreach (var i in item.Items)
            {
                fentavan3D.additem(i);
                GetChild(i);
            }
        }

        /// <summary>
        /// Clears any selection and reloads the order named by OrderId. The 3D calls go through
        /// WpfRuntime.Run, so they do nothing where WPF does not run.
        /// </summary>
        public void DataBind()
        {
            WpfRuntime.Run(() => fentavan3D.SelectItem(""));
            this.OrderInfoLabel.Text = "";
            this.Text = OrderId;
            this.OrderInfoLabel.Text = "";
            WpfRuntime.Run(InitBind);
        }

        /// <summary>
        /// The host is anchored on all sides, so it resizes with the form, and the 3D view is
        /// resized to match it.
        /// </summary>
        private void OrderPxmModelDilog_SizeChanged(object sender, EventArgs e)
        {
            WpfRuntime.Run(() => fentavan3D.SetSize(order3D.Width, order3D.Height));
        }

        private void OrderPxmModelDilog_Shown(object sender, EventArgs e)
        {
            DataBind();
        }

        /// <summary>
        /// Empties the view's items and model children, so a later DataBind on this instance starts
        /// from an empty scene.
        /// </summary>
        private void OrderPxmModelDilog_FormClosing(object sender, FormClosingEventArgs e)
        {
            WpfRuntime.Run(() =>
            {
                fentavan3D.ClearItem();
                fentavan3D.LoadData();
                this.fentavan3D.Models.Children.Clear();
            });
            this.OrderInfoLabel.Text = "";
            WpfRuntime.Run(() => fentavan3D.SelectItem(""));
        }
        /// <summary>
        /// Highlights the part with this barcode. When IsSelect is false, it only shows a fixed
        /// failure message in the label.
        /// </summary>
        public void SelectItem(string barcode,bool IsSelect=true)
        {
            if (IsSelect)
            {
                this.OrderInfoLabel.Text = "";
                WpfRuntime.Run(() => fentavan3D.SelectItem(barcode));
            }
            else
            {
                this.OrderInfoLabel.Text = "获取选项失败！";
            }
        }
    }
}
