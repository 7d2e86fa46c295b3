using DevExpress.XtraEditors;
using Fentavan.GraphicDisplay.Core;
using Fentavan.GraphicDisplay.Core.Model;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.SplitOrder.ImportOrders;
using Fentavan.SplitOrder.ItemDetailTransforms;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using System.Windows.Media.Media3D;
using Volo.Abp.DependencyInjection;
using Thread = System.Threading.Thread;

namespace Fentavan.iShare.Client.Forms.SalesOrder
{
    public partial class OrderJsonModelDilog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IImportOrderAppService _importOrderAppService;
        /// <summary>The order JSON shown: its auditOrder, partnerOrder and paramModel (the design models).</summary>
        public dynamic OrderObj { get; set; }
        public string OrderId { get; set; }
        public string OrderInfo { get; set; }

        public OrderJsonModelDilog(ILocalizationConfiguration l, IImportOrderAppService importOrderAppService)
        {
            L = l;
            _importOrderAppService = importOrderAppService;
            InitializeComponent();
        }

        private async void InitBind()
        {
            OrderId = OrderObj["auditOrder"]["auditCode"];
            this.Text = OrderId;
            OrderInfo = OrderObj["partnerOrder"]["orderCode"] + " " +
             OrderObj["partnerOrder"]["designerName"] + " " +
             OrderObj["partnerOrder"]["customerName"] + " " +
             OrderObj["partnerOrder"]["telephone"];
            OrderInfoLabel.Text = OrderInfo;
            await _importOrderAppService.GetTransvarListAsync();
            await _importOrderAppService.GetArticleListAsync();
            // The models are built in 3D, so only where WPF runs (not under Mono).
            WpfRuntime.Run(ShowOrder3D);
        }
        /// <summary>
        /// Builds the order's models in 3D. It is apart from InitBind, and its worker threads take their arguments
        /// when started, so that no class the compiler makes for them holds a WPF object: under Mono, which has no
        /// WPF, such a class does not load, and ABP's registration loads every class of the program.
        /// </summary>
        private void ShowOrder3D()
        {
            List<ItemDetailTransformDto> list = new List<ItemDetailTransformDto>();
            // GetSubModels flattens every paramModel entry into list, starting with the entry
            // itself as root and parent and an empty transform chain.
            foreach (var item in OrderObj["paramModel"])
            {
                GetSubModels(item, item, item, list, new List<Transform>());
            }
            if (list.Count > 0)
            {
                Dictionary<string, Thread> threadDictionary = new Dictionary<string, Thread>();
                //生成3D图
                try
                {
                    kjlJsonAudit.ColumnWidth3 = 200;
                    kjlJsonAudit.SetSize(order3D.Width, order3D.Height);
                    OrderVisual3D order3D1 = new OrderVisual3D();
                    OrderItemVisual3D item1 = new OrderItemVisual3D();
                    bool front = true;
                    // The names are swapped: minWidth holds the largest X and maxWidth the
                    // smallest, so the sum is unchanged and center is still the negated midpoint,
                    // e.g. X from 0 to 1200 gives -600.
                    float minWidth = list.Max(i => i.X);
                    float maxWidth = list.Min(i => i.X);
                    float minHeigth = list.Max(i => i.Y);
                    float maxHeigth = list.Min(i => i.Y);
                    float minThick = list.Max(i => i.Z);
                    float maxThick = list.Min(i => i.Z);
                    Vector3D center = new Vector3D(0 - (minWidth + maxWidth) / 2, 0 - (minHeigth + maxHeigth) / 2, 0 - (minThick + maxThick) / 2);
                    // Front view is used only when no part has a nonzero article orientation on
                    // any axis; one rotated part turns it off for the whole order.
                    front = list.Where(i => i.ArticleOrx != 0 || i.ArticleOry != 0 || i.ArticleOrz != 0).Count() == 0;
                    List<List<OrderItemDetailVisual3D>> listsdetail = new List<List<OrderItemDetailVisual3D>>();
                    for (int i = 0; i < list.Count(); i++)
                    {
                        var detailItem = list[i];
                        List<OrderItemDetailVisual3D> listdetail = new List<OrderItemDetailVisual3D>();
                        listsdetail.Add(listdetail);
                        OrderItemDetailVisual3D detail = new OrderItemDetailVisual3D();
                        // Each thread writes only into its own listdetail, which was already added
                        // to listsdetail in loop order, so the parts come back in order whichever
                        // thread finishes first.
                        Thread thread = new Thread(Getdetail3D);
                        if( !threadDictionary.ContainsKey(i.ToString()))
                            threadDictionary.Add(i.ToString(), thread);
                        thread.Start(new object[] { listdetail, detailItem, front, center, detail });
                        // Called after every start with 2, which is taken to bound how many build
                        // threads run at once.
                        SleepNewThread(threadDictionary, 2);
                    }
                    // Called with 0 before the results are read, so all parts should be built
                    // before LoadData runs on them.
                    SleepNewThread(threadDictionary,0);
                    foreach (List<OrderItemDetailVisual3D> vss in listsdetail)
                    {
                        foreach (OrderItemDetailVisual3D s in vss)
                        {
                            s.LoadData();
                            item1.Items.Add(s);
                        }
                    }
                    item1.LoadData();
                    order3D1.Items.Add(item1);
                    kjlJsonAudit.LoadData(order3D1);
                    GetChild(order3D1);
                }
                catch (Exception ex)
                {
                    // The same wait runs here so no build thread is still filling a list when the
                    // empty scene replaces the model.
                    SleepNewThread(threadDictionary, 0);
                    OrderVisual3D order3D1 = new OrderVisual3D();
                    kjlJsonAudit.LoadData(order3D1);
                    GetChild(order3D1);
                    OrderInfoLabel.Text = ex.Message;
                }
            }
            else
            {
                OrderInfoLabel.Text = L["iShare::NoData"];
                OrderVisual3D order3D1 = new OrderVisual3D();
                kjlJsonAudit.LoadData(order3D1);
                GetChild(order3D1);
            }
            // Runs on every path, including errors and empty orders.
            kjlJsonAudit.LoadData();
        }

        /// <summary>
        /// Flattens a design model and its sub-models ("subModels", walked as part 019's KJLJsonHelper.GetSubModels
        /// walks them) into list: one row for each model without sub-models (a board or a fitting), placed in the
        /// order's space. A model's position is its box centre measured from its parent's centre in the parent's
        /// turn; its angles are rotateDegree (degrees), else rotate (radians). transforms holds the turns and
        /// centres of the model's parents, the top model's first.
        /// </summary>
        private void GetSubModels(dynamic model, dynamic topModel, dynamic parentModel, List<ItemDetailTransformDto> list, List<Transform> transforms)
        {
            JObject json = (JObject)model;
            Vector3D rotate = Angles(json);
            Vector3D position = new Vector3D(Number(json["position"], "x"), Number(json["position"], "y"), Number(json["position"], "z"));
            if (json["subModels"] is JArray subModels && subModels.Count > 0)
            {
                var chain = new List<Transform>(transforms) { new Transform(rotate.X, rotate.Y, rotate.Z, position) };
                foreach (dynamic subModel in subModels)
                {
                    GetSubModels(subModel, topModel, model, list, chain);
                }
                return;
            }
            // Turned and moved by each parent, the nearest first, into the order's space; the angles add up.
            for (int i = transforms.Count - 1; i >= 0; i--)
            {
                position = GetTransform(position, (float)transforms[i].RotX, (float)transforms[i].RotY, (float)transforms[i].RotZ) + transforms[i].Translate;
                rotate += new Vector3D(transforms[i].RotX, transforms[i].RotY, transforms[i].RotZ);
            }
            // The article is the top model: the part's angles are kept as turned from it.
            Vector3D article = Angles((JObject)topModel);
            list.Add(new ItemDetailTransformDto
            {
                OrderId = OrderId,
                Barcode = (json["id"] ?? json["modelId"])?.ToString() ?? "",
                ProductName = json["modelName"]?.ToString() ?? "",
                Matname = json["textureName"]?.ToString() ?? "",
                Width = (float)Number(json["boxSize"], "x"),
                Depth = (float)Number(json["boxSize"], "y"),
                Height = (float)Number(json["boxSize"], "z"),
                X = (float)position.X,
                Y = (float)position.Y,
                Z = (float)position.Z,
                Orx = (float)(rotate.X - article.X),
                Ory = (float)(rotate.Y - article.Y),
                Orz = (float)(rotate.Z - article.Z),
                ArticleOrx = (float)article.X,
                ArticleOry = (float)article.Y,
                ArticleOrz = (float)article.Z
            });
        }

        private static Vector3D Angles(JObject json)
        {
            double toDegree = json["rotateDegree"] != null ? 1 : 180 / Math.PI;
            JToken rotate = json["rotateDegree"] ?? json["rotate"];
            return new Vector3D(Number(rotate, "x") * toDegree, Number(rotate, "y") * toDegree, Number(rotate, "z") * toDegree);
        }

        private static double Number(JToken token, string name)
        {
            JToken value = token?[name];
            return value == null || value.Type == JTokenType.Null ? 0 : value.Value<double>();
        }

        private void Getdetail3D(object arguments)
        {
            var a = (object[])arguments;
            Getdetail3D((List<OrderItemDetailVisual3D>)a[0], (ItemDetailTransformDto)a[1], (bool)a[2], (Vector3D)a[3], (OrderItemDetailVisual3D)a[4]);
        }

        /// <summary>
        /// A model as a part: its box's outline (width by depth) raised by its height, around its centre, turned by
        /// its angles (the article's added unless no article is turned) and placed at its position moved by center.
        /// </summary>
        private void Getdetail3D(List<OrderItemDetailVisual3D> item, ItemDetailTransformDto part, bool front, Vector3D center, OrderItemDetailVisual3D detail)
        {
            detail.LableInfo = part.ProductName + " " + part.Barcode;
            detail.Barcode = part.Barcode;
            detail.Height = part.Height;
            float orx = front ? part.Orx : part.Orx + part.ArticleOrx;
            float ory = front ? part.Ory : part.Ory + part.ArticleOry;
            float orz = front ? part.Orz : part.Orz + part.ArticleOrz;
            detail.Rotate = new Transform(orx, ory, orz, new Vector3D(part.X + center.X, part.Y + center.Y, part.Z + center.Z));
            double x = part.Width / 2, y = part.Depth / 2, z = -part.Height / 2;
            detail.SectionAll.Add(new Point3D(-x, -y, z));
            detail.SectionAll.Add(new Point3D(x, -y, z));
            detail.SectionAll.Add(new Point3D(x, y, z));
            detail.SectionAll.Add(new Point3D(-x, y, z));
            item.Add(detail);
        }

        /// <summary>
        /// Drops finished threads from the map, then sleeps until no more than cnt threads remain alive; with 0 it
        /// returns only when all threads are done.
        /// </summary>
        private static void SleepNewThread(Dictionary<string, Thread> threadDictionary, int cnt = 0)
        {
            foreach (var key in threadDictionary.Where(i => !i.Value.IsAlive).Select(i => i.Key).ToList())
            {
                threadDictionary.Remove(key);
            }
            if (threadDictionary.Count > cnt)
            {
                Thread.Sleep(10);
                SleepNewThread(threadDictionary, cnt);
            }
        }

        /// <summary>Registers every descendant with the view, parent before children.</summary>
        private void GetChild(Visual3DBase item)
        {
            foreach (var i in item.Items)
            {
                kjlJsonAudit.additem(i);
                GetChild(i);
            }
        }
    }
}
